namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    partial class FrmCnlConditionEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnSelectCnl = new System.Windows.Forms.Button();
            numCnlNum = new System.Windows.Forms.NumericUpDown();
            lblCnlNum = new System.Windows.Forms.Label();
            ctrlCondition = new Scada.Server.Modules.ModAutoControl.View.Controls.CtrlCondition();
            btnCancel = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)numCnlNum).BeginInit();
            SuspendLayout();
            // 
            // btnSelectCnl
            // 
            btnSelectCnl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnSelectCnl.Image = Properties.Resources.find;
            btnSelectCnl.Location = new System.Drawing.Point(118, 27);
            btnSelectCnl.Name = "btnSelectCnl";
            btnSelectCnl.Size = new System.Drawing.Size(23, 23);
            btnSelectCnl.TabIndex = 2;
            btnSelectCnl.UseVisualStyleBackColor = true;
            btnSelectCnl.Click += btnSelectCnl_Click;
            // 
            // numCnlNum
            // 
            numCnlNum.Location = new System.Drawing.Point(12, 27);
            numCnlNum.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numCnlNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCnlNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numCnlNum.Name = "numCnlNum";
            numCnlNum.Size = new System.Drawing.Size(100, 23);
            numCnlNum.TabIndex = 1;
            numCnlNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblCnlNum
            // 
            lblCnlNum.AutoSize = true;
            lblCnlNum.Location = new System.Drawing.Point(9, 9);
            lblCnlNum.Name = "lblCnlNum";
            lblCnlNum.Size = new System.Drawing.Size(51, 15);
            lblCnlNum.TabIndex = 0;
            lblCnlNum.Text = "Channel";
            // 
            // ctrlCondition
            // 
            ctrlCondition.Condition = null;
            ctrlCondition.Location = new System.Drawing.Point(12, 60);
            ctrlCondition.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            ctrlCondition.Name = "ctrlCondition";
            ctrlCondition.Size = new System.Drawing.Size(310, 129);
            ctrlCondition.TabIndex = 3;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(247, 202);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(166, 202);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // FrmCnlConditionEdit
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(334, 237);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(ctrlCondition);
            Controls.Add(btnSelectCnl);
            Controls.Add(numCnlNum);
            Controls.Add(lblCnlNum);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCnlConditionEdit";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Condition on Channel Value";
            Load += FrmCnlConditionEdit_Load;
            ((System.ComponentModel.ISupportInitialize)numCnlNum).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSelectCnl;
        private System.Windows.Forms.NumericUpDown numCnlNum;
        private System.Windows.Forms.Label lblCnlNum;
        private Scada.Server.Modules.ModAutoControl.View.Controls.CtrlCondition ctrlCondition;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
