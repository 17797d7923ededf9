namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlCnlDataChangeTrigger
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
            numMaxRate = new System.Windows.Forms.NumericUpDown();
            lblMaxRate = new System.Windows.Forms.Label();
            btnSelectCnl = new System.Windows.Forms.Button();
            numCnlNum = new System.Windows.Forms.NumericUpDown();
            lblCnlNum = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            txtID = new System.Windows.Forms.TextBox();
            lblID = new System.Windows.Forms.Label();
            chkActive = new System.Windows.Forms.CheckBox();
            gbTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numMaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numCnlNum).BeginInit();
            SuspendLayout();
            // 
            // gbTrigger
            // 
            gbTrigger.Controls.Add(numMaxRate);
            gbTrigger.Controls.Add(lblMaxRate);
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
            gbTrigger.Text = "Channel Data Change Trigger";
            // 
            // numMaxRate
            // 
            numMaxRate.Location = new System.Drawing.Point(13, 164);
            numMaxRate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numMaxRate.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numMaxRate.Name = "numMaxRate";
            numMaxRate.Size = new System.Drawing.Size(100, 23);
            numMaxRate.TabIndex = 9;
            numMaxRate.ValueChanged += numMaxRate_ValueChanged;
            // 
            // lblMaxRate
            // 
            lblMaxRate.AutoSize = true;
            lblMaxRate.Location = new System.Drawing.Point(10, 146);
            lblMaxRate.Name = "lblMaxRate";
            lblMaxRate.Size = new System.Drawing.Size(151, 15);
            lblMaxRate.TabIndex = 8;
            lblMaxRate.Text = "Max rate of change, units/s";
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
            // CtrlCnlDataChangeTrigger
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbTrigger);
            Name = "CtrlCnlDataChangeTrigger";
            Size = new System.Drawing.Size(404, 462);
            gbTrigger.ResumeLayout(false);
            gbTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numMaxRate).EndInit();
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
        private System.Windows.Forms.Label lblMaxRate;
        private System.Windows.Forms.NumericUpDown numMaxRate;
    }
}
