using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing the time trigger.
    /// </summary>
    internal partial class CtrlTimeTrigger : UserControl
    {
        private readonly CheckBox[] dayOfWeekCheckBoxes; // indexed as DaysOfWeek, Sunday first
        private readonly ListEditor daysOfMonthEditor;   // edits DaysOfMonthList
        private TimeTriggerConfig triggerConfig;         // the edited trigger

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlTimeTrigger()
        {
            InitializeComponent();

            this.dayOfWeekCheckBoxes = [chkSunday, chkMonday, chkTuesday, chkWednesday,
                chkThursday, chkFriday, chkSaturday];
            this.daysOfMonthEditor = new ListEditor(txtDaysOfMonth, btnEditDaysOfMonth, null);
            this.daysOfMonthEditor.ObjectChanged += DaysOfMonthEditor_ObjectChanged;
            this.triggerConfig = null;
        }

        /// <summary>
        /// Gets or sets the time trigger configuration.
        /// </summary>
        [Browsable(false)]
        public TimeTriggerConfig TriggerConfig
        {
            get
            {
                return this.triggerConfig;
            }
            set
            {
                // Clearing the field first makes every change handler skip while the controls are
                // filled, so loading neither writes back into the trigger nor raises
                // ObjectChanged. The new trigger is assigned only after it has been shown.
                this.triggerConfig = null;
                this.daysOfMonthEditor.Ids = value?.DaysOfMonthList;

                ShowTriggerConfig(value);
                this.triggerConfig = value;
            }
        }

        /// <summary>
        /// Displays the trigger configuration.
        /// </summary>
        private void ShowTriggerConfig(TimeTriggerConfig triggerConfig)
        {
            this.lbDates.Items.Clear();
            this.lbTimes.Items.Clear();

            if (triggerConfig == null)
            {
                this.chkActive.Checked = false;
                this.txtID.Text = "";
                this.txtName.Text = "";
                this.cbMode.SelectedIndex = 0;

                foreach (CheckBox checkBox in this.dayOfWeekCheckBoxes)
                {
                    checkBox.Checked = false;
                }

                this.txtDaysOfMonth.Text = "";
            }
            else
            {
                this.chkActive.Checked = triggerConfig.Active;
                this.txtID.Text = triggerConfig.ID.ToString();
                this.txtName.Text = triggerConfig.Name;
                // The combo box item order must match the TimeMode values, since the enum is used
                // directly as the index.
                this.cbMode.SelectedIndex = (int)triggerConfig.Mode;

                for (int dayOfWeek = 0; dayOfWeek < this.dayOfWeekCheckBoxes.Length; dayOfWeek++)
                {
                    this.dayOfWeekCheckBoxes[dayOfWeek].Checked = triggerConfig.DaysOfWeek[dayOfWeek];
                }

                this.txtDaysOfMonth.Text = ScadaUtils.ToRangeString(triggerConfig.DaysOfMonthList);

                foreach (DateTime date in triggerConfig.Dates)
                {
                    this.lbDates.Items.Add(date.ToShortDateString());
                }

                foreach (TimeSpan time in triggerConfig.Times)
                {
                    this.lbTimes.Items.Add(time.ToString(@"hh\:mm\:ss"));
                }
            }

            // Set here as well, because SelectedIndexChanged does not fire when the index is
            // unchanged.
            SetPanelsVisible();
        }

        /// <summary>
        /// Shows only the panel of the selected mode. Every panel is placed at the same spot, and
        /// EveryDay has none.
        /// </summary>
        private void SetPanelsVisible()
        {
            this.pnlDaysOfWeek.Visible = this.cbMode.SelectedIndex == (int)TimeMode.DaysOfWeek;
            this.pnlDaysOfMonth.Visible = this.cbMode.SelectedIndex == (int)TimeMode.DaysOfMonth;
            this.pnlDates.Visible = this.cbMode.SelectedIndex == (int)TimeMode.Dates;
        }

        /// <summary>
        /// Invokes the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged(object changeArgument)
        {
            ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(this.triggerConfig, changeArgument));
        }


        /// <summary>
        /// Occurs when the configuration object is changed.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;

        /// <summary>
        /// Sets focus to the control available for input.
        /// </summary>
        public void SetFocus()
        {
            txtName.Select();
        }


        /// <summary>
        /// The days of month editor changes the list it was given, so this only forwards the
        /// change.
        /// </summary>
        private void DaysOfMonthEditor_ObjectChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
                OnObjectChanged(TreeUpdateTypes.None);
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Active = this.chkActive.Checked;
                // Only the active flag and the name ask the host to update the current tree node.
                // Other fields report None.
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Name = this.txtName.Text;
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept outside the null check so the panels follow the selection even while a trigger
            // is being loaded.
            SetPanelsVisible();
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Mode = (TimeMode)this.cbMode.SelectedIndex;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void chkDayOfWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                int dayOfWeek = Array.IndexOf(this.dayOfWeekCheckBoxes, sender);
                this.triggerConfig.DaysOfWeek[dayOfWeek] = ((CheckBox)sender).Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void btnAddDate_Click(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                // The list is kept sorted, so a negative search result is the complement of the
                // insertion index, and a date already there is skipped.
                DateTime date = this.dtpDate.Value.Date;
                int index = this.triggerConfig.Dates.BinarySearch(date);
                if (index < 0)
                {
                    index = ~index;
                    this.triggerConfig.Dates.Insert(index, date);
                    this.lbDates.Items.Insert(index, date.ToShortDateString());
                    OnObjectChanged(TreeUpdateTypes.None);
                }
            }
        }

        private void btnDeleteDate_Click(object sender, EventArgs e)
        {
            // The list box items are in the same order as the trigger's dates.
            int index = this.lbDates.SelectedIndex;
            if (this.triggerConfig != null && index >= 0)
            {
                this.triggerConfig.Dates.RemoveAt(index);
                this.lbDates.Items.RemoveAt(index);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void btnAddTime_Click(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                TimeSpan time = this.dtpTime.Value.TimeOfDay;
                int index = this.triggerConfig.Times.BinarySearch(time);
                if (index < 0)
                {
                    index = ~index;
                    this.triggerConfig.Times.Insert(index, time);
                    this.lbTimes.Items.Insert(index, time.ToString(@"hh\:mm\:ss"));
                    OnObjectChanged(TreeUpdateTypes.None);
                }
            }
        }

        private void btnDeleteTime_Click(object sender, EventArgs e)
        {
            int index = this.lbTimes.SelectedIndex;
            if (this.triggerConfig != null && index >= 0)
            {
                this.triggerConfig.Times.RemoveAt(index);
                this.lbTimes.Items.RemoveAt(index);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }
    }
}
