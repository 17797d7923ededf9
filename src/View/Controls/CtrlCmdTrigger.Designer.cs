namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlCmdTrigger
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gbTrigger = new System.Windows.Forms.GroupBox();
            chkTransmitCmd = new System.Windows.Forms.CheckBox();
            txtCmdDataStr = new System.Windows.Forms.TextBox();
            cbCmdDataCompareOper = new System.Windows.Forms.ComboBox();
            lblCmdData = new System.Windows.Forms.Label();
            txtCmdVal = new System.Windows.Forms.TextBox();
            chkCmdVal = new System.Windows.Forms.CheckBox();
            lblCmdVal = new System.Windows.Forms.Label();
            btnSelectCnl = new System.Windows.Forms.Button();
            numCnlNum = new System.Windows.Forms.NumericUpDown();
            lblCnlNum = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            txtID = new System.Windows.Forms.TextBox();
            lblID = new System.Windows.Forms.Label();
            chkActive = new System.Windows.Forms.CheckBox();
            gbTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numCnlNum).BeginInit();
            SuspendLayout();
            // 
            // gbTrigger
            // 
            gbTrigger.Controls.Add(chkTransmitCmd);
            gbTrigger.Controls.Add(txtCmdDataStr);
            gbTrigger.Controls.Add(cbCmdDataCompareOper);
            gbTrigger.Controls.Add(lblCmdData);
            gbTrigger.Controls.Add(txtCmdVal);
            gbTrigger.Controls.Add(chkCmdVal);
            gbTrigger.Controls.Add(lblCmdVal);
            gbTrigger.Controls.Add(btnSelectCnl);
            gbTrigger.Controls.Add(numCnlNum);
            gbTrigger.Controls.Add(lblCnlNum);
            gbTrigger.Controls.Add(txtName);
            gbTrigger.Controls.Add(lblName);
            gbTrigger.Controls.Add(txtID);
            gbTrigger.Controls.Add(lblID);
            gbTrigger.Controls.Add(chkActive);
            gbTrigger.Location = new System.Drawing.Point(0, 0);
            gbTrigger.Name = "gbTrigger";
            gbTrigger.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            gbTrigger.Size = new System.Drawing.Size(404, 462);
            gbTrigger.TabIndex = 0;
            gbTrigger.TabStop = false;
            gbTrigger.Text = "Command Trigger";
            // 
            // chkTransmitCmd
            // 
            chkTransmitCmd.AutoSize = true;
            chkTransmitCmd.Location = new System.Drawing.Point(13, 248);
            chkTransmitCmd.Name = "chkTransmitCmd";
            chkTransmitCmd.Size = new System.Drawing.Size(124, 19);
            chkTransmitCmd.TabIndex = 14;
            chkTransmitCmd.Text = "Transmit command";
            chkTransmitCmd.UseVisualStyleBackColor = true;
            chkTransmitCmd.CheckedChanged += chkTransmitCmd_CheckedChanged;
            // 
            // txtCmdDataStr
            // 
            txtCmdDataStr.Location = new System.Drawing.Point(120, 215);
            txtCmdDataStr.Name = "txtCmdDataStr";
            txtCmdDataStr.Size = new System.Drawing.Size(271, 23);
            txtCmdDataStr.TabIndex = 13;
            txtCmdDataStr.TextChanged += txtCmdDataStr_TextChanged;
            // 
            // cbCmdDataCompareOper
            // 
            cbCmdDataCompareOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCmdDataCompareOper.FormattingEnabled = true;
            cbCmdDataCompareOper.Items.AddRange(new object[] { "Do not check", "Equals", "Contains" });
            cbCmdDataCompareOper.Location = new System.Drawing.Point(13, 215);
            cbCmdDataCompareOper.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbCmdDataCompareOper.Name = "cbCmdDataCompareOper";
            cbCmdDataCompareOper.Size = new System.Drawing.Size(102, 23);
            cbCmdDataCompareOper.TabIndex = 12;
            cbCmdDataCompareOper.SelectedIndexChanged += cbCmdDataCompareOper_SelectedIndexChanged;
            // 
            // lblCmdData
            // 
            lblCmdData.AutoSize = true;
            lblCmdData.Location = new System.Drawing.Point(10, 197);
            lblCmdData.Name = "lblCmdData";
            lblCmdData.Size = new System.Drawing.Size(88, 15);
            lblCmdData.TabIndex = 11;
            lblCmdData.Text = "Command data";
            // 
            // txtCmdVal
            // 
            txtCmdVal.Location = new System.Drawing.Point(34, 164);
            txtCmdVal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtCmdVal.Name = "txtCmdVal";
            txtCmdVal.Size = new System.Drawing.Size(108, 23);
            txtCmdVal.TabIndex = 10;
            txtCmdVal.TextChanged += txtCmdVal_TextChanged;
            txtCmdVal.Enter += txtCmdVal_Enter;
            txtCmdVal.KeyDown += txtCmdVal_KeyDown;
            txtCmdVal.Validating += txtCmdVal_Validating;
            // 
            // chkCmdVal
            // 
            chkCmdVal.AutoSize = true;
            chkCmdVal.Location = new System.Drawing.Point(13, 168);
            chkCmdVal.Name = "chkCmdVal";
            chkCmdVal.Size = new System.Drawing.Size(15, 14);
            chkCmdVal.TabIndex = 9;
            chkCmdVal.UseVisualStyleBackColor = true;
            chkCmdVal.CheckedChanged += chkCmdVal_CheckedChanged;
            // 
            // lblCmdVal
            // 
            lblCmdVal.AutoSize = true;
            lblCmdVal.Location = new System.Drawing.Point(10, 146);
            lblCmdVal.Name = "lblCmdVal";
            lblCmdVal.Size = new System.Drawing.Size(94, 15);
            lblCmdVal.TabIndex = 8;
            lblCmdVal.Text = "Command value";
            // 
            // btnSelectCnl
            // 
            btnSelectCnl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectCnl.Image = Properties.Resources.find;
            btnSelectCnl.Location = new System.Drawing.Point(119, 113);
            btnSelectCnl.Name = "btnSelectCnl";
            btnSelectCnl.Size = new System.Drawing.Size(23, 23);
            btnSelectCnl.TabIndex = 7;
            btnSelectCnl.UseVisualStyleBackColor = true;
            btnSelectCnl.Click += btnSelectCnl_Click;
            // 
            // numCnlNum
            // 
            numCnlNum.Location = new System.Drawing.Point(13, 113);
            numCnlNum.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numCnlNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCnlNum.Name = "numCnlNum";
            numCnlNum.Size = new System.Drawing.Size(100, 23);
            numCnlNum.TabIndex = 6;
            numCnlNum.ValueChanged += numCnlNum_ValueChanged;
            // 
            // lblCnlNum
            // 
            lblCnlNum.AutoSize = true;
            lblCnlNum.Location = new System.Drawing.Point(10, 95);
            lblCnlNum.Name = "lblCnlNum";
            lblCnlNum.Size = new System.Drawing.Size(51, 15);
            lblCnlNum.TabIndex = 5;
            lblCnlNum.Text = "Channel";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(79, 62);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(312, 23);
            txtName.TabIndex = 4;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(76, 44);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(39, 15);
            lblName.TabIndex = 3;
            lblName.Text = "Name";
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(13, 62);
            txtID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtID.Name = "txtID";
            txtID.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(60, 23);
            txtID.TabIndex = 2;
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(10, 44);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(57, 15);
            lblID.TabIndex = 1;
            lblID.Text = "Trigger ID";
            // 
            // chkActive
            // 
            chkActive.AutoSize = true;
            chkActive.Location = new System.Drawing.Point(13, 22);
            chkActive.Name = "chkActive";
            chkActive.Size = new System.Drawing.Size(59, 19);
            chkActive.TabIndex = 0;
            chkActive.Text = "Active";
            chkActive.UseVisualStyleBackColor = true;
            chkActive.CheckedChanged += chkActive_CheckedChanged;
            // 
            // CtrlCmdTrigger
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbTrigger);
            Name = "CtrlCmdTrigger";
            Size = new System.Drawing.Size(404, 462);
            gbTrigger.ResumeLayout(false);
            gbTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numCnlNum).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbTrigger;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCnlNum;
        private System.Windows.Forms.NumericUpDown numCnlNum;
        private System.Windows.Forms.Button btnSelectCnl;
        private System.Windows.Forms.Label lblCmdVal;
        private System.Windows.Forms.CheckBox chkCmdVal;
        private System.Windows.Forms.TextBox txtCmdVal;
        private System.Windows.Forms.Label lblCmdData;
        private System.Windows.Forms.ComboBox cbCmdDataCompareOper;
        private System.Windows.Forms.TextBox txtCmdDataStr;
        private System.Windows.Forms.CheckBox chkTransmitCmd;
    }
}
