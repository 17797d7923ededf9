namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlCondition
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
            lblCondition1 = new System.Windows.Forms.Label();
            cbCompareOper1 = new System.Windows.Forms.ComboBox();
            txtCompareArg1 = new System.Windows.Forms.TextBox();
            lblLogicalOper = new System.Windows.Forms.Label();
            cbLogicalOper = new System.Windows.Forms.ComboBox();
            lblCondition2 = new System.Windows.Forms.Label();
            cbCompareOper2 = new System.Windows.Forms.ComboBox();
            txtCompareArg2 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // lblCondition1
            // 
            lblCondition1.AutoSize = true;
            lblCondition1.Location = new System.Drawing.Point(0, 0);
            lblCondition1.Name = "lblCondition1";
            lblCondition1.Size = new System.Drawing.Size(97, 15);
            lblCondition1.TabIndex = 0;
            lblCondition1.Text = "First comparison";
            // 
            // cbCompareOper1
            // 
            cbCompareOper1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCompareOper1.FormattingEnabled = true;
            cbCompareOper1.Items.AddRange(new object[] { "=", "<>", "<", "<=", ">", ">=" });
            cbCompareOper1.Location = new System.Drawing.Point(0, 18);
            cbCompareOper1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbCompareOper1.Name = "cbCompareOper1";
            cbCompareOper1.Size = new System.Drawing.Size(100, 23);
            cbCompareOper1.TabIndex = 1;
            cbCompareOper1.SelectedIndexChanged += cbCompareOper1_SelectedIndexChanged;
            // 
            // txtCompareArg1
            // 
            txtCompareArg1.Location = new System.Drawing.Point(106, 18);
            txtCompareArg1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtCompareArg1.Name = "txtCompareArg1";
            txtCompareArg1.Size = new System.Drawing.Size(204, 23);
            txtCompareArg1.TabIndex = 2;
            txtCompareArg1.TextChanged += txtCompareArg1_TextChanged;
            // 
            // lblLogicalOper
            // 
            lblLogicalOper.AutoSize = true;
            lblLogicalOper.Location = new System.Drawing.Point(0, 44);
            lblLogicalOper.Name = "lblLogicalOper";
            lblLogicalOper.Size = new System.Drawing.Size(96, 15);
            lblLogicalOper.TabIndex = 3;
            lblLogicalOper.Text = "Logical operator";
            // 
            // cbLogicalOper
            // 
            cbLogicalOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbLogicalOper.FormattingEnabled = true;
            cbLogicalOper.Items.AddRange(new object[] { "None", "AND", "OR" });
            cbLogicalOper.Location = new System.Drawing.Point(0, 62);
            cbLogicalOper.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbLogicalOper.Name = "cbLogicalOper";
            cbLogicalOper.Size = new System.Drawing.Size(100, 23);
            cbLogicalOper.TabIndex = 4;
            cbLogicalOper.SelectedIndexChanged += cbLogicalOper_SelectedIndexChanged;
            // 
            // lblCondition2
            // 
            lblCondition2.AutoSize = true;
            lblCondition2.Location = new System.Drawing.Point(0, 88);
            lblCondition2.Name = "lblCondition2";
            lblCondition2.Size = new System.Drawing.Size(112, 15);
            lblCondition2.TabIndex = 5;
            lblCondition2.Text = "Second comparison";
            // 
            // cbCompareOper2
            // 
            cbCompareOper2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCompareOper2.FormattingEnabled = true;
            cbCompareOper2.Items.AddRange(new object[] { "=", "<>", "<", "<=", ">", ">=" });
            cbCompareOper2.Location = new System.Drawing.Point(0, 106);
            cbCompareOper2.Name = "cbCompareOper2";
            cbCompareOper2.Size = new System.Drawing.Size(100, 23);
            cbCompareOper2.TabIndex = 6;
            cbCompareOper2.SelectedIndexChanged += cbCompareOper2_SelectedIndexChanged;
            // 
            // txtCompareArg2
            // 
            txtCompareArg2.Location = new System.Drawing.Point(106, 106);
            txtCompareArg2.Name = "txtCompareArg2";
            txtCompareArg2.Size = new System.Drawing.Size(204, 23);
            txtCompareArg2.TabIndex = 7;
            txtCompareArg2.TextChanged += txtCompareArg2_TextChanged;
            // 
            // CtrlCondition
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(txtCompareArg2);
            Controls.Add(cbCompareOper2);
            Controls.Add(lblCondition2);
            Controls.Add(cbLogicalOper);
            Controls.Add(lblLogicalOper);
            Controls.Add(txtCompareArg1);
            Controls.Add(cbCompareOper1);
            Controls.Add(lblCondition1);
            Name = "CtrlCondition";
            Size = new System.Drawing.Size(310, 129);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCondition1;
        private System.Windows.Forms.ComboBox cbCompareOper1;
        private System.Windows.Forms.TextBox txtCompareArg1;
        private System.Windows.Forms.Label lblLogicalOper;
        private System.Windows.Forms.ComboBox cbLogicalOper;
        private System.Windows.Forms.Label lblCondition2;
        private System.Windows.Forms.ComboBox cbCompareOper2;
        private System.Windows.Forms.TextBox txtCompareArg2;
    }
}
