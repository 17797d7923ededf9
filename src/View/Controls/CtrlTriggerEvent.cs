/*
 * A WinForms user control that edits one trigger event configuration. ShowEventConfig copies the
 * config's fields into the check boxes, numeric boxes and combo boxes, and each control's change
 * or validating handler writes its value back to the config and raises ObjectChanged. The
 * EventConfig setter keeps the field null while the controls are being filled, so handlers fired
 * by that filling neither write back nor raise events. Channel value and severity are typed as
 * text and are committed only on Validating or the Enter key, after a text change. ConfigDataset,
 * when set, supplies the channel and channel status pick dialogs.
 */
namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    internal class CtrlTriggerEvent : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The config being edited; every handler that writes to it first checks it for null, which
        /// is how a load is kept from echoing back into it.
        /// </summary>
        private Scada.Server.Modules.ModAutoControl.Config.EventConfig eventConfig;
        /// <summary>
        /// Set by TextChanged and cleared on Enter, so leaving the channel value box without
        /// editing it neither re-parses the text nor raises ObjectChanged.
        /// </summary>
        private bool cnlValChanged;
        /// <summary>
        /// Same role as cnlValChanged, for the severity combo box.
        /// </summary>
        private bool severityChanged;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbEvent;
        private System.Windows.Forms.CheckBox chkSendOnNorm;
        private System.Windows.Forms.CheckBox chkSendOnFiring;
        private System.Windows.Forms.CheckBox chkCopyCnlNum;
        private System.Windows.Forms.CheckBox chkCopyCnlData;
        private System.Windows.Forms.Button btnSelectCnl;
        private System.Windows.Forms.NumericUpDown numCnlNum;
        private System.Windows.Forms.Label lblCnlNum;
        private System.Windows.Forms.TextBox txtCnlVal;
        private System.Windows.Forms.Label lblCnlVal;
        private System.Windows.Forms.Button btnSelectCnlStat;
        private System.Windows.Forms.NumericUpDown numCnlStat;
        private System.Windows.Forms.Label lblCnlStat;
        private System.Windows.Forms.Label lblSeverity;
        private System.Windows.Forms.ComboBox cbSeverity;
        private System.Windows.Forms.CheckBox chkAckRequired;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.ComboBox cbTextFormat;
        private System.Windows.Forms.Label lblTextFormat;
        private System.Windows.Forms.Panel pnlCnlNum;
        private System.Windows.Forms.Panel pnlCnlData;

        public CtrlTriggerEvent()
        {
            InitializeComponent();
            eventConfig = null;
            cnlValChanged = false;
            severityChanged = false;

            ConfigDataset = null;
            // Must follow InitializeComponent, because cbSeverity has to exist before items are
            // added to it.
            FillSeverities();
        }


        [System.ComponentModel.Browsable(false)]
        public Scada.Server.Modules.ModAutoControl.Config.EventConfig EventConfig
        {
            get
            {
                return eventConfig;
            }
            set
            {
                // Clearing the field first makes the CheckedChanged and ValueChanged events raised
                // while ShowEventConfig fills the controls see null. Without this they would
                // overwrite the new config with half-loaded values and raise ObjectChanged. A null
                // value clears the form.
                eventConfig = null;
                ShowEventConfig(value);
                eventConfig = value;
            }
        }
        /// <summary>
        /// When null, both select buttons do nothing.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Scada.Data.Models.ConfigDataset ConfigDataset { get; set; }


        /// <summary>
        /// The first item uses default, the enum value 0. Each item displays as its number followed
        /// by its name in parentheses, through SeverityItem.ToString.
        /// </summary>
        private void FillSeverities()
        {
            cbSeverity.Items.AddRange(new object[]
            {
                new SeverityItem(default,
                    ModulePhrases.DefaultSeverity),
                new SeverityItem(Scada.Data.Const.KnownSeverity.Critical,
                    Scada.Lang.CommonPhrases.CriticalSeverity),
                new SeverityItem(Scada.Data.Const.KnownSeverity.Major,
                    Scada.Lang.CommonPhrases.MajorSeverity),
                new SeverityItem(Scada.Data.Const.KnownSeverity.Minor,
                    Scada.Lang.CommonPhrases.MinorSeverity),
                new SeverityItem(Scada.Data.Const.KnownSeverity.Info,
                    Scada.Lang.CommonPhrases.InfoSeverity),
            });
        }

        /// <summary>
        /// Linear search comparing each item's Value; the first match is selected. For example, 0
        /// selects the default item at index 0.
        /// </summary>
        private void SelectSeverity(int value)
        {
            int index = 0;

            foreach (SeverityItem item in cbSeverity.Items)
            {
                if (item.Value == value)
                {
                    cbSeverity.SelectedIndex = index;
                    return;
                }

                index++;
            }

            // A severity missing from the list leaves nothing selected and shows its number as text.
            cbSeverity.SelectedIndex = -1;
            cbSeverity.Text = value.ToString();
        }

        private void ShowEventConfig(Scada.Server.Modules.ModAutoControl.Config.EventConfig eventConfig)
        {
            // The null branch resets the controls to blanks and enables every option, so the form
            // is usable before a config is assigned.
            if (eventConfig == null)
            {
                chkSendOnFiring.Checked = false;
                chkSendOnNorm.Checked = false;
                chkCopyCnlNum.Checked = false;
                chkCopyCnlData.Checked = false;
                numCnlNum.Value = numCnlNum.Minimum;
                txtCnlVal.Text = "0";
                numCnlStat.Value = numCnlStat.Minimum;
                cbSeverity.SelectedIndex = -1;
                chkAckRequired.Checked = false;
                cbTextFormat.SelectedIndex = 0;
                txtText.Text = "";

                chkSendOnFiring.Enabled = true;
                chkSendOnNorm.Enabled = true;
                chkCopyCnlNum.Enabled = true;
                chkCopyCnlData.Enabled = true;
                pnlCnlNum.Enabled = true;
                pnlCnlData.Enabled = true;
            }
            else
            {
                // A missing ParentTrigger counts as supporting neither feature.
                bool supportsSendKind = eventConfig.ParentTrigger?.SupportsSendKind == true;
                bool supportsCopyCnlData = eventConfig.ParentTrigger?.SupportsCopyCnlData == true;

                // Without send-kind support, firing is shown checked and normalization unchecked,
                // and both boxes are disabled below, whatever the config stores. Without copy
                // support, both copy boxes show unchecked.
                chkSendOnFiring.Checked = !supportsSendKind || eventConfig.SendOnFiring;
                chkSendOnNorm.Checked = supportsSendKind && eventConfig.SendOnNorm;
                chkCopyCnlNum.Checked = supportsCopyCnlData && eventConfig.CopyCnlNum;
                chkCopyCnlData.Checked = supportsCopyCnlData && eventConfig.CopyCnlData;
                Scada.Forms.ScadaUiUtils.SetValue(numCnlNum, eventConfig.CnlNum);
                txtCnlVal.Text = eventConfig.CnlVal.ToString(Scada.Lang.Locale.Culture);
                Scada.Forms.ScadaUiUtils.SetValue(numCnlStat, eventConfig.CnlStat);
                SelectSeverity(eventConfig.Severity);
                chkAckRequired.Checked = eventConfig.AckRequired;
                // Assumes the item order set in InitializeComponent (Full, Auto text, Custom text,
                // Command) matches the numeric values of TextFormat.
                cbTextFormat.SelectedIndex = (int)eventConfig.TextFormat;
                txtText.Text = eventConfig.Text;

                chkSendOnFiring.Enabled = supportsSendKind;
                chkSendOnNorm.Enabled = supportsSendKind;
                chkCopyCnlNum.Enabled = supportsCopyCnlData;
                chkCopyCnlData.Enabled = supportsCopyCnlData;
                // The channel number and channel data panels are disabled while the matching copy
                // box is checked, the same rule the copy handlers apply on later clicks.
                pnlCnlNum.Enabled = !chkCopyCnlNum.Checked;
                pnlCnlData.Enabled = !chkCopyCnlData.Checked;
            }

            // Clears any red error colour left by a failed parse of a previously shown config.
            txtCnlVal.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
            cbSeverity.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
        }

        [System.ComponentModel.Category("Property Changed")]
        public event System.EventHandler<Scada.Forms.ObjectChangedEventArgs> ObjectChanged;

        /// <summary>
        /// Passes the edited config as the changed object. The argument is a TreeUpdateTypes value:
        /// CurrentNode for channel number and copy-channel-number changes, None for all others.
        /// </summary>
        private void OnObjectChanged(object changeArgument)
        {
            ObjectChanged?.Invoke(this, new Scada.Forms.ObjectChangedEventArgs(eventConfig, changeArgument));
        }

        public void SetFocus()
        {
            numCnlNum.Select();
        }

        private void chkSendOnFiring_CheckedChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.SendOnFiring = chkSendOnFiring.Checked;
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
            }
        }

        private void chkSendOnNorm_CheckedChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.SendOnNorm = chkSendOnNorm.Checked;
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
            }
        }

        private void chkCopyCnlNum_CheckedChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.CopyCnlNum = chkCopyCnlNum.Checked;
                // CurrentNode, unlike the None used by most handlers, signals that the current
                // tree node needs updating.
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.CurrentNode);
                pnlCnlNum.Enabled = !chkCopyCnlNum.Checked;
            }
        }

        private void chkCopyCnlData_CheckedChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.CopyCnlData = chkCopyCnlData.Checked;
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
                pnlCnlData.Enabled = !chkCopyCnlData.Checked;
            }
        }

        private void numCnlNum_ValueChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                // Both numeric boxes have a maximum of int.MaxValue, so this conversion stays in
                // int range.
                eventConfig.CnlNum = System.Convert.ToInt32(numCnlNum.Value);
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.CurrentNode);
            }
        }

        /// <summary>
        /// The dialog opens with the current number preselected. On OK the number is written to
        /// numCnlNum, and its ValueChanged handler updates the config.
        /// </summary>
        private void btnSelectCnl_Click(object sender, System.EventArgs e)
        {
            if (ConfigDataset != null)
            {
                // select input channel
                Scada.Forms.Forms.FrmCnlSelect cnlSelectForm = new Scada.Forms.Forms.FrmCnlSelect(ConfigDataset)
                {
                    MultiSelect = false,
                    SelectedCnlNum = System.Convert.ToInt32(numCnlNum.Value),
                };

                if (cnlSelectForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    numCnlNum.Value = cnlSelectForm.SelectedCnlNum;
                }
            }
        }

        private void txtCnlVal_Enter(object sender, System.EventArgs e)
        {
            cnlValChanged = false;
        }

        private void txtCnlVal_TextChanged(object sender, System.EventArgs e)
        {
            cnlValChanged = true;
        }

        /// <summary>
        /// The parameter e is never read, which lets the KeyDown handlers pass null. On a parse
        /// failure the text turns red and an error is shown, but e.Cancel is not set and the config
        /// keeps its old value.
        /// </summary>
        private void txtCnlVal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (eventConfig != null && cnlValChanged)
            {
                // parse channel value
                if (Scada.ScadaUtils.TryParseDouble(txtCnlVal.Text, out double cnlVal))
                {
                    // The flag stays set after a successful commit, so a later Validating during
                    // the same focus visit parses again and raises ObjectChanged again.
                    eventConfig.CnlVal = cnlVal;
                    txtCnlVal.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
                    OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
                }
                else
                {
                    txtCnlVal.ForeColor = System.Drawing.Color.Red;
                    Scada.Forms.ScadaUiUtils.ShowError(Scada.Lang.CommonPhrases.RealRequired);
                }
            }
        }

        /// <summary>
        /// Enter commits the typed value without moving focus out of the box.
        /// </summary>
        private void txtCnlVal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtCnlVal_Validating(null, null);
            }
        }

        private void numCnlStat_ValueChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.CnlStat = System.Convert.ToInt32(numCnlStat.Value);
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
            }
        }

        /// <summary>
        /// Picks a channel status ID from the dataset's status table. The result reaches the config
        /// through numCnlStat_ValueChanged.
        /// </summary>
        private void btnSelectCnlStat_Click(object sender, System.EventArgs e)
        {
            if (ConfigDataset != null)
            {
                // select channel status
                Scada.Forms.Forms.FrmEntitySelect cnlStatSelectForm = new Scada.Forms.Forms.FrmEntitySelect(
                    ConfigDataset.CnlStatusTable)
                {
                    MultiSelect = false,
                    SelectedID = System.Convert.ToInt32(numCnlStat.Value),
                };

                if (cnlStatSelectForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    numCnlStat.Value = cnlStatSelectForm.SelectedID;
                }
            }
        }

        private void cbSeverity_Enter(object sender, System.EventArgs e)
        {
            severityChanged = false;
        }

        private void cbSeverity_TextChanged(object sender, System.EventArgs e)
        {
            severityChanged = true;
        }

        /// <summary>
        /// cbSeverity keeps the default DropDown style, so a user can type free text as well as
        /// pick an item. A picked item supplies its Value. Otherwise the leading integer of the
        /// trimmed text is parsed.
        /// </summary>
        private void cbSeverity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (eventConfig != null && severityChanged)
            {
                if (cbSeverity.SelectedItem is SeverityItem selectedSeverity)
                {
                    eventConfig.Severity = selectedSeverity.Value;
                    cbSeverity.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
                    OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
                }
                else
                {
                    string text = cbSeverity.Text.TrimStart();
                    // After TrimStart the index is either -1 or greater than 0. For example, "3
                    // (note)" has index 1, so "3" is parsed as 3. "42" has no space, so the whole
                    // text is parsed. An empty or non-numeric text fails and turns red.
                    int index = text.IndexOf(' ');

                    if (int.TryParse(index > 0 ? text[..index] : text, out int severity))
                    {
                        eventConfig.Severity = severity;
                        cbSeverity.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
                        OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
                    }
                    else
                    {
                        cbSeverity.ForeColor = System.Drawing.Color.Red;
                        Scada.Forms.ScadaUiUtils.ShowError(Scada.Lang.CommonPhrases.IntegerRequired);
                    }
                }
            }
        }

        private void cbSeverity_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                cbSeverity_Validating(null, null);
            }
        }

        private void chkAckRequired_CheckedChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.AckRequired = chkAckRequired.Checked;
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
            }
        }

        /// <summary>
        /// SelectedIndex is set to 0 in the null branch of ShowEventConfig while the config field
        /// is null, so that reset does not reach any config.
        /// </summary>
        private void cbTextFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.TextFormat = (Scada.Data.Models.EventTextFormat)cbTextFormat.SelectedIndex;
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
            }
        }

        /// <summary>
        /// Unlike the channel value, custom text is written to the config on every keystroke.
        /// </summary>
        private void txtText_TextChanged(object sender, System.EventArgs e)
        {
            if (eventConfig != null)
            {
                eventConfig.Text = txtText.Text;
                OnObjectChanged(Scada.Forms.TreeUpdateTypes.None);
            }
        }


        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler named in this class. cbTextFormat is a
        /// DropDownList, so its index is always -1 or a listed item. The numeric boxes keep the
        /// default minimum and have a maximum of int.MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            gbEvent = new System.Windows.Forms.GroupBox();
            txtText = new System.Windows.Forms.TextBox();
            lblText = new System.Windows.Forms.Label();
            cbTextFormat = new System.Windows.Forms.ComboBox();
            lblTextFormat = new System.Windows.Forms.Label();
            chkAckRequired = new System.Windows.Forms.CheckBox();
            cbSeverity = new System.Windows.Forms.ComboBox();
            lblSeverity = new System.Windows.Forms.Label();
            pnlCnlData = new System.Windows.Forms.Panel();
            lblCnlVal = new System.Windows.Forms.Label();
            txtCnlVal = new System.Windows.Forms.TextBox();
            lblCnlStat = new System.Windows.Forms.Label();
            numCnlStat = new System.Windows.Forms.NumericUpDown();
            btnSelectCnlStat = new System.Windows.Forms.Button();
            pnlCnlNum = new System.Windows.Forms.Panel();
            lblCnlNum = new System.Windows.Forms.Label();
            numCnlNum = new System.Windows.Forms.NumericUpDown();
            btnSelectCnl = new System.Windows.Forms.Button();
            chkCopyCnlData = new System.Windows.Forms.CheckBox();
            chkCopyCnlNum = new System.Windows.Forms.CheckBox();
            chkSendOnNorm = new System.Windows.Forms.CheckBox();
            chkSendOnFiring = new System.Windows.Forms.CheckBox();
            gbEvent.SuspendLayout();
            pnlCnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numCnlStat).BeginInit();
            pnlCnlNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numCnlNum).BeginInit();
            SuspendLayout();
            // 
            // gbEvent
            // 
            gbEvent.Controls.Add(txtText);
            gbEvent.Controls.Add(lblText);
            gbEvent.Controls.Add(cbTextFormat);
            gbEvent.Controls.Add(lblTextFormat);
            gbEvent.Controls.Add(chkAckRequired);
            gbEvent.Controls.Add(cbSeverity);
            gbEvent.Controls.Add(lblSeverity);
            gbEvent.Controls.Add(pnlCnlData);
            gbEvent.Controls.Add(pnlCnlNum);
            gbEvent.Controls.Add(chkCopyCnlData);
            gbEvent.Controls.Add(chkCopyCnlNum);
            gbEvent.Controls.Add(chkSendOnNorm);
            gbEvent.Controls.Add(chkSendOnFiring);
            gbEvent.Location = new System.Drawing.Point(0, 0);
            gbEvent.Name = "gbEvent";
            gbEvent.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            gbEvent.Size = new System.Drawing.Size(404, 462);
            gbEvent.TabIndex = 0;
            gbEvent.TabStop = false;
            gbEvent.Text = "Event";
            // 
            // txtText
            // 
            txtText.Location = new System.Drawing.Point(13, 369);
            txtText.Name = "txtText";
            txtText.Size = new System.Drawing.Size(378, 23);
            txtText.TabIndex = 12;
            txtText.TextChanged += txtText_TextChanged;
            // 
            // lblText
            // 
            lblText.AutoSize = true;
            lblText.Location = new System.Drawing.Point(10, 351);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(71, 15);
            lblText.TabIndex = 11;
            lblText.Text = "Custom text";
            // 
            // cbTextFormat
            // 
            cbTextFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTextFormat.FormattingEnabled = true;
            cbTextFormat.Items.AddRange(new object[] { "Full", "Auto text", "Custom text", "Command" });
            cbTextFormat.Location = new System.Drawing.Point(13, 318);
            cbTextFormat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbTextFormat.Name = "cbTextFormat";
            cbTextFormat.Size = new System.Drawing.Size(189, 23);
            cbTextFormat.TabIndex = 10;
            cbTextFormat.SelectedIndexChanged += cbTextFormat_SelectedIndexChanged;
            // 
            // lblTextFormat
            // 
            lblTextFormat.AutoSize = true;
            lblTextFormat.Location = new System.Drawing.Point(10, 300);
            lblTextFormat.Name = "lblTextFormat";
            lblTextFormat.Size = new System.Drawing.Size(67, 15);
            lblTextFormat.TabIndex = 9;
            lblTextFormat.Text = "Text format";
            // 
            // chkAckRequired
            // 
            chkAckRequired.AutoSize = true;
            chkAckRequired.Location = new System.Drawing.Point(13, 271);
            chkAckRequired.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            chkAckRequired.Name = "chkAckRequired";
            chkAckRequired.Size = new System.Drawing.Size(173, 19);
            chkAckRequired.TabIndex = 8;
            chkAckRequired.Text = "Acknowledgement required";
            chkAckRequired.UseVisualStyleBackColor = true;
            chkAckRequired.CheckedChanged += chkAckRequired_CheckedChanged;
            // 
            // cbSeverity
            // 
            cbSeverity.FormattingEnabled = true;
            cbSeverity.Location = new System.Drawing.Point(13, 235);
            cbSeverity.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbSeverity.Name = "cbSeverity";
            cbSeverity.Size = new System.Drawing.Size(189, 23);
            cbSeverity.TabIndex = 7;
            cbSeverity.TextChanged += cbSeverity_TextChanged;
            cbSeverity.Enter += cbSeverity_Enter;
            cbSeverity.KeyDown += cbSeverity_KeyDown;
            cbSeverity.Validating += cbSeverity_Validating;
            // 
            // lblSeverity
            // 
            lblSeverity.AutoSize = true;
            lblSeverity.Location = new System.Drawing.Point(10, 217);
            lblSeverity.Name = "lblSeverity";
            lblSeverity.Size = new System.Drawing.Size(48, 15);
            lblSeverity.TabIndex = 6;
            lblSeverity.Text = "Severity";
            // 
            // pnlCnlData
            // 
            pnlCnlData.Controls.Add(lblCnlVal);
            pnlCnlData.Controls.Add(txtCnlVal);
            pnlCnlData.Controls.Add(lblCnlStat);
            pnlCnlData.Controls.Add(numCnlStat);
            pnlCnlData.Controls.Add(btnSelectCnlStat);
            pnlCnlData.Location = new System.Drawing.Point(13, 166);
            pnlCnlData.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            pnlCnlData.Name = "pnlCnlData";
            pnlCnlData.Size = new System.Drawing.Size(378, 41);
            pnlCnlData.TabIndex = 5;
            // 
            // lblCnlVal
            // 
            lblCnlVal.AutoSize = true;
            lblCnlVal.Location = new System.Drawing.Point(-3, 0);
            lblCnlVal.Name = "lblCnlVal";
            lblCnlVal.Size = new System.Drawing.Size(82, 15);
            lblCnlVal.TabIndex = 0;
            lblCnlVal.Text = "Channel value";
            // 
            // txtCnlVal
            // 
            txtCnlVal.Location = new System.Drawing.Point(0, 18);
            txtCnlVal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtCnlVal.Name = "txtCnlVal";
            txtCnlVal.Size = new System.Drawing.Size(189, 23);
            txtCnlVal.TabIndex = 1;
            txtCnlVal.TextChanged += txtCnlVal_TextChanged;
            txtCnlVal.Enter += txtCnlVal_Enter;
            txtCnlVal.KeyDown += txtCnlVal_KeyDown;
            txtCnlVal.Validating += txtCnlVal_Validating;
            // 
            // lblCnlStat
            // 
            lblCnlStat.AutoSize = true;
            lblCnlStat.Location = new System.Drawing.Point(192, 0);
            lblCnlStat.Name = "lblCnlStat";
            lblCnlStat.Size = new System.Drawing.Size(85, 15);
            lblCnlStat.TabIndex = 2;
            lblCnlStat.Text = "Channel status";
            // 
            // numCnlStat
            // 
            numCnlStat.Location = new System.Drawing.Point(195, 18);
            numCnlStat.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCnlStat.Name = "numCnlStat";
            numCnlStat.Size = new System.Drawing.Size(154, 23);
            numCnlStat.TabIndex = 3;
            numCnlStat.ValueChanged += numCnlStat_ValueChanged;
            // 
            // btnSelectCnlStat
            // 
            btnSelectCnlStat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnSelectCnlStat.Image = Properties.Resources.find;
            btnSelectCnlStat.Location = new System.Drawing.Point(355, 18);
            btnSelectCnlStat.Name = "btnSelectCnlStat";
            btnSelectCnlStat.Size = new System.Drawing.Size(23, 23);
            btnSelectCnlStat.TabIndex = 4;
            btnSelectCnlStat.UseVisualStyleBackColor = true;
            btnSelectCnlStat.Click += btnSelectCnlStat_Click;
            // 
            // pnlCnlNum
            // 
            pnlCnlNum.Controls.Add(lblCnlNum);
            pnlCnlNum.Controls.Add(numCnlNum);
            pnlCnlNum.Controls.Add(btnSelectCnl);
            pnlCnlNum.Location = new System.Drawing.Point(13, 115);
            pnlCnlNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            pnlCnlNum.Name = "pnlCnlNum";
            pnlCnlNum.Size = new System.Drawing.Size(378, 41);
            pnlCnlNum.TabIndex = 4;
            // 
            // lblCnlNum
            // 
            lblCnlNum.AutoSize = true;
            lblCnlNum.Location = new System.Drawing.Point(-3, 0);
            lblCnlNum.Name = "lblCnlNum";
            lblCnlNum.Size = new System.Drawing.Size(51, 15);
            lblCnlNum.TabIndex = 0;
            lblCnlNum.Text = "Channel";
            // 
            // numCnlNum
            // 
            numCnlNum.Location = new System.Drawing.Point(0, 18);
            numCnlNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCnlNum.Name = "numCnlNum";
            numCnlNum.Size = new System.Drawing.Size(100, 23);
            numCnlNum.TabIndex = 1;
            numCnlNum.ValueChanged += numCnlNum_ValueChanged;
            // 
            // btnSelectCnl
            // 
            btnSelectCnl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnSelectCnl.Image = Properties.Resources.find;
            btnSelectCnl.Location = new System.Drawing.Point(106, 18);
            btnSelectCnl.Name = "btnSelectCnl";
            btnSelectCnl.Size = new System.Drawing.Size(23, 23);
            btnSelectCnl.TabIndex = 2;
            btnSelectCnl.UseVisualStyleBackColor = true;
            btnSelectCnl.Click += btnSelectCnl_Click;
            // 
            // chkCopyCnlData
            // 
            chkCopyCnlData.AutoSize = true;
            chkCopyCnlData.Location = new System.Drawing.Point(13, 86);
            chkCopyCnlData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            chkCopyCnlData.Name = "chkCopyCnlData";
            chkCopyCnlData.Size = new System.Drawing.Size(125, 19);
            chkCopyCnlData.TabIndex = 3;
            chkCopyCnlData.Text = "Copy channel data";
            chkCopyCnlData.UseVisualStyleBackColor = true;
            chkCopyCnlData.CheckedChanged += chkCopyCnlData_CheckedChanged;
            // 
            // chkCopyCnlNum
            // 
            chkCopyCnlNum.AutoSize = true;
            chkCopyCnlNum.Location = new System.Drawing.Point(13, 54);
            chkCopyCnlNum.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            chkCopyCnlNum.Name = "chkCopyCnlNum";
            chkCopyCnlNum.Size = new System.Drawing.Size(144, 19);
            chkCopyCnlNum.TabIndex = 2;
            chkCopyCnlNum.Text = "Copy channel number";
            chkCopyCnlNum.UseVisualStyleBackColor = true;
            chkCopyCnlNum.CheckedChanged += chkCopyCnlNum_CheckedChanged;
            // 
            // chkSendOnNorm
            // 
            chkSendOnNorm.AutoSize = true;
            chkSendOnNorm.Location = new System.Drawing.Point(119, 22);
            chkSendOnNorm.Name = "chkSendOnNorm";
            chkSendOnNorm.Size = new System.Drawing.Size(118, 19);
            chkSendOnNorm.TabIndex = 1;
            chkSendOnNorm.Text = "On normalization";
            chkSendOnNorm.UseVisualStyleBackColor = true;
            chkSendOnNorm.CheckedChanged += chkSendOnNorm_CheckedChanged;
            // 
            // chkSendOnFiring
            // 
            chkSendOnFiring.AutoSize = true;
            chkSendOnFiring.Location = new System.Drawing.Point(13, 22);
            chkSendOnFiring.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            chkSendOnFiring.Name = "chkSendOnFiring";
            chkSendOnFiring.Size = new System.Drawing.Size(73, 19);
            chkSendOnFiring.TabIndex = 0;
            chkSendOnFiring.Text = "On firing";
            chkSendOnFiring.UseVisualStyleBackColor = true;
            chkSendOnFiring.CheckedChanged += chkSendOnFiring_CheckedChanged;
            // 
            // CtrlTriggerEvent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbEvent);
            Name = "CtrlTriggerEvent";
            Size = new System.Drawing.Size(404, 462);
            gbEvent.ResumeLayout(false);
            gbEvent.PerformLayout();
            pnlCnlData.ResumeLayout(false);
            pnlCnlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numCnlStat).EndInit();
            pnlCnlNum.ResumeLayout(false);
            pnlCnlNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numCnlNum).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Represents a severity item.
        /// </summary>
        private record SeverityItem(Scada.Data.Const.KnownSeverity Severity, string Name)
        {
            /// <summary>
            /// Gets the severity value.
            /// </summary>
            public int Value => (int)Severity;


            /// <summary>
            /// Returns a string that represents the item.
            /// </summary>
            public override string ToString()
            {
                // For example, an item with Value 0 named Default shows "0 (Default)". This is the
                // number-then-space form that cbSeverity_Validating parses from typed text.
                return Value + " (" + Name + ")";
            }
        }
    }
}
