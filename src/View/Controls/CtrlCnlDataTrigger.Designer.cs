namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlCnlDataTrigger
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
            numRepeatCnt = new System.Windows.Forms.NumericUpDown();
            lblRepeatCnt = new System.Windows.Forms.Label();
            numRepeat = new System.Windows.Forms.NumericUpDown();
            lblRepeat = new System.Windows.Forms.Label();
            numDelay = new System.Windows.Forms.NumericUpDown();
            lblDelay = new System.Windows.Forms.Label();
            btnSelectCnlStat = new System.Windows.Forms.Button();
            txtCnlStat = new System.Windows.Forms.TextBox();
            lblCnlStat = new System.Windows.Forms.Label();
            txtDeadband = new System.Windows.Forms.TextBox();
            lblDeadband = new System.Windows.Forms.Label();
            btnEditCnlValCond = new System.Windows.Forms.Button();
            txtCnlValCond = new System.Windows.Forms.TextBox();
            chkCnlVal = new System.Windows.Forms.CheckBox();
            lblCnlVal = new System.Windows.Forms.Label();
            ctrlCnlFilter = new CtrlCnlFilter();
            txtName = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            txtID = new System.Windows.Forms.TextBox();
            lblID = new System.Windows.Forms.Label();
            chkActive = new System.Windows.Forms.CheckBox();
            gbTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numRepeatCnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numRepeat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numDelay).BeginInit();
            SuspendLayout();
            // 
            // gbTrigger
            // 
            gbTrigger.Controls.Add(numRepeatCnt);
            gbTrigger.Controls.Add(lblRepeatCnt);
            gbTrigger.Controls.Add(numRepeat);
            gbTrigger.Controls.Add(lblRepeat);
            gbTrigger.Controls.Add(numDelay);
            gbTrigger.Controls.Add(lblDelay);
            gbTrigger.Controls.Add(btnSelectCnlStat);
            gbTrigger.Controls.Add(txtCnlStat);
            gbTrigger.Controls.Add(lblCnlStat);
            gbTrigger.Controls.Add(txtDeadband);
            gbTrigger.Controls.Add(lblDeadband);
            gbTrigger.Controls.Add(btnEditCnlValCond);
            gbTrigger.Controls.Add(txtCnlValCond);
            gbTrigger.Controls.Add(chkCnlVal);
            gbTrigger.Controls.Add(lblCnlVal);
            gbTrigger.Controls.Add(ctrlCnlFilter);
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
            gbTrigger.Text = "Channel Data Trigger";
            // 
            // numRepeatCnt
            // 
            numRepeatCnt.Location = new System.Drawing.Point(269, 398);
            numRepeatCnt.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numRepeatCnt.Name = "numRepeatCnt";
            numRepeatCnt.Size = new System.Drawing.Size(122, 23);
            numRepeatCnt.TabIndex = 20;
            numRepeatCnt.ValueChanged += numRepeatCnt_ValueChanged;
            // 
            // lblRepeatCnt
            // 
            lblRepeatCnt.AutoSize = true;
            lblRepeatCnt.Location = new System.Drawing.Point(266, 380);
            lblRepeatCnt.Name = "lblRepeatCnt";
            lblRepeatCnt.Size = new System.Drawing.Size(74, 15);
            lblRepeatCnt.TabIndex = 19;
            lblRepeatCnt.Text = "Repeat count";
            // 
            // numRepeat
            // 
            numRepeat.Location = new System.Drawing.Point(141, 398);
            numRepeat.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numRepeat.Name = "numRepeat";
            numRepeat.Size = new System.Drawing.Size(122, 23);
            numRepeat.TabIndex = 18;
            numRepeat.ValueChanged += numRepeat_ValueChanged;
            // 
            // lblRepeat
            // 
            lblRepeat.AutoSize = true;
            lblRepeat.Location = new System.Drawing.Point(138, 380);
            lblRepeat.Name = "lblRepeat";
            lblRepeat.Size = new System.Drawing.Size(66, 15);
            lblRepeat.TabIndex = 17;
            lblRepeat.Text = "Repeat, sec";
            // 
            // numDelay
            // 
            numDelay.Location = new System.Drawing.Point(13, 398);
            numDelay.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numDelay.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numDelay.Name = "numDelay";
            numDelay.Size = new System.Drawing.Size(122, 23);
            numDelay.TabIndex = 16;
            numDelay.ValueChanged += numDelay_ValueChanged;
            // 
            // lblDelay
            // 
            lblDelay.AutoSize = true;
            lblDelay.Location = new System.Drawing.Point(10, 380);
            lblDelay.Name = "lblDelay";
            lblDelay.Size = new System.Drawing.Size(59, 15);
            lblDelay.TabIndex = 15;
            lblDelay.Text = "Delay, sec";
            // 
            // btnSelectCnlStat
            // 
            btnSelectCnlStat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectCnlStat.Image = Properties.Resources.find;
            btnSelectCnlStat.Location = new System.Drawing.Point(368, 347);
            btnSelectCnlStat.Name = "btnSelectCnlStat";
            btnSelectCnlStat.Size = new System.Drawing.Size(23, 23);
            btnSelectCnlStat.TabIndex = 14;
            btnSelectCnlStat.UseVisualStyleBackColor = true;
            // 
            // txtCnlStat
            // 
            txtCnlStat.Location = new System.Drawing.Point(13, 347);
            txtCnlStat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtCnlStat.Name = "txtCnlStat";
            txtCnlStat.Size = new System.Drawing.Size(349, 23);
            txtCnlStat.TabIndex = 13;
            // 
            // lblCnlStat
            // 
            lblCnlStat.AutoSize = true;
            lblCnlStat.Location = new System.Drawing.Point(10, 329);
            lblCnlStat.Name = "lblCnlStat";
            lblCnlStat.Size = new System.Drawing.Size(96, 15);
            lblCnlStat.TabIndex = 12;
            lblCnlStat.Text = "Channel statuses";
            // 
            // txtDeadband
            // 
            txtDeadband.Location = new System.Drawing.Point(291, 296);
            txtDeadband.Name = "txtDeadband";
            txtDeadband.Size = new System.Drawing.Size(100, 23);
            txtDeadband.TabIndex = 11;
            txtDeadband.TextChanged += txtDeadband_TextChanged;
            txtDeadband.Enter += txtDeadband_Enter;
            txtDeadband.KeyDown += txtDeadband_KeyDown;
            txtDeadband.Validating += txtDeadband_Validating;
            // 
            // lblDeadband
            // 
            lblDeadband.AutoSize = true;
            lblDeadband.Location = new System.Drawing.Point(288, 278);
            lblDeadband.Name = "lblDeadband";
            lblDeadband.Size = new System.Drawing.Size(58, 15);
            lblDeadband.TabIndex = 10;
            lblDeadband.Text = "Deadband";
            // 
            // btnEditCnlValCond
            // 
            btnEditCnlValCond.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditCnlValCond.Image = Properties.Resources.edit;
            btnEditCnlValCond.Location = new System.Drawing.Point(262, 296);
            btnEditCnlValCond.Name = "btnEditCnlValCond";
            btnEditCnlValCond.Size = new System.Drawing.Size(23, 23);
            btnEditCnlValCond.TabIndex = 9;
            btnEditCnlValCond.UseVisualStyleBackColor = true;
            btnEditCnlValCond.Click += btnEditCnlValCond_Click;
            // 
            // txtCnlValCond
            // 
            txtCnlValCond.Location = new System.Drawing.Point(34, 296);
            txtCnlValCond.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtCnlValCond.Name = "txtCnlValCond";
            txtCnlValCond.ReadOnly = true;
            txtCnlValCond.Size = new System.Drawing.Size(222, 23);
            txtCnlValCond.TabIndex = 8;
            txtCnlValCond.TabStop = false;
            // 
            // chkCnlVal
            // 
            chkCnlVal.AutoSize = true;
            chkCnlVal.Location = new System.Drawing.Point(13, 300);
            chkCnlVal.Name = "chkCnlVal";
            chkCnlVal.Size = new System.Drawing.Size(15, 14);
            chkCnlVal.TabIndex = 7;
            chkCnlVal.UseVisualStyleBackColor = true;
            chkCnlVal.CheckedChanged += chkCnlVal_CheckedChanged;
            // 
            // lblCnlVal
            // 
            lblCnlVal.AutoSize = true;
            lblCnlVal.Location = new System.Drawing.Point(10, 278);
            lblCnlVal.Name = "lblCnlVal";
            lblCnlVal.Size = new System.Drawing.Size(82, 15);
            lblCnlVal.TabIndex = 6;
            lblCnlVal.Text = "Channel value";
            // 
            // ctrlCnlFilter
            // 
            ctrlCnlFilter.CnlFilter = null;
            ctrlCnlFilter.ConfigDataset = null;
            ctrlCnlFilter.Location = new System.Drawing.Point(13, 95);
            ctrlCnlFilter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            ctrlCnlFilter.Name = "ctrlCnlFilter";
            ctrlCnlFilter.Size = new System.Drawing.Size(378, 173);
            ctrlCnlFilter.TabIndex = 5;
            ctrlCnlFilter.ObjectChanged += ctrlCnlFilter_ObjectChanged;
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
            // CtrlCnlDataTrigger
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbTrigger);
            Name = "CtrlCnlDataTrigger";
            Size = new System.Drawing.Size(404, 462);
            gbTrigger.ResumeLayout(false);
            gbTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numRepeatCnt).EndInit();
            ((System.ComponentModel.ISupportInitialize)numRepeat).EndInit();
            ((System.ComponentModel.ISupportInitialize)numDelay).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbTrigger;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private CtrlCnlFilter ctrlCnlFilter;
        private System.Windows.Forms.Label lblCnlVal;
        private System.Windows.Forms.CheckBox chkCnlVal;
        private System.Windows.Forms.TextBox txtCnlValCond;
        private System.Windows.Forms.Button btnEditCnlValCond;
        private System.Windows.Forms.Label lblDeadband;
        private System.Windows.Forms.TextBox txtDeadband;
        private System.Windows.Forms.Label lblCnlStat;
        private System.Windows.Forms.TextBox txtCnlStat;
        private System.Windows.Forms.Button btnSelectCnlStat;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.NumericUpDown numDelay;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.NumericUpDown numRepeat;
        private System.Windows.Forms.Label lblRepeatCnt;
        private System.Windows.Forms.NumericUpDown numRepeatCnt;
    }
}
