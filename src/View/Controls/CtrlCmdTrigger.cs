using Scada.Forms;
using Scada.Forms.Forms;
using Scada.Lang;
using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing the command trigger.
    /// <para>Элемент управления для редактирования триггера на команду.</para>
    /// </summary>
    internal partial class CtrlCmdTrigger : UserControl
    {
        private CmdTriggerConfig triggerConfig; // the edited trigger
        private bool cmdValChanged;             // the command value was changed by the user

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlCmdTrigger()
        {
            InitializeComponent();
            this.triggerConfig = null;
            this.cmdValChanged = false;
            ConfigDataset = null;
        }

        /// <summary>
        /// Gets or sets the command trigger configuration.
        /// </summary>
        [Browsable(false)]
        public CmdTriggerConfig TriggerConfig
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
                ShowTriggerConfig(value);
                this.triggerConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the configuration database for selecting a channel.
        /// </summary>
        [Browsable(false)]
        public Scada.Data.Models.ConfigDataset ConfigDataset { get; set; }

        /// <summary>
        /// Displays the trigger configuration.
        /// </summary>
        private void ShowTriggerConfig(CmdTriggerConfig triggerConfig)
        {
            if (triggerConfig == null)
            {
                this.chkActive.Checked = false;
                this.txtID.Text = "";
                this.txtName.Text = "";
                this.numCnlNum.Value = this.numCnlNum.Minimum;
                this.chkCmdVal.Checked = false;
                this.txtCmdVal.Text = "";
                this.cbCmdDataCompareOper.SelectedIndex = 0;
                this.txtCmdDataStr.Text = "";
                this.chkTransmitCmd.Checked = false;
            }
            else
            {
                this.chkActive.Checked = triggerConfig.Active;
                this.txtID.Text = triggerConfig.ID.ToString();
                this.txtName.Text = triggerConfig.Name;
                ScadaUiUtils.SetValue(this.numCnlNum, triggerConfig.CnlNum);
                this.chkCmdVal.Checked = triggerConfig.ChkCmdVal;
                this.txtCmdVal.Text = triggerConfig.CmdVal.ToString();
                // The item order ("Do not check", "Equals", "Contains") matches StrCompareOperator.
                this.cbCmdDataCompareOper.SelectedIndex = (int)triggerConfig.CmdDataCompareOper;
                this.txtCmdDataStr.Text = triggerConfig.CmdDataStr;
                this.chkTransmitCmd.Checked = triggerConfig.TransmitCmd;
            }

            // The check box handler skips this update while the trigger field is null.
            this.txtCmdVal.Enabled = this.chkCmdVal.Checked;
            // Set here as well, because SelectedIndexChanged does not fire when the index is
            // unchanged.
            this.txtCmdDataStr.Enabled = this.cbCmdDataCompareOper.SelectedIndex > 0;
            // Clears the red colour left by an invalid entry for a previously shown trigger.
            this.txtCmdVal.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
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

        private void numCnlNum_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.CnlNum = Convert.ToInt32(this.numCnlNum.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void btnSelectCnl_Click(object sender, EventArgs e)
        {
            // Without a dataset there is nothing to pick from, so the button does nothing.
            if (ConfigDataset != null)
            {
                FrmCnlSelect frmCnlSelect = new FrmCnlSelect(ConfigDataset)
                {
                    MultiSelect = false,
                    SelectedCnlNum = Convert.ToInt32(this.numCnlNum.Value)
                };
                if (frmCnlSelect.ShowDialog() == DialogResult.OK)
                    this.numCnlNum.Value = frmCnlSelect.SelectedCnlNum;
            }
        }

        private void chkCmdVal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.ChkCmdVal = this.chkCmdVal.Checked;
                this.txtCmdVal.Enabled = this.chkCmdVal.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void txtCmdVal_Enter(object sender, EventArgs e)
        {
            // Only edits made during this focus are parsed on leaving.
            this.cmdValChanged = false;
        }

        private void txtCmdVal_TextChanged(object sender, EventArgs e)
        {
            this.cmdValChanged = true;
        }

        private void txtCmdVal_Validating(object sender, CancelEventArgs e)
        {
            if (this.triggerConfig != null && this.cmdValChanged)
            {
                // On a parse failure the trigger keeps its previous value and the text turns red.
                if (ScadaUtils.TryParseDouble(this.txtCmdVal.Text, out double cmdVal))
                {
                    this.triggerConfig.CmdVal = cmdVal;
                    this.txtCmdVal.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                    OnObjectChanged(TreeUpdateTypes.None);
                }
                else
                {
                    this.txtCmdVal.ForeColor = Color.Red;
                    ScadaUiUtils.ShowError(CommonPhrases.RealRequired);
                }
            }
        }

        private void txtCmdVal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCmdVal_Validating(null, null); // simulate removal of focus for checking value
        }

        private void cbCmdDataCompareOper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept outside the null check so the text box follows the selection even while a
            // trigger is being loaded.
            this.txtCmdDataStr.Enabled = this.cbCmdDataCompareOper.SelectedIndex > 0;
            if (this.triggerConfig != null)
            {
                this.triggerConfig.CmdDataCompareOper = (StrCompareOperator)this.cbCmdDataCompareOper.SelectedIndex;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void txtCmdDataStr_TextChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.CmdDataStr = this.txtCmdDataStr.Text;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void chkTransmitCmd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.TransmitCmd = this.chkTransmitCmd.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }
    }
}
