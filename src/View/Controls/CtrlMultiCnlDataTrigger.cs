using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing the multi-channel data trigger.
    /// <para>Элемент управления для редактирования триггера на основе нескольких каналов.</para>
    /// </summary>
    internal partial class CtrlMultiCnlDataTrigger : UserControl
    {
        private MultiCnlDataTriggerConfig triggerConfig;        // the edited trigger

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlMultiCnlDataTrigger()
        {
            InitializeComponent();

            this.triggerConfig = null;
            ConfigDataset = null;
        }

        /// <summary>
        /// Gets or sets the multi-channel data trigger configuration.
        /// </summary>
        [Browsable(false)]
        public MultiCnlDataTriggerConfig TriggerConfig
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
                ShowTriggerConfig(value);
                this.triggerConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the configuration database, passed to the condition editor.
        /// </summary>
        [Browsable(false)]
        public Scada.Data.Models.ConfigDataset ConfigDataset { get; set; }

        /// <summary>
        /// Displays the trigger configuration.
        /// </summary>
        private void ShowTriggerConfig(MultiCnlDataTriggerConfig triggerConfig)
        {
            this.lvConditions.Items.Clear();

            if (triggerConfig == null)
            {
                this.chkActive.Checked = false;
                this.txtID.Text = "";
                this.txtName.Text = "";
                this.chkRequireAll.Checked = false;
                this.numDelay.Value = this.numDelay.Minimum;
                this.numRepeat.Value = this.numRepeat.Minimum;
                this.numRepeatCnt.Value = this.numRepeatCnt.Minimum;
            }
            else
            {
                this.chkActive.Checked = triggerConfig.Active;
                this.txtID.Text = triggerConfig.ID.ToString();
                this.txtName.Text = triggerConfig.Name;
                this.chkRequireAll.Checked = triggerConfig.RequireAll;

                // The list items follow the order of Conditions, so an item index is also the
                // index of its condition.
                foreach (CnlCondition cnlCondition in triggerConfig.Conditions)
                {
                    this.lvConditions.Items.Add(CreateConditionItem(cnlCondition));
                }

                ScadaUiUtils.SetValue(this.numDelay, triggerConfig.Delay);
                ScadaUiUtils.SetValue(this.numRepeat, triggerConfig.Repeat);
                ScadaUiUtils.SetValue(this.numRepeatCnt, triggerConfig.RepeatCnt);
            }
        }

        /// <summary>
        /// Creates a list item showing the channel number and the condition text.
        /// </summary>
        private static ListViewItem CreateConditionItem(CnlCondition cnlCondition)
        {
            return new ListViewItem(new string[] { cnlCondition.CnlNum.ToString(), cnlCondition.CnlValCond.ToString() });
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

        private void chkRequireAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.RequireAll = this.chkRequireAll.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void btnAddCondition_Click(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                // With no condition supplied, the dialog creates a new one.
                var frmCnlConditionEdit = new FrmCnlConditionEdit() { ConfigDataset = ConfigDataset };
                if (frmCnlConditionEdit.ShowDialog() == DialogResult.OK)
                {
                    this.triggerConfig.Conditions.Add(frmCnlConditionEdit.Condition);
                    this.lvConditions.Items.Add(CreateConditionItem(frmCnlConditionEdit.Condition));
                    OnObjectChanged(TreeUpdateTypes.None);
                }
            }
        }

        /// <summary>
        /// Edits the selected condition. Also called on a double-click in the list.
        /// </summary>
        private void btnEditCondition_Click(object sender, EventArgs e)
        {
            if (this.triggerConfig != null && this.lvConditions.SelectedIndices.Count > 0)
            {
                int index = this.lvConditions.SelectedIndices[0];
                CnlCondition cnlCondition = this.triggerConfig.Conditions[index];
                var frmCnlConditionEdit = new FrmCnlConditionEdit()
                {
                    Condition = cnlCondition,
                    ConfigDataset = ConfigDataset
                };

                if (frmCnlConditionEdit.ShowDialog() == DialogResult.OK)
                {
                    // The dialog changed the condition in place, so only its row is refreshed.
                    ListViewItem item = this.lvConditions.Items[index];
                    item.SubItems[0].Text = cnlCondition.CnlNum.ToString();
                    item.SubItems[1].Text = cnlCondition.CnlValCond.ToString();
                    OnObjectChanged(TreeUpdateTypes.None);
                }
            }
        }

        private void btnDeleteCondition_Click(object sender, EventArgs e)
        {
            if (this.triggerConfig != null && this.lvConditions.SelectedIndices.Count > 0)
            {
                int index = this.lvConditions.SelectedIndices[0];
                this.triggerConfig.Conditions.RemoveAt(index);
                this.lvConditions.Items.RemoveAt(index);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                // NumericUpDown keeps its default of zero decimal places, so the conversion yields
                // a whole number.
                this.triggerConfig.Delay = Convert.ToInt32(this.numDelay.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void numRepeat_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Repeat = Convert.ToInt32(this.numRepeat.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void numRepeatCnt_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.RepeatCnt = Convert.ToInt32(this.numRepeatCnt.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }
    }
}
