namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlEvTrigger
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
            txtText = new System.Windows.Forms.TextBox();
            cbTextCompareOper = new System.Windows.Forms.ComboBox();
            lblText = new System.Windows.Forms.Label();
            numMaxSeverity = new System.Windows.Forms.NumericUpDown();
            numMinSeverity = new System.Windows.Forms.NumericUpDown();
            chkSeverity = new System.Windows.Forms.CheckBox();
            btnSelectCnlStat = new System.Windows.Forms.Button();
            txtCnlStat = new System.Windows.Forms.TextBox();
            lblCnlStat = new System.Windows.Forms.Label();
            btnEditCnlValCond = new System.Windows.Forms.Button();
            txtCnlValCond = new System.Windows.Forms.TextBox();
            chkCnlVal = new System.Windows.Forms.CheckBox();
            lblCnlVal = new System.Windows.Forms.Label();
            lblSeverity = new System.Windows.Forms.Label();
            ctrlCnlFilter = new CtrlCnlFilter();
            txtName = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            txtID = new System.Windows.Forms.TextBox();
            lblID = new System.Windows.Forms.Label();
            chkActive = new System.Windows.Forms.CheckBox();
            gbTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numMaxSeverity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numMinSeverity).BeginInit();
            SuspendLayout();
            // 
            // gbTrigger
            // 
            gbTrigger.Controls.Add(txtText);
            gbTrigger.Controls.Add(cbTextCompareOper);
            gbTrigger.Controls.Add(lblText);
            gbTrigger.Controls.Add(numMaxSeverity);
            gbTrigger.Controls.Add(numMinSeverity);
            gbTrigger.Controls.Add(chkSeverity);
            gbTrigger.Controls.Add(btnSelectCnlStat);
            gbTrigger.Controls.Add(txtCnlStat);
            gbTrigger.Controls.Add(lblCnlStat);
            gbTrigger.Controls.Add(btnEditCnlValCond);
            gbTrigger.Controls.Add(txtCnlValCond);
            gbTrigger.Controls.Add(chkCnlVal);
            gbTrigger.Controls.Add(lblCnlVal);
            gbTrigger.Controls.Add(lblSeverity);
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
            gbTrigger.Text = "Event Trigger";
            // 
            // txtText
            // 
            txtText.Location = new System.Drawing.Point(120, 398);
            txtText.Name = "txtText";
            txtText.Size = new System.Drawing.Size(271, 23);
            txtText.TabIndex = 19;
            txtText.TextChanged += txtText_TextChanged;
            // 
            // cbTextCompareOper
            // 
            cbTextCompareOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTextCompareOper.FormattingEnabled = true;
            cbTextCompareOper.Items.AddRange(new object[] { "Do not check", "Equals", "Contains" });
            cbTextCompareOper.Location = new System.Drawing.Point(13, 398);
            cbTextCompareOper.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbTextCompareOper.Name = "cbTextCompareOper";
            cbTextCompareOper.Size = new System.Drawing.Size(102, 23);
            cbTextCompareOper.TabIndex = 18;
            cbTextCompareOper.SelectedIndexChanged += cbTextCompareOper_SelectedIndexChanged;
            // 
            // lblText
            // 
            lblText.AutoSize = true;
            lblText.Location = new System.Drawing.Point(10, 380);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(72, 15);
            lblText.TabIndex = 17;
            lblText.Text = "Custom text";
            // 
            // numMaxSeverity
            // 
            numMaxSeverity.Location = new System.Drawing.Point(120, 347);
            numMaxSeverity.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numMaxSeverity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numMaxSeverity.Name = "numMaxSeverity";
            numMaxSeverity.Size = new System.Drawing.Size(80, 23);
            numMaxSeverity.TabIndex = 16;
            numMaxSeverity.ValueChanged += numMaxSeverity_ValueChanged;
            // 
            // numMinSeverity
            // 
            numMinSeverity.Location = new System.Drawing.Point(34, 347);
            numMinSeverity.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numMinSeverity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numMinSeverity.Name = "numMinSeverity";
            numMinSeverity.Size = new System.Drawing.Size(80, 23);
            numMinSeverity.TabIndex = 15;
            numMinSeverity.ValueChanged += numMinSeverity_ValueChanged;
            // 
            // chkSeverity
            // 
            chkSeverity.AutoSize = true;
            chkSeverity.Location = new System.Drawing.Point(13, 351);
            chkSeverity.Name = "chkSeverity";
            chkSeverity.Size = new System.Drawing.Size(15, 14);
            chkSeverity.TabIndex = 14;
            chkSeverity.UseVisualStyleBackColor = true;
            chkSeverity.CheckedChanged += chkSeverity_CheckedChanged;
            // 
            // btnSelectCnlStat
            // 
            btnSelectCnlStat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectCnlStat.Image = Properties.Resources.find;
            btnSelectCnlStat.Location = new System.Drawing.Point(368, 296);
            btnSelectCnlStat.Name = "btnSelectCnlStat";
            btnSelectCnlStat.Size = new System.Drawing.Size(23, 23);
            btnSelectCnlStat.TabIndex = 12;
            btnSelectCnlStat.UseVisualStyleBackColor = true;
            // 
            // txtCnlStat
            // 
            txtCnlStat.Location = new System.Drawing.Point(235, 296);
            txtCnlStat.Name = "txtCnlStat";
            txtCnlStat.Size = new System.Drawing.Size(127, 23);
            txtCnlStat.TabIndex = 11;
            // 
            // lblCnlStat
            // 
            lblCnlStat.AutoSize = true;
            lblCnlStat.Location = new System.Drawing.Point(232, 278);
            lblCnlStat.Name = "lblCnlStat";
            lblCnlStat.Size = new System.Drawing.Size(96, 15);
            lblCnlStat.TabIndex = 10;
            lblCnlStat.Text = "Channel statuses";
            // 
            // btnEditCnlValCond
            // 
            btnEditCnlValCond.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditCnlValCond.Image = Properties.Resources.edit;
            btnEditCnlValCond.Location = new System.Drawing.Point(206, 296);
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
            txtCnlValCond.Size = new System.Drawing.Size(166, 23);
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
            // lblSeverity
            // 
            lblSeverity.AutoSize = true;
            lblSeverity.Location = new System.Drawing.Point(10, 329);
            lblSeverity.Name = "lblSeverity";
            lblSeverity.Size = new System.Drawing.Size(109, 15);
            lblSeverity.TabIndex = 13;
            lblSeverity.Text = "Severity (min, max)";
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
            // CtrlEvTrigger
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbTrigger);
            Name = "CtrlEvTrigger";
            Size = new System.Drawing.Size(404, 462);
            gbTrigger.ResumeLayout(false);
            gbTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numMaxSeverity).EndInit();
            ((System.ComponentModel.ISupportInitialize)numMinSeverity).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbTrigger;
        private System.Windows.Forms.Button btnEditCnlValCond;
        private System.Windows.Forms.TextBox txtCnlValCond;
        private System.Windows.Forms.Label lblCnlVal;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.ComboBox cbTextCompareOper;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label lblCnlStat;
        private System.Windows.Forms.CheckBox chkCnlVal;
        private System.Windows.Forms.Label lblSeverity;
        private System.Windows.Forms.NumericUpDown numMinSeverity;
        private System.Windows.Forms.CheckBox chkSeverity;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Button btnSelectCnlStat;
        private System.Windows.Forms.NumericUpDown numMaxSeverity;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private CtrlCnlFilter ctrlCnlFilter;
        private System.Windows.Forms.TextBox txtCnlStat;
    }
}
