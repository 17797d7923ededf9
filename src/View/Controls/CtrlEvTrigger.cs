/*
 * Shows one event trigger's settings in WinForms controls and writes each user edit straight back
 * into the bound EvTriggerConfig, then raises ObjectChanged with a TreeUpdateTypes hint. Setting
 * TriggerConfig clears the stored trigger, fills the controls, and only then stores the new
 * trigger. Because of that order, the change handlers fired while the controls are filled see null
 * and neither write nor notify. ConfigDataset passes the configuration database to the channel
 * filter control and to the status list editor. Active flag and name edits report CurrentNode; all
 * other edits report None.
 */
using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Forms;
using Scada.Server.Modules.ModAutoControl.View.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing the event trigger.
    /// <para>Элемент управления для редактирования триггера событий.</para>
    /// </summary>
    internal partial class CtrlEvTrigger : UserControl
    {
        private readonly ListEditor cnlStatEditor;     // edits CnlStatSet
        /// <summary>
        /// Null while nothing is bound or while the controls are being filled; every handler checks
        /// it before writing.
        /// </summary>
        private EvTriggerConfig triggerConfig;         // the edited trigger
        private Scada.Data.Models.ConfigDataset configDataset;  // the configuration database

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlEvTrigger()
        {
            InitializeComponent();

            // Built after InitializeComponent because it needs the designer-created status text
            // box and select button; its own change event is relayed through
            // CnlStatEditor_ObjectChanged.
            this.cnlStatEditor = new ListEditor(txtCnlStat, null, btnSelectCnlStat);
            this.cnlStatEditor.ObjectChanged += CnlStatEditor_ObjectChanged;
            this.triggerConfig = null;
            this.configDataset = null;
        }

        /// <summary>
        /// Gets or sets the event trigger configuration.
        /// </summary>
        [Browsable(false)]
        public EvTriggerConfig TriggerConfig
        {
            get
            {
                return this.triggerConfig;
            }
            set
            {
                // Clearing first stops the handlers triggered by ShowTriggerConfig from copying
                // control values back into the old or new trigger, or from raising ObjectChanged.
                this.triggerConfig = null;
                // The status editor is given the trigger's CnlStatSet itself, or null when no
                // trigger is bound.
                this.cnlStatEditor.Ids = value?.CnlStatSet;

                ShowTriggerConfig(value);
                this.triggerConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the configuration database to edit.
        /// </summary>
        [Browsable(false)]
        public Scada.Data.Models.ConfigDataset ConfigDataset
        {
            get
            {
                return this.configDataset;
            }
            set
            {
                this.configDataset = value;
                this.ctrlCnlFilter.ConfigDataset = value;
                // With no dataset the editor gets no base table; otherwise it uses the channel
                // status table.
                this.cnlStatEditor.BaseTable = value == null ? null : value.CnlStatusTable;
                this.cnlStatEditor.ConfigDataset = value;
            }
        }

        /// <summary>
        /// Displays the trigger configuration.
        /// </summary>
        private void ShowTriggerConfig(EvTriggerConfig triggerConfig)
        {
            // With no trigger, every control is reset: the check boxes are cleared, both
            // severities go to their Minimum, and the operator goes to index 0, which is "Do not
            // check".
            if (triggerConfig == null)
            {
                this.chkActive.Checked = false;
                this.txtID.Text = "";
                this.txtName.Text = "";
                this.ctrlCnlFilter.CnlFilter = null;
                this.chkSeverity.Checked = false;
                this.chkCnlVal.Checked = false;
                this.txtCnlValCond.Text = "";
                this.txtCnlStat.Text = "";
                this.numMinSeverity.Value = this.numMinSeverity.Minimum;
                this.numMaxSeverity.Value = this.numMaxSeverity.Minimum;
                this.cbTextCompareOper.SelectedIndex = 0;
                this.txtText.Text = "";
            }
            else
            {
                this.chkActive.Checked = triggerConfig.Active;
                this.txtID.Text = triggerConfig.ID.ToString();
                this.txtName.Text = triggerConfig.Name;
                this.ctrlCnlFilter.CnlFilter = triggerConfig.CnlFilter;
                this.chkCnlVal.Checked = triggerConfig.ChkCnlVal;
                this.txtCnlValCond.Text = triggerConfig.CnlValCond.ToString();
                // The status set is shown as a range string, the same text the status editor works
                // with.
                this.txtCnlStat.Text = ScadaUtils.ToRangeString(triggerConfig.CnlStatSet);
                this.chkSeverity.Checked = triggerConfig.ChkSeverity;
                ScadaUiUtils.SetValue(this.numMinSeverity, triggerConfig.MinSeverity);
                ScadaUiUtils.SetValue(this.numMaxSeverity, triggerConfig.MaxSeverity);
                // The combo index and StrCompareOperator are cast into each other here and in
                // cbTextCompareOper_SelectedIndexChanged. The item order "Do not check", "Equals",
                // "Contains" must therefore match the enum values 0, 1 and 2.
                this.cbTextCompareOper.SelectedIndex = (int)triggerConfig.TextCompareOper;
                this.txtText.Text = triggerConfig.Text;
            }

            // Enabled states are recomputed here because the check box handlers skip their own
            // Enabled updates while triggerConfig is null.
            this.txtCnlValCond.Enabled = this.chkCnlVal.Checked;
            this.numMinSeverity.Enabled = this.numMaxSeverity.Enabled = this.chkSeverity.Checked;
            this.txtText.Enabled = this.cbTextCompareOper.SelectedIndex > 0;
        }

        /// <summary>
        /// Invokes the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged(object changeArgument)
        {
            // The event arguments carry the bound trigger and the tree update hint passed by the
            // caller.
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
        /// The list editor works on the trigger's own CnlStatSet, so this handler only needs to
        /// relay the notification.
        /// </summary>
        private void CnlStatEditor_ObjectChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
                OnObjectChanged(TreeUpdateTypes.None);
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Active = this.chkActive.Checked;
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

        /// <summary>
        /// The filter control edits the trigger's CnlFilter object it was given, so this handler
        /// only relays the notification.
        /// </summary>
        private void ctrlCnlFilter_ObjectChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
                OnObjectChanged(TreeUpdateTypes.None);
        }

        private void chkCnlVal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.ChkCnlVal = this.chkCnlVal.Checked;
                this.txtCnlValCond.Enabled = this.chkCnlVal.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void btnEditCnlValCond_Click(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                // The dialog receives the trigger's CnlValCond object. After OK, the text box is
                // read back from triggerConfig.CnlValCond, not from the form.
                using var frmConditionEdit = new FrmConditionEdit() { Condition = this.triggerConfig.CnlValCond };
                if (frmConditionEdit.ShowDialog() == DialogResult.OK)
                {
                    this.txtCnlValCond.Text = this.triggerConfig.CnlValCond.ToString();

                    // This branch yields exactly one notification. If the box is already checked,
                    // the event is raised here. Otherwise, checking the box runs
                    // chkCnlVal_CheckedChanged, which sets ChkCnlVal, enables the text box and
                    // raises the event.
                    if (this.chkCnlVal.Checked)
                        OnObjectChanged(TreeUpdateTypes.None);
                    else
                        this.chkCnlVal.Checked = true;
                }
            }
        }

        private void chkSeverity_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.ChkSeverity = this.chkSeverity.Checked;
                this.numMinSeverity.Enabled = this.numMaxSeverity.Enabled = this.chkSeverity.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void numMinSeverity_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                // The designer limits both severity boxes to a Maximum of 1000 and leaves their
                // Minimum at the NumericUpDown default, so Convert.ToInt32 receives a small whole
                // number.
                this.triggerConfig.MinSeverity = Convert.ToInt32(this.numMinSeverity.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void numMaxSeverity_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.MaxSeverity = Convert.ToInt32(this.numMaxSeverity.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void cbTextCompareOper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabled is updated before the null check, so the text box follows the operator even
            // while a trigger is being shown or none is bound. For example, index 0 disables it,
            // and index 2 enables it.
            this.txtText.Enabled = this.cbTextCompareOper.SelectedIndex > 0;
            if (this.triggerConfig != null)
            {
                this.triggerConfig.TextCompareOper = (StrCompareOperator)this.cbTextCompareOper.SelectedIndex;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Text = this.txtText.Text;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }
    }
}
