namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlMultiCnlDataTrigger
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
            btnDeleteCondition = new System.Windows.Forms.Button();
            btnEditCondition = new System.Windows.Forms.Button();
            btnAddCondition = new System.Windows.Forms.Button();
            lvConditions = new System.Windows.Forms.ListView();
            colCnlNum = new System.Windows.Forms.ColumnHeader();
            colCondition = new System.Windows.Forms.ColumnHeader();
            lblConditions = new System.Windows.Forms.Label();
            chkRequireAll = new System.Windows.Forms.CheckBox();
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
            gbTrigger.Controls.Add(btnDeleteCondition);
            gbTrigger.Controls.Add(btnEditCondition);
            gbTrigger.Controls.Add(btnAddCondition);
            gbTrigger.Controls.Add(lvConditions);
            gbTrigger.Controls.Add(lblConditions);
            gbTrigger.Controls.Add(chkRequireAll);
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
            gbTrigger.Text = "Multi-Channel Data Trigger";
            // 
            // numRepeatCnt
            // 
            numRepeatCnt.Location = new System.Drawing.Point(265, 398);
            numRepeatCnt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numRepeatCnt.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numRepeatCnt.Name = "numRepeatCnt";
            numRepeatCnt.Size = new System.Drawing.Size(126, 23);
            numRepeatCnt.TabIndex = 16;
            numRepeatCnt.ValueChanged += numRepeatCnt_ValueChanged;
            // 
            // lblRepeatCnt
            // 
            lblRepeatCnt.AutoSize = true;
            lblRepeatCnt.Location = new System.Drawing.Point(262, 380);
            lblRepeatCnt.Name = "lblRepeatCnt";
            lblRepeatCnt.Size = new System.Drawing.Size(76, 15);
            lblRepeatCnt.TabIndex = 15;
            lblRepeatCnt.Text = "Repeat count";
            // 
            // numRepeat
            // 
            numRepeat.Location = new System.Drawing.Point(139, 398);
            numRepeat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numRepeat.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numRepeat.Name = "numRepeat";
            numRepeat.Size = new System.Drawing.Size(120, 23);
            numRepeat.TabIndex = 14;
            numRepeat.ValueChanged += numRepeat_ValueChanged;
            // 
            // lblRepeat
            // 
            lblRepeat.AutoSize = true;
            lblRepeat.Location = new System.Drawing.Point(136, 380);
            lblRepeat.Name = "lblRepeat";
            lblRepeat.Size = new System.Drawing.Size(67, 15);
            lblRepeat.TabIndex = 13;
            lblRepeat.Text = "Repeat, sec";
            // 
            // numDelay
            // 
            numDelay.Location = new System.Drawing.Point(13, 398);
            numDelay.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numDelay.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numDelay.Name = "numDelay";
            numDelay.Size = new System.Drawing.Size(120, 23);
            numDelay.TabIndex = 12;
            numDelay.ValueChanged += numDelay_ValueChanged;
            // 
            // lblDelay
            // 
            lblDelay.AutoSize = true;
            lblDelay.Location = new System.Drawing.Point(10, 380);
            lblDelay.Name = "lblDelay";
            lblDelay.Size = new System.Drawing.Size(59, 15);
            lblDelay.TabIndex = 11;
            lblDelay.Text = "Delay, sec";
            // 
            // btnDeleteCondition
            // 
            btnDeleteCondition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteCondition.Image = Properties.Resources.delete;
            btnDeleteCondition.Location = new System.Drawing.Point(368, 200);
            btnDeleteCondition.Name = "btnDeleteCondition";
            btnDeleteCondition.Size = new System.Drawing.Size(23, 23);
            btnDeleteCondition.TabIndex = 10;
            btnDeleteCondition.UseVisualStyleBackColor = true;
            btnDeleteCondition.Click += btnDeleteCondition_Click;
            // 
            // btnEditCondition
            // 
            btnEditCondition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditCondition.Image = Properties.Resources.edit;
            btnEditCondition.Location = new System.Drawing.Point(368, 171);
            btnEditCondition.Name = "btnEditCondition";
            btnEditCondition.Size = new System.Drawing.Size(23, 23);
            btnEditCondition.TabIndex = 9;
            btnEditCondition.UseVisualStyleBackColor = true;
            btnEditCondition.Click += btnEditCondition_Click;
            // 
            // btnAddCondition
            // 
            btnAddCondition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddCondition.Image = Properties.Resources.add;
            btnAddCondition.Location = new System.Drawing.Point(368, 142);
            btnAddCondition.Name = "btnAddCondition";
            btnAddCondition.Size = new System.Drawing.Size(23, 23);
            btnAddCondition.TabIndex = 8;
            btnAddCondition.UseVisualStyleBackColor = true;
            btnAddCondition.Click += btnAddCondition_Click;
            // 
            // lvConditions
            // 
            lvConditions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colCnlNum, colCondition });
            lvConditions.FullRowSelect = true;
            lvConditions.HideSelection = false;
            lvConditions.Location = new System.Drawing.Point(13, 142);
            lvConditions.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            lvConditions.MultiSelect = false;
            lvConditions.Name = "lvConditions";
            lvConditions.Size = new System.Drawing.Size(349, 228);
            lvConditions.TabIndex = 7;
            lvConditions.UseCompatibleStateImageBehavior = false;
            lvConditions.View = System.Windows.Forms.View.Details;
            lvConditions.DoubleClick += btnEditCondition_Click;
            // 
            // colCnlNum
            // 
            colCnlNum.Text = "Channel";
            colCnlNum.Width = 70;
            // 
            // colCondition
            // 
            colCondition.Text = "Condition";
            colCondition.Width = 250;
            // 
            // lblConditions
            // 
            lblConditions.AutoSize = true;
            lblConditions.Location = new System.Drawing.Point(10, 124);
            lblConditions.Name = "lblConditions";
            lblConditions.Size = new System.Drawing.Size(110, 15);
            lblConditions.TabIndex = 6;
            lblConditions.Text = "Channel conditions";
            // 
            // chkRequireAll
            // 
            chkRequireAll.AutoSize = true;
            chkRequireAll.Location = new System.Drawing.Point(13, 95);
            chkRequireAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            chkRequireAll.Name = "chkRequireAll";
            chkRequireAll.Size = new System.Drawing.Size(147, 19);
            chkRequireAll.TabIndex = 5;
            chkRequireAll.Text = "Require all conditions";
            chkRequireAll.UseVisualStyleBackColor = true;
            chkRequireAll.CheckedChanged += chkRequireAll_CheckedChanged;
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
            // CtrlMultiCnlDataTrigger
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbTrigger);
            Name = "CtrlMultiCnlDataTrigger";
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
        private System.Windows.Forms.CheckBox chkRequireAll;
        private System.Windows.Forms.Label lblConditions;
        private System.Windows.Forms.ListView lvConditions;
        private System.Windows.Forms.ColumnHeader colCnlNum;
        private System.Windows.Forms.ColumnHeader colCondition;
        private System.Windows.Forms.Button btnAddCondition;
        private System.Windows.Forms.Button btnEditCondition;
        private System.Windows.Forms.Button btnDeleteCondition;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.NumericUpDown numDelay;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.NumericUpDown numRepeat;
        private System.Windows.Forms.Label lblRepeatCnt;
        private System.Windows.Forms.NumericUpDown numRepeatCnt;
    }
}
