/*
 * Shows one trigger command's settings in a Windows Forms panel and writes each edit back into the
 * bound CommandConfig, raising ObjectChanged after every change. Assigning CommandConfig fills the
 * controls through ShowCommandConfig while the field is null, so the change handlers fired by that
 * filling do nothing. Numeric and check-box edits are stored at once, but the command value and
 * data boxes are parsed only on validation, guarded by the cmdValChanged and cmdDataChanged flags.
 * SetControlsVisible shows either the value panel or the data box, based on the copy-value check
 * box and the chosen edit mode.
 */
using Scada.Data.Models;
using Scada.Forms;
using Scada.Forms.Forms;
using Scada.Lang;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// Represents a user control for viewing and editing trigger command settings.
    /// </summary>
    internal class CtrlTriggerCommand : UserControl
    {
        private CommandConfig commandConfig; // the configuration of the displayed command
        /// <summary>
        /// Each of the two flags is cleared when its box gains focus, set by TextChanged and
        /// checked in Validating, so leaving an unedited box does not re-parse it.
        /// </summary>
        private bool cmdValChanged;          // the command value was changed by the user
        private bool cmdDataChanged;         // the command data was changed by the user


        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlTriggerCommand"/> class.
        /// </summary>
        public CtrlTriggerCommand()
        {
            InitializeComponent();
            // The value panel and the data box share one position, and SetControlsVisible shows at
            // most one of them.
            pnlCmdVal.Top = txtCmdData.Top;

            commandConfig = null;
            cmdValChanged = false;
            cmdDataChanged = false;
            // Until the owner sets a dataset, the channel and device selection buttons do nothing.
            ConfigDataset = null;
        }


        /// <summary>
        /// Gets or sets the configuration of the displayed command.
        /// </summary>
        [Browsable(false)]
        public CommandConfig CommandConfig
        {
            get
            {
                return commandConfig;
            }
            set
            {
                // Clearing the field first makes every control handler fired by ShowCommandConfig
                // see null, so filling the form neither writes back into the new object nor raises
                // ObjectChanged; the field is assigned only after the controls hold its values.
                commandConfig = null;
                ShowCommandConfig(value);
                commandConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the dataset with configuration database tables.
        /// </summary>
        [Browsable(false)]
        public ConfigDataset ConfigDataset { get; set; }


        /// <summary>
        /// Displays options of the specified command.
        /// </summary>
        private void ShowCommandConfig(CommandConfig commandConfig)
        {
            // On null the form is reset to minimums and blanks. All edit-mode buttons are
            // unchecked, so SetControlsVisible then shows the data box.
            if (commandConfig == null)
            {
                numCnlNum.Value = numCnlNum.Minimum;
                numDeviceNum.Value = numDeviceNum.Minimum;
                numCmdNum.Value = numCmdNum.Minimum;
                txtCmdCode.Text = "";
                numDelay.Value = numDelay.Minimum;
                chkSendOnFiring.Checked = false;
                chkSendOnNorm.Checked = false;
                chkCopyCmdVal.Checked = false;
                rbNumVal.Checked = false;
                rbStrData.Checked = false;
                rbHexData.Checked = false;
                txtCmdVal.Text = "";
                txtCmdData.Text = "";

                chkSendOnFiring.Enabled = true;
                chkSendOnNorm.Enabled = true;
                chkCopyCmdVal.Enabled = true;
            }
            else
            {
                // A command without a parent trigger supports neither feature.
                var supportsSendKind = commandConfig.ParentTrigger?.SupportsSendKind ?? false;
                var supportsCopyCmdVal = commandConfig.ParentTrigger?.SupportsCopyCmdVal ?? false;

                numCnlNum.SetValue(commandConfig.CnlNum);
                numDeviceNum.SetValue(commandConfig.DeviceNum);
                numCmdNum.SetValue(commandConfig.CmdNum);
                txtCmdCode.Text = commandConfig.CmdCode;
                numDelay.SetValue(commandConfig.Delay);
                chkSendOnFiring.Checked = !supportsSendKind || commandConfig.SendOnFiring;
                chkSendOnNorm.Checked = supportsSendKind && commandConfig.SendOnNorm;
                chkCopyCmdVal.Checked = supportsCopyCmdVal && commandConfig.CopyCmdVal;
                rbNumVal.Checked = commandConfig.EditMode == CommandEditMode.Num;
                rbStrData.Checked = commandConfig.EditMode == CommandEditMode.Str;
                rbHexData.Checked = commandConfig.EditMode == CommandEditMode.Hex;
                txtCmdVal.Text = commandConfig.CmdVal.ToString();
                // Only string mode shows the data as text; hex and numeric modes both show it as
                // hex, which matches the hex parsing that txtCmdData_Validating applies to every
                // non-string mode.
                txtCmdData.Text = commandConfig.EditMode == CommandEditMode.Str ?
                    TeleCommand.CmdDataToString(commandConfig.CmdData) : ScadaUtils.BytesToHex(commandConfig.CmdData);

                chkSendOnFiring.Enabled = supportsSendKind;
                chkSendOnNorm.Enabled = supportsSendKind;
                chkCopyCmdVal.Enabled = supportsCopyCmdVal;
            }

            // Resetting the colors clears any red error mark left from the previous command.
            txtCmdVal.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
            txtCmdData.ForeColor = Color.FromKnownColor(KnownColor.WindowText);

            SetControlsVisible();
        }

        /// <summary>
        /// Sets the visible state of the controls.
        /// </summary>
        private void SetControlsVisible()
        {
            // With copy value on, the value, the data and the mode choice are all hidden.
            if (chkCopyCmdVal.Checked)
            {
                pnlCmdVal.Visible = txtCmdData.Visible = pnlEditMode.Visible = false;
            }
            else
            {
                pnlEditMode.Visible = true;

                if (rbNumVal.Checked)
                {
                    pnlCmdVal.Visible = true;
                    txtCmdData.Visible = false;
                }
                else
                {
                    pnlCmdVal.Visible = false;
                    txtCmdData.Visible = true;
                }
            }
        }

        /// <summary>
        /// Raises the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged(object changeArgument)
        {
            // The event carries the bound config together with the change argument, which the
            // handlers set to CurrentNode for channel, device, command number and code, and to
            // None for every other field.
            ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(commandConfig, changeArgument));
        }


        /// <summary>
        /// Sets the form control focus.
        /// </summary>
        public void SetFocus()
        {
            numCnlNum.Select();
        }


        /// <summary>
        /// Occurs when the object properties have been changed.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


        #region Controls events

        /// <summary>
        /// A command targets a channel or a device, not both. A positive channel while a device is
        /// set zeroes the device, its command number and its code.
        /// </summary>
        private void numCnlNum_ValueChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.CnlNum = Convert.ToInt32(numCnlNum.Value);
                OnObjectChanged(TreeUpdateTypes.CurrentNode);

                if (commandConfig.CnlNum > 0 && numDeviceNum.Value > 0)
                {
                    // Zeroing the device re-enters numDeviceNum_ValueChanged, which stores
                    // DeviceNum 0 and raises the event again. Its own check fails on zero, so the
                    // handlers do not loop.
                    numDeviceNum.Value = 0;
                    numCmdNum.Value = 0;
                    txtCmdCode.Text = "";
                }
            }
        }

        /// <summary>
        /// The chosen number goes through numCnlNum.Value, so the ValueChanged handler stores it
        /// and applies the channel-or-device rule.
        /// </summary>
        private void btnSelectCnl_Click(object sender, EventArgs e)
        {
            if (ConfigDataset != null)
            {
                FrmCnlSelect frmCnlSelect = new FrmCnlSelect(ConfigDataset)
                {
                    MultiSelect = false,
                    SelectedCnlNum = Convert.ToInt32(numCnlNum.Value)
                };
                if (frmCnlSelect.ShowDialog() == DialogResult.OK)
                    numCnlNum.Value = frmCnlSelect.SelectedCnlNum;
            }
        }

        /// <summary>
        /// Unlike the channel handler, this one clears only the channel number and keeps the
        /// command number and code. Setting the channel to 0 re-enters numCnlNum_ValueChanged,
        /// whose check then fails.
        /// </summary>
        private void numDeviceNum_ValueChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.DeviceNum = Convert.ToInt32(numDeviceNum.Value);
                OnObjectChanged(TreeUpdateTypes.CurrentNode);

                if (commandConfig.DeviceNum > 0 && numCnlNum.Value > 0)
                    numCnlNum.Value = 0;
            }
        }

        private void btnSelectDevice_Click(object sender, EventArgs e)
        {
            // This also needs a bound command, because the dialog starts from the stored DeviceNum
            // instead of the spin box value.
            if (commandConfig != null && ConfigDataset != null)
            {
                FrmEntitySelect frmEntitySelect = new FrmEntitySelect(ConfigDataset.DeviceTable)
                {
                    MultiSelect = false,
                    SelectedID = commandConfig.DeviceNum
                };
                if (frmEntitySelect.ShowDialog() == DialogResult.OK)
                    numDeviceNum.Value = frmEntitySelect.SelectedID;
            }
        }

        private void numCmdNum_ValueChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.CmdNum = Convert.ToInt32(numCmdNum.Value);
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        private void txtCmdCode_TextChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.CmdCode = txtCmdCode.Text;
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.Delay = Convert.ToInt32(numDelay.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void chkSendOnFiring_CheckedChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.SendOnFiring = chkSendOnFiring.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void chkSendOnNorm_CheckedChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.SendOnNorm = chkSendOnNorm.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        /// <summary>
        /// This refreshes visibility only with a command bound; ShowCommandConfig refreshes it
        /// itself while loading.
        /// </summary>
        private void chkCopyCmdVal_CheckedChanged(object sender, EventArgs e)
        {
            if (commandConfig != null)
            {
                commandConfig.CopyCmdVal = chkCopyCmdVal.Checked;
                OnObjectChanged(TreeUpdateTypes.None);
                SetControlsVisible();
            }
        }

        private void rbEditMode_CheckedChanged(object sender, EventArgs e)
        {
            // Switching modes raises CheckedChanged on the button being cleared as well as on the
            // one being checked. Filtering on rb.Checked makes the body run once per switch.
            if (commandConfig != null && sender is RadioButton rb && rb.Checked)
            {
                if (rbNumVal.Checked)
                    commandConfig.EditMode = CommandEditMode.Num;
                else if (rbStrData.Checked)
                    commandConfig.EditMode = CommandEditMode.Str;
                else
                    commandConfig.EditMode = CommandEditMode.Hex;

                OnObjectChanged(TreeUpdateTypes.None);
                SetControlsVisible();

                // Forcing the flag makes the existing text be parsed again under the new mode even
                // if it was not edited. Switching from hex to string turns the shown hex digits
                // themselves into data. Switching to numeric falls into the hex branch, so the
                // hidden data box is still parsed as hex.
                cmdDataChanged = true;
                // This re-reads the data box under the newly chosen mode, as if focus had left it.
                txtCmdData_Validating(null, null); // simulate removal of focus for data conversion
            }
        }

        private void txtCmdVal_Enter(object sender, EventArgs e)
        {
            cmdValChanged = false;
        }

        private void txtCmdVal_TextChanged(object sender, EventArgs e)
        {
            cmdValChanged = true;
        }

        /// <summary>
        /// A failed parse marks the box red and shows an error, but leaves CmdVal unchanged and
        /// does not cancel validation, so focus still moves on. The flag stays set, so the next
        /// validation tries again.
        /// </summary>
        private void txtCmdVal_Validating(object sender, CancelEventArgs e)
        {
            if (commandConfig != null && cmdValChanged)
            {
                if (ScadaUtils.TryParseDouble(txtCmdVal.Text, out double cmdVal))
                {
                    commandConfig.CmdVal = cmdVal;
                    txtCmdVal.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                    OnObjectChanged(TreeUpdateTypes.None);
                }
                else
                {
                    txtCmdVal.ForeColor = Color.Red;
                    ScadaUiUtils.ShowError(CommonPhrases.RealRequired);
                }
            }
        }

        /// <summary>
        /// Enter commits the value without leaving the box.
        /// </summary>
        private void txtCmdVal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCmdVal_Validating(null, null); // simulate removal of focus for checking value
        }

        private void btnOffOn_Click(object sender, EventArgs e)
        {
            // The flag is set here so the value is stored even if the box already shows the chosen
            // "0" or "1".
            cmdValChanged = true;
            txtCmdVal.Text = sender == btnOff ? "0" : "1";
            txtCmdVal_Validating(null, null); // simulate removal of focus for checking value
        }

        private void txtCmdData_Enter(object sender, EventArgs e)
        {
            cmdDataChanged = false;
        }

        /// <summary>
        /// ObjectChanged is raised on each keystroke, although CmdData is updated only when the box
        /// validates.
        /// </summary>
        private void txtCmdData_TextChanged(object sender, EventArgs e)
        {
            cmdDataChanged = true;

            if (commandConfig != null)
                OnObjectChanged(TreeUpdateTypes.None);
        }

        /// <summary>
        /// String mode always succeeds. Hex text that fails to parse leaves CmdData as it was and
        /// marks the box red.
        /// </summary>
        private void txtCmdData_Validating(object sender, CancelEventArgs e)
        {
            if (commandConfig != null && cmdDataChanged)
            {
                if (rbStrData.Checked) // try to set data string
                {
                    commandConfig.CmdData = TeleCommand.StringToCmdData(txtCmdData.Text);
                    txtCmdData.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                    OnObjectChanged(TreeUpdateTypes.None);
                }
                else // try to set data bytes
                {
                    if (ScadaUtils.HexToBytes(txtCmdData.Text, out byte[] bytes, true))
                    {
                        commandConfig.CmdData = bytes;
                        txtCmdData.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                        OnObjectChanged(TreeUpdateTypes.None);
                    }
                    else
                    {
                        txtCmdData.ForeColor = Color.Red;
                        ScadaUiUtils.ShowError(CommonPhrases.NotHexadecimal);
                    }
                }
            }
        }

        #endregion


        #region Component designer

        /// <summary>
        /// The designer fields below are created and laid out in InitializeComponent, which the
        /// constructor calls before touching any of them.
        /// </summary>
        private IContainer components = null;
        private GroupBox gbCommand;
        private TextBox txtCmdData;
        private Panel pnlCmdVal;
        private Button btnOn;
        private Button btnOff;
        private TextBox txtCmdVal;
        private RadioButton rbHexData;
        private RadioButton rbStrData;
        private RadioButton rbNumVal;
        private NumericUpDown numCmdNum;
        private Label lblCmdNum;
        private NumericUpDown numDeviceNum;
        private Label lblDeviceNum;
        private CheckBox chkCopyCmdVal;
        private NumericUpDown numDelay;
        private Label lblDelay;
        private NumericUpDown numCnlNum;
        private Label lblCnlNum;
        private Label lblOr;
        private CheckBox chkSendOnNorm;
        private CheckBox chkSendOnFiring;
        private Button btnSelectCnl;
        private Button btnSelectDevice;
        private TextBox txtCmdCode;
        private Panel pnlEditMode;
        private Label lblCmdCode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is released here; the child controls are disposed
            // through the base class.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            gbCommand = new GroupBox();
            lblCmdCode = new Label();
            pnlCmdVal = new Panel();
            btnOn = new Button();
            btnOff = new Button();
            txtCmdVal = new TextBox();
            txtCmdData = new TextBox();
            pnlEditMode = new Panel();
            rbNumVal = new RadioButton();
            rbStrData = new RadioButton();
            rbHexData = new RadioButton();
            chkCopyCmdVal = new CheckBox();
            chkSendOnNorm = new CheckBox();
            chkSendOnFiring = new CheckBox();
            numDelay = new NumericUpDown();
            lblDelay = new Label();
            txtCmdCode = new TextBox();
            numCmdNum = new NumericUpDown();
            lblCmdNum = new Label();
            btnSelectDevice = new Button();
            numDeviceNum = new NumericUpDown();
            lblDeviceNum = new Label();
            lblOr = new Label();
            btnSelectCnl = new Button();
            numCnlNum = new NumericUpDown();
            lblCnlNum = new Label();
            gbCommand.SuspendLayout();
            pnlCmdVal.SuspendLayout();
            pnlEditMode.SuspendLayout();
            ((ISupportInitialize)numDelay).BeginInit();
            ((ISupportInitialize)numCmdNum).BeginInit();
            ((ISupportInitialize)numDeviceNum).BeginInit();
            ((ISupportInitialize)numCnlNum).BeginInit();
            SuspendLayout();
            // 
            // gbCommand
            // 
            gbCommand.Controls.Add(lblCmdCode);
            gbCommand.Controls.Add(pnlCmdVal);
            gbCommand.Controls.Add(txtCmdData);
            gbCommand.Controls.Add(pnlEditMode);
            gbCommand.Controls.Add(chkCopyCmdVal);
            gbCommand.Controls.Add(chkSendOnNorm);
            gbCommand.Controls.Add(chkSendOnFiring);
            gbCommand.Controls.Add(numDelay);
            gbCommand.Controls.Add(lblDelay);
            gbCommand.Controls.Add(txtCmdCode);
            gbCommand.Controls.Add(numCmdNum);
            gbCommand.Controls.Add(lblCmdNum);
            gbCommand.Controls.Add(btnSelectDevice);
            gbCommand.Controls.Add(numDeviceNum);
            gbCommand.Controls.Add(lblDeviceNum);
            gbCommand.Controls.Add(lblOr);
            gbCommand.Controls.Add(btnSelectCnl);
            gbCommand.Controls.Add(numCnlNum);
            gbCommand.Controls.Add(lblCnlNum);
            gbCommand.Location = new Point(0, 0);
            gbCommand.Name = "gbCommand";
            gbCommand.Padding = new Padding(10, 3, 10, 10);
            gbCommand.Size = new Size(404, 462);
            gbCommand.TabIndex = 0;
            gbCommand.TabStop = false;
            gbCommand.Text = "Command";
            // 
            // lblCmdCode
            // 
            lblCmdCode.AutoSize = true;
            lblCmdCode.Location = new Point(256, 70);
            lblCmdCode.Name = "lblCmdCode";
            lblCmdCode.Size = new Size(93, 15);
            lblCmdCode.TabIndex = 9;
            lblCmdCode.Text = "Command code";
            // 
            // pnlCmdVal
            // 
            pnlCmdVal.Controls.Add(btnOn);
            pnlCmdVal.Controls.Add(btnOff);
            pnlCmdVal.Controls.Add(txtCmdVal);
            pnlCmdVal.Location = new Point(13, 300);
            pnlCmdVal.Name = "pnlCmdVal";
            pnlCmdVal.Size = new Size(378, 45);
            pnlCmdVal.TabIndex = 18;
            // 
            // btnOn
            // 
            btnOn.FlatStyle = FlatStyle.Popup;
            btnOn.Location = new Point(328, 0);
            btnOn.Name = "btnOn";
            btnOn.Size = new Size(50, 23);
            btnOn.TabIndex = 2;
            btnOn.Text = "On";
            btnOn.UseVisualStyleBackColor = true;
            btnOn.Click += btnOffOn_Click;
            // 
            // btnOff
            // 
            btnOff.FlatStyle = FlatStyle.Popup;
            btnOff.Location = new Point(272, 0);
            btnOff.Name = "btnOff";
            btnOff.Size = new Size(50, 23);
            btnOff.TabIndex = 1;
            btnOff.Text = "Off";
            btnOff.UseVisualStyleBackColor = true;
            btnOff.Click += btnOffOn_Click;
            // 
            // txtCmdVal
            // 
            txtCmdVal.Location = new Point(0, 0);
            txtCmdVal.Name = "txtCmdVal";
            txtCmdVal.Size = new Size(266, 23);
            txtCmdVal.TabIndex = 0;
            txtCmdVal.Text = "0";
            txtCmdVal.TextChanged += txtCmdVal_TextChanged;
            txtCmdVal.Enter += txtCmdVal_Enter;
            txtCmdVal.KeyDown += txtCmdVal_KeyDown;
            txtCmdVal.Validating += txtCmdVal_Validating;
            // 
            // txtCmdData
            // 
            txtCmdData.Location = new Point(13, 232);
            txtCmdData.Multiline = true;
            txtCmdData.Name = "txtCmdData";
            txtCmdData.ScrollBars = ScrollBars.Both;
            txtCmdData.Size = new Size(378, 217);
            txtCmdData.TabIndex = 17;
            txtCmdData.WordWrap = false;
            txtCmdData.TextChanged += txtCmdData_TextChanged;
            txtCmdData.Enter += txtCmdData_Enter;
            txtCmdData.Validating += txtCmdData_Validating;
            // 
            // pnlEditMode
            // 
            pnlEditMode.Controls.Add(rbNumVal);
            pnlEditMode.Controls.Add(rbStrData);
            pnlEditMode.Controls.Add(rbHexData);
            pnlEditMode.Location = new Point(13, 207);
            pnlEditMode.Name = "pnlEditMode";
            pnlEditMode.Size = new Size(378, 19);
            pnlEditMode.TabIndex = 16;
            // 
            // rbNumVal
            // 
            rbNumVal.AutoSize = true;
            rbNumVal.Checked = true;
            rbNumVal.Location = new Point(0, 0);
            rbNumVal.Name = "rbNumVal";
            rbNumVal.Size = new Size(71, 19);
            rbNumVal.TabIndex = 0;
            rbNumVal.TabStop = true;
            rbNumVal.Text = "Numeric";
            rbNumVal.UseVisualStyleBackColor = true;
            rbNumVal.CheckedChanged += rbEditMode_CheckedChanged;
            // 
            // rbStrData
            // 
            rbStrData.AutoSize = true;
            rbStrData.Location = new Point(106, 0);
            rbStrData.Name = "rbStrData";
            rbStrData.Size = new Size(82, 19);
            rbStrData.TabIndex = 1;
            rbStrData.Text = "String data";
            rbStrData.UseVisualStyleBackColor = true;
            rbStrData.CheckedChanged += rbEditMode_CheckedChanged;
            // 
            // rbHexData
            // 
            rbHexData.AutoSize = true;
            rbHexData.Location = new Point(241, 0);
            rbHexData.Name = "rbHexData";
            rbHexData.Size = new Size(120, 19);
            rbHexData.TabIndex = 2;
            rbHexData.Text = "Hexadecimal data";
            rbHexData.UseVisualStyleBackColor = true;
            rbHexData.CheckedChanged += rbEditMode_CheckedChanged;
            // 
            // chkCopyCmdVal
            // 
            chkCopyCmdVal.AutoSize = true;
            chkCopyCmdVal.Location = new Point(254, 175);
            chkCopyCmdVal.Name = "chkCopyCmdVal";
            chkCopyCmdVal.Size = new Size(85, 19);
            chkCopyCmdVal.TabIndex = 15;
            chkCopyCmdVal.Text = "Copy value";
            chkCopyCmdVal.UseVisualStyleBackColor = true;
            chkCopyCmdVal.CheckedChanged += chkCopyCmdVal_CheckedChanged;
            // 
            // chkSendOnNorm
            // 
            chkSendOnNorm.AutoSize = true;
            chkSendOnNorm.Location = new Point(119, 175);
            chkSendOnNorm.Name = "chkSendOnNorm";
            chkSendOnNorm.Size = new Size(118, 19);
            chkSendOnNorm.TabIndex = 14;
            chkSendOnNorm.Text = "On normalization";
            chkSendOnNorm.UseVisualStyleBackColor = true;
            chkSendOnNorm.CheckedChanged += chkSendOnNorm_CheckedChanged;
            // 
            // chkSendOnFiring
            // 
            chkSendOnFiring.AutoSize = true;
            chkSendOnFiring.Location = new Point(13, 175);
            chkSendOnFiring.Margin = new Padding(3, 3, 3, 10);
            chkSendOnFiring.Name = "chkSendOnFiring";
            chkSendOnFiring.Size = new Size(73, 19);
            chkSendOnFiring.TabIndex = 13;
            chkSendOnFiring.Text = "On firing";
            chkSendOnFiring.UseVisualStyleBackColor = true;
            chkSendOnFiring.CheckedChanged += chkSendOnFiring_CheckedChanged;
            // 
            // numDelay
            // 
            numDelay.Location = new Point(13, 139);
            numDelay.Margin = new Padding(3, 3, 3, 10);
            numDelay.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            numDelay.Name = "numDelay";
            numDelay.Size = new Size(100, 23);
            numDelay.TabIndex = 12;
            numDelay.ValueChanged += numDelay_ValueChanged;
            // 
            // lblDelay
            // 
            lblDelay.AutoSize = true;
            lblDelay.Location = new Point(10, 121);
            lblDelay.Name = "lblDelay";
            lblDelay.Size = new Size(59, 15);
            lblDelay.TabIndex = 11;
            lblDelay.Text = "Delay, sec";
            // 
            // txtCmdCode
            // 
            txtCmdCode.Location = new Point(259, 88);
            txtCmdCode.Name = "txtCmdCode";
            txtCmdCode.Size = new Size(132, 23);
            txtCmdCode.TabIndex = 10;
            txtCmdCode.TextChanged += txtCmdCode_TextChanged;
            // 
            // numCmdNum
            // 
            numCmdNum.Location = new Point(148, 88);
            numCmdNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCmdNum.Name = "numCmdNum";
            numCmdNum.Size = new Size(105, 23);
            numCmdNum.TabIndex = 8;
            numCmdNum.ValueChanged += numCmdNum_ValueChanged;
            // 
            // lblCmdNum
            // 
            lblCmdNum.AutoSize = true;
            lblCmdNum.Location = new Point(145, 70);
            lblCmdNum.Name = "lblCmdNum";
            lblCmdNum.Size = new Size(109, 15);
            lblCmdNum.TabIndex = 7;
            lblCmdNum.Text = "Command number";
            // 
            // btnSelectDevice
            // 
            btnSelectDevice.FlatStyle = FlatStyle.Popup;
            btnSelectDevice.Image = Resources.find;
            btnSelectDevice.Location = new Point(119, 88);
            btnSelectDevice.Name = "btnSelectDevice";
            btnSelectDevice.Size = new Size(23, 23);
            btnSelectDevice.TabIndex = 6;
            btnSelectDevice.UseVisualStyleBackColor = true;
            btnSelectDevice.Click += btnSelectDevice_Click;
            // 
            // numDeviceNum
            // 
            numDeviceNum.Location = new Point(13, 88);
            numDeviceNum.Margin = new Padding(3, 3, 3, 10);
            numDeviceNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numDeviceNum.Name = "numDeviceNum";
            numDeviceNum.Size = new Size(100, 23);
            numDeviceNum.TabIndex = 5;
            numDeviceNum.ValueChanged += numDeviceNum_ValueChanged;
            // 
            // lblDeviceNum
            // 
            lblDeviceNum.AutoSize = true;
            lblDeviceNum.Location = new Point(10, 70);
            lblDeviceNum.Name = "lblDeviceNum";
            lblDeviceNum.Size = new Size(42, 15);
            lblDeviceNum.TabIndex = 4;
            lblDeviceNum.Text = "Device";
            // 
            // lblOr
            // 
            lblOr.AutoSize = true;
            lblOr.Location = new Point(145, 41);
            lblOr.Name = "lblOr";
            lblOr.Size = new Size(23, 15);
            lblOr.TabIndex = 3;
            lblOr.Text = "OR";
            lblOr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSelectCnl
            // 
            btnSelectCnl.FlatStyle = FlatStyle.Popup;
            btnSelectCnl.Image = Resources.find;
            btnSelectCnl.Location = new Point(119, 37);
            btnSelectCnl.Name = "btnSelectCnl";
            btnSelectCnl.Size = new Size(23, 23);
            btnSelectCnl.TabIndex = 2;
            btnSelectCnl.UseVisualStyleBackColor = true;
            btnSelectCnl.Click += btnSelectCnl_Click;
            // 
            // numCnlNum
            // 
            numCnlNum.Location = new Point(13, 37);
            numCnlNum.Margin = new Padding(3, 3, 3, 10);
            numCnlNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCnlNum.Name = "numCnlNum";
            numCnlNum.Size = new Size(100, 23);
            numCnlNum.TabIndex = 1;
            numCnlNum.ValueChanged += numCnlNum_ValueChanged;
            // 
            // lblCnlNum
            // 
            lblCnlNum.AutoSize = true;
            lblCnlNum.Location = new Point(10, 19);
            lblCnlNum.Name = "lblCnlNum";
            lblCnlNum.Size = new Size(51, 15);
            lblCnlNum.TabIndex = 0;
            lblCnlNum.Text = "Channel";
            // 
            // CtrlTriggerCommand
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbCommand);
            Name = "CtrlTriggerCommand";
            Size = new Size(404, 462);
            gbCommand.ResumeLayout(false);
            gbCommand.PerformLayout();
            pnlCmdVal.ResumeLayout(false);
            pnlCmdVal.PerformLayout();
            pnlEditMode.ResumeLayout(false);
            pnlEditMode.PerformLayout();
            ((ISupportInitialize)numDelay).EndInit();
            ((ISupportInitialize)numCmdNum).EndInit();
            ((ISupportInitialize)numDeviceNum).EndInit();
            ((ISupportInitialize)numCnlNum).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
