using Scada.Forms;
using Scada.Lang;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing the channel data trigger.
    /// <para>Элемент управления для редактирования триггера на данные канала.</para>
    /// </summary>
    internal partial class CtrlCnlDataTrigger : UserControl
    {
        private readonly ListEditor cnlStatEditor;     // edits CnlStatSet
        private CnlDataTriggerConfig triggerConfig;    // the edited trigger
        private Scada.Data.Models.ConfigDataset configDataset;  // the configuration database
        private bool deadbandChanged;                  // the deadband was changed by the user

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlCnlDataTrigger()
        {
            InitializeComponent();

            this.cnlStatEditor = new ListEditor(txtCnlStat, null, btnSelectCnlStat);
            this.cnlStatEditor.ObjectChanged += CnlStatEditor_ObjectChanged;
            this.triggerConfig = null;
            this.configDataset = null;
            this.deadbandChanged = false;
        }

        /// <summary>
        /// Gets or sets the channel data trigger configuration.
        /// </summary>
        [Browsable(false)]
        public CnlDataTriggerConfig TriggerConfig
        {
            get
            {
                return this.triggerConfig;
            }
            set
            {
                // The field is cleared while the controls are filled, so the handlers neither write
                // back into the trigger nor raise ObjectChanged.
                this.triggerConfig = null;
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
                this.cnlStatEditor.BaseTable = value == null ? null : value.CnlStatusTable;
                this.cnlStatEditor.ConfigDataset = value;
            }
        }

        /// <summary>
        /// Displays the trigger configuration.
        /// </summary>
        private void ShowTriggerConfig(CnlDataTriggerConfig triggerConfig)
        {
            if (triggerConfig == null)
            {
                this.chkActive.Checked = false;
                this.txtID.Text = "";
                this.txtName.Text = "";
                this.ctrlCnlFilter.CnlFilter = null;
                this.chkCnlVal.Checked = false;
                this.txtCnlValCond.Text = "";
                this.txtDeadband.Text = "";
                this.txtCnlStat.Text = "";
                this.numDelay.Value = this.numDelay.Minimum;
                this.numRepeat.Value = this.numRepeat.Minimum;
                this.numRepeatCnt.Value = this.numRepeatCnt.Minimum;
            }
            else
            {
                this.chkActive.Checked = triggerConfig.Active;
                this.txtID.Text = triggerConfig.ID.ToString();
                this.txtName.Text = triggerConfig.Name;
                this.ctrlCnlFilter.CnlFilter = triggerConfig.CnlFilter;
                this.chkCnlVal.Checked = triggerConfig.ChkCnlVal;
                this.txtCnlValCond.Text = triggerConfig.CnlValCond.ToString();
                this.txtDeadband.Text = triggerConfig.Deadband.ToString();
                this.txtCnlStat.Text = ScadaUtils.ToRangeString(triggerConfig.CnlStatSet);
                ScadaUiUtils.SetValue(this.numDelay, triggerConfig.Delay);
                ScadaUiUtils.SetValue(this.numRepeat, triggerConfig.Repeat);
                ScadaUiUtils.SetValue(this.numRepeatCnt, triggerConfig.RepeatCnt);
            }

            // The handler skips this update while the trigger field is null.
            this.txtCnlValCond.Enabled = this.chkCnlVal.Checked;
            // Clears the red colour left by an invalid entry for a previously shown trigger.
            this.txtDeadband.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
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
        /// The channel status editor changes the set it was given, so this only forwards the
        /// change.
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
        /// The filter control edits the trigger's CnlFilter object itself, so this only forwards
        /// the change.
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
                using var frmConditionEdit = new FrmConditionEdit() { Condition = this.triggerConfig.CnlValCond };
                if (frmConditionEdit.ShowDialog() == DialogResult.OK)
                {
                    this.txtCnlValCond.Text = this.triggerConfig.CnlValCond.ToString();

                    // Checking the box runs chkCnlVal_CheckedChanged, which reports the change, so
                    // one event is raised either way.
                    if (this.chkCnlVal.Checked)
                        OnObjectChanged(TreeUpdateTypes.None);
                    else
                        this.chkCnlVal.Checked = true;
                }
            }
        }

        private void txtDeadband_Enter(object sender, EventArgs e)
        {
            // Only edits made during this focus are parsed on leaving.
            this.deadbandChanged = false;
        }

        private void txtDeadband_TextChanged(object sender, EventArgs e)
        {
            this.deadbandChanged = true;
        }

        private void txtDeadband_Validating(object sender, CancelEventArgs e)
        {
            if (this.triggerConfig != null && this.deadbandChanged)
            {
                // On a parse failure the trigger keeps its previous value and the text turns red.
                if (ScadaUtils.TryParseDouble(this.txtDeadband.Text, out double deadband))
                {
                    this.triggerConfig.Deadband = deadband;
                    this.txtDeadband.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                    OnObjectChanged(TreeUpdateTypes.None);
                }
                else
                {
                    this.txtDeadband.ForeColor = Color.Red;
                    ScadaUiUtils.ShowError(CommonPhrases.RealRequired);
                }
            }
        }

        private void txtDeadband_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDeadband_Validating(null, null); // simulate removal of focus for checking value
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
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
