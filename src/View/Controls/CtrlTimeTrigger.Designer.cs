namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    partial class CtrlTimeTrigger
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
            chkActive = new System.Windows.Forms.CheckBox();
            lblID = new System.Windows.Forms.Label();
            txtID = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            lblMode = new System.Windows.Forms.Label();
            cbMode = new System.Windows.Forms.ComboBox();
            pnlDaysOfWeek = new System.Windows.Forms.Panel();
            lblDaysOfWeek = new System.Windows.Forms.Label();
            chkSunday = new System.Windows.Forms.CheckBox();
            chkMonday = new System.Windows.Forms.CheckBox();
            chkTuesday = new System.Windows.Forms.CheckBox();
            chkWednesday = new System.Windows.Forms.CheckBox();
            chkThursday = new System.Windows.Forms.CheckBox();
            chkFriday = new System.Windows.Forms.CheckBox();
            chkSaturday = new System.Windows.Forms.CheckBox();
            pnlDaysOfMonth = new System.Windows.Forms.Panel();
            lblDaysOfMonth = new System.Windows.Forms.Label();
            txtDaysOfMonth = new System.Windows.Forms.TextBox();
            btnEditDaysOfMonth = new System.Windows.Forms.Button();
            pnlDates = new System.Windows.Forms.Panel();
            lblDates = new System.Windows.Forms.Label();
            dtpDate = new System.Windows.Forms.DateTimePicker();
            btnAddDate = new System.Windows.Forms.Button();
            btnDeleteDate = new System.Windows.Forms.Button();
            lbDates = new System.Windows.Forms.ListBox();
            lblTimes = new System.Windows.Forms.Label();
            dtpTime = new System.Windows.Forms.DateTimePicker();
            btnAddTime = new System.Windows.Forms.Button();
            btnDeleteTime = new System.Windows.Forms.Button();
            lbTimes = new System.Windows.Forms.ListBox();
            gbTrigger.SuspendLayout();
            pnlDaysOfWeek.SuspendLayout();
            pnlDaysOfMonth.SuspendLayout();
            pnlDates.SuspendLayout();
            SuspendLayout();
            // 
            // gbTrigger
            // 
            gbTrigger.Controls.Add(lbTimes);
            gbTrigger.Controls.Add(btnDeleteTime);
            gbTrigger.Controls.Add(btnAddTime);
            gbTrigger.Controls.Add(dtpTime);
            gbTrigger.Controls.Add(lblTimes);
            gbTrigger.Controls.Add(pnlDates);
            gbTrigger.Controls.Add(pnlDaysOfMonth);
            gbTrigger.Controls.Add(pnlDaysOfWeek);
            gbTrigger.Controls.Add(cbMode);
            gbTrigger.Controls.Add(lblMode);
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
            gbTrigger.Text = "Time Trigger";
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
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(10, 44);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(57, 15);
            lblID.TabIndex = 1;
            lblID.Text = "Trigger ID";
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
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(76, 44);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(39, 15);
            lblName.TabIndex = 3;
            lblName.Text = "Name";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(79, 62);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(312, 23);
            txtName.TabIndex = 4;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // lblMode
            // 
            lblMode.AutoSize = true;
            lblMode.Location = new System.Drawing.Point(10, 95);
            lblMode.Name = "lblMode";
            lblMode.Size = new System.Drawing.Size(38, 15);
            lblMode.TabIndex = 5;
            lblMode.Text = "Mode";
            // 
            // cbMode
            // 
            cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMode.FormattingEnabled = true;
            cbMode.Items.AddRange(new object[] { "Every day", "Days of week", "Days of month", "Dates" });
            cbMode.Location = new System.Drawing.Point(13, 113);
            cbMode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbMode.Name = "cbMode";
            cbMode.Size = new System.Drawing.Size(378, 23);
            cbMode.TabIndex = 6;
            cbMode.SelectedIndexChanged += cbMode_SelectedIndexChanged;
            // 
            // pnlDaysOfWeek
            // 
            pnlDaysOfWeek.Controls.Add(chkSaturday);
            pnlDaysOfWeek.Controls.Add(chkFriday);
            pnlDaysOfWeek.Controls.Add(chkThursday);
            pnlDaysOfWeek.Controls.Add(chkWednesday);
            pnlDaysOfWeek.Controls.Add(chkTuesday);
            pnlDaysOfWeek.Controls.Add(chkMonday);
            pnlDaysOfWeek.Controls.Add(chkSunday);
            pnlDaysOfWeek.Controls.Add(lblDaysOfWeek);
            pnlDaysOfWeek.Location = new System.Drawing.Point(10, 146);
            pnlDaysOfWeek.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            pnlDaysOfWeek.Name = "pnlDaysOfWeek";
            pnlDaysOfWeek.Size = new System.Drawing.Size(384, 62);
            pnlDaysOfWeek.TabIndex = 7;
            // 
            // lblDaysOfWeek
            // 
            lblDaysOfWeek.AutoSize = true;
            lblDaysOfWeek.Location = new System.Drawing.Point(0, 0);
            lblDaysOfWeek.Name = "lblDaysOfWeek";
            lblDaysOfWeek.Size = new System.Drawing.Size(75, 15);
            lblDaysOfWeek.TabIndex = 0;
            lblDaysOfWeek.Text = "Days of week";
            // 
            // chkSunday
            // 
            chkSunday.AutoSize = true;
            chkSunday.Location = new System.Drawing.Point(3, 18);
            chkSunday.Name = "chkSunday";
            chkSunday.Size = new System.Drawing.Size(64, 19);
            chkSunday.TabIndex = 1;
            chkSunday.Text = "Sunday";
            chkSunday.UseVisualStyleBackColor = true;
            chkSunday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // chkMonday
            // 
            chkMonday.AutoSize = true;
            chkMonday.Location = new System.Drawing.Point(98, 18);
            chkMonday.Name = "chkMonday";
            chkMonday.Size = new System.Drawing.Size(70, 19);
            chkMonday.TabIndex = 2;
            chkMonday.Text = "Monday";
            chkMonday.UseVisualStyleBackColor = true;
            chkMonday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // chkTuesday
            // 
            chkTuesday.AutoSize = true;
            chkTuesday.Location = new System.Drawing.Point(193, 18);
            chkTuesday.Name = "chkTuesday";
            chkTuesday.Size = new System.Drawing.Size(69, 19);
            chkTuesday.TabIndex = 3;
            chkTuesday.Text = "Tuesday";
            chkTuesday.UseVisualStyleBackColor = true;
            chkTuesday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // chkWednesday
            // 
            chkWednesday.AutoSize = true;
            chkWednesday.Location = new System.Drawing.Point(288, 18);
            chkWednesday.Name = "chkWednesday";
            chkWednesday.Size = new System.Drawing.Size(87, 19);
            chkWednesday.TabIndex = 4;
            chkWednesday.Text = "Wednesday";
            chkWednesday.UseVisualStyleBackColor = true;
            chkWednesday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // chkThursday
            // 
            chkThursday.AutoSize = true;
            chkThursday.Location = new System.Drawing.Point(3, 43);
            chkThursday.Name = "chkThursday";
            chkThursday.Size = new System.Drawing.Size(74, 19);
            chkThursday.TabIndex = 5;
            chkThursday.Text = "Thursday";
            chkThursday.UseVisualStyleBackColor = true;
            chkThursday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // chkFriday
            // 
            chkFriday.AutoSize = true;
            chkFriday.Location = new System.Drawing.Point(98, 43);
            chkFriday.Name = "chkFriday";
            chkFriday.Size = new System.Drawing.Size(58, 19);
            chkFriday.TabIndex = 6;
            chkFriday.Text = "Friday";
            chkFriday.UseVisualStyleBackColor = true;
            chkFriday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // chkSaturday
            // 
            chkSaturday.AutoSize = true;
            chkSaturday.Location = new System.Drawing.Point(193, 43);
            chkSaturday.Name = "chkSaturday";
            chkSaturday.Size = new System.Drawing.Size(72, 19);
            chkSaturday.TabIndex = 7;
            chkSaturday.Text = "Saturday";
            chkSaturday.UseVisualStyleBackColor = true;
            chkSaturday.CheckedChanged += chkDayOfWeek_CheckedChanged;
            // 
            // pnlDaysOfMonth
            // 
            pnlDaysOfMonth.Controls.Add(btnEditDaysOfMonth);
            pnlDaysOfMonth.Controls.Add(txtDaysOfMonth);
            pnlDaysOfMonth.Controls.Add(lblDaysOfMonth);
            pnlDaysOfMonth.Location = new System.Drawing.Point(10, 146);
            pnlDaysOfMonth.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            pnlDaysOfMonth.Name = "pnlDaysOfMonth";
            pnlDaysOfMonth.Size = new System.Drawing.Size(384, 41);
            pnlDaysOfMonth.TabIndex = 8;
            // 
            // lblDaysOfMonth
            // 
            lblDaysOfMonth.AutoSize = true;
            lblDaysOfMonth.Location = new System.Drawing.Point(0, 0);
            lblDaysOfMonth.Name = "lblDaysOfMonth";
            lblDaysOfMonth.Size = new System.Drawing.Size(83, 15);
            lblDaysOfMonth.TabIndex = 0;
            lblDaysOfMonth.Text = "Days of month";
            // 
            // txtDaysOfMonth
            // 
            txtDaysOfMonth.Location = new System.Drawing.Point(3, 18);
            txtDaysOfMonth.Name = "txtDaysOfMonth";
            txtDaysOfMonth.Size = new System.Drawing.Size(349, 23);
            txtDaysOfMonth.TabIndex = 1;
            // 
            // btnEditDaysOfMonth
            // 
            btnEditDaysOfMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditDaysOfMonth.Image = Properties.Resources.edit;
            btnEditDaysOfMonth.Location = new System.Drawing.Point(358, 18);
            btnEditDaysOfMonth.Name = "btnEditDaysOfMonth";
            btnEditDaysOfMonth.Size = new System.Drawing.Size(23, 23);
            btnEditDaysOfMonth.TabIndex = 2;
            btnEditDaysOfMonth.UseVisualStyleBackColor = true;
            // 
            // pnlDates
            // 
            pnlDates.Controls.Add(lbDates);
            pnlDates.Controls.Add(btnDeleteDate);
            pnlDates.Controls.Add(btnAddDate);
            pnlDates.Controls.Add(dtpDate);
            pnlDates.Controls.Add(lblDates);
            pnlDates.Location = new System.Drawing.Point(10, 146);
            pnlDates.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            pnlDates.Name = "pnlDates";
            pnlDates.Size = new System.Drawing.Size(384, 141);
            pnlDates.TabIndex = 9;
            // 
            // lblDates
            // 
            lblDates.AutoSize = true;
            lblDates.Location = new System.Drawing.Point(0, 0);
            lblDates.Name = "lblDates";
            lblDates.Size = new System.Drawing.Size(36, 15);
            lblDates.TabIndex = 0;
            lblDates.Text = "Dates";
            // 
            // dtpDate
            // 
            dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpDate.Location = new System.Drawing.Point(3, 18);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new System.Drawing.Size(320, 23);
            dtpDate.TabIndex = 1;
            // 
            // btnAddDate
            // 
            btnAddDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddDate.Image = Properties.Resources.add;
            btnAddDate.Location = new System.Drawing.Point(329, 18);
            btnAddDate.Name = "btnAddDate";
            btnAddDate.Size = new System.Drawing.Size(23, 23);
            btnAddDate.TabIndex = 2;
            btnAddDate.UseVisualStyleBackColor = true;
            btnAddDate.Click += btnAddDate_Click;
            // 
            // btnDeleteDate
            // 
            btnDeleteDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteDate.Image = Properties.Resources.delete;
            btnDeleteDate.Location = new System.Drawing.Point(358, 18);
            btnDeleteDate.Name = "btnDeleteDate";
            btnDeleteDate.Size = new System.Drawing.Size(23, 23);
            btnDeleteDate.TabIndex = 3;
            btnDeleteDate.UseVisualStyleBackColor = true;
            btnDeleteDate.Click += btnDeleteDate_Click;
            // 
            // lbDates
            // 
            lbDates.FormattingEnabled = true;
            lbDates.ItemHeight = 15;
            lbDates.Location = new System.Drawing.Point(3, 47);
            lbDates.Name = "lbDates";
            lbDates.Size = new System.Drawing.Size(378, 94);
            lbDates.TabIndex = 4;
            // 
            // lblTimes
            // 
            lblTimes.AutoSize = true;
            lblTimes.Location = new System.Drawing.Point(10, 297);
            lblTimes.Name = "lblTimes";
            lblTimes.Size = new System.Drawing.Size(39, 15);
            lblTimes.TabIndex = 10;
            lblTimes.Text = "Times";
            // 
            // dtpTime
            // 
            dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            dtpTime.Location = new System.Drawing.Point(13, 315);
            dtpTime.Name = "dtpTime";
            dtpTime.ShowUpDown = true;
            dtpTime.Size = new System.Drawing.Size(320, 23);
            dtpTime.TabIndex = 11;
            dtpTime.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // btnAddTime
            // 
            btnAddTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddTime.Image = Properties.Resources.add;
            btnAddTime.Location = new System.Drawing.Point(339, 315);
            btnAddTime.Name = "btnAddTime";
            btnAddTime.Size = new System.Drawing.Size(23, 23);
            btnAddTime.TabIndex = 12;
            btnAddTime.UseVisualStyleBackColor = true;
            btnAddTime.Click += btnAddTime_Click;
            // 
            // btnDeleteTime
            // 
            btnDeleteTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteTime.Image = Properties.Resources.delete;
            btnDeleteTime.Location = new System.Drawing.Point(368, 315);
            btnDeleteTime.Name = "btnDeleteTime";
            btnDeleteTime.Size = new System.Drawing.Size(23, 23);
            btnDeleteTime.TabIndex = 13;
            btnDeleteTime.UseVisualStyleBackColor = true;
            btnDeleteTime.Click += btnDeleteTime_Click;
            // 
            // lbTimes
            // 
            lbTimes.FormattingEnabled = true;
            lbTimes.ItemHeight = 15;
            lbTimes.Location = new System.Drawing.Point(13, 344);
            lbTimes.Name = "lbTimes";
            lbTimes.Size = new System.Drawing.Size(378, 94);
            lbTimes.TabIndex = 14;
            // 
            // CtrlTimeTrigger
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbTrigger);
            Name = "CtrlTimeTrigger";
            Size = new System.Drawing.Size(404, 462);
            gbTrigger.ResumeLayout(false);
            gbTrigger.PerformLayout();
            pnlDaysOfWeek.ResumeLayout(false);
            pnlDaysOfWeek.PerformLayout();
            pnlDaysOfMonth.ResumeLayout(false);
            pnlDaysOfMonth.PerformLayout();
            pnlDates.ResumeLayout(false);
            pnlDates.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbTrigger;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.Panel pnlDaysOfWeek;
        private System.Windows.Forms.Label lblDaysOfWeek;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.Panel pnlDaysOfMonth;
        private System.Windows.Forms.Label lblDaysOfMonth;
        private System.Windows.Forms.TextBox txtDaysOfMonth;
        private System.Windows.Forms.Button btnEditDaysOfMonth;
        private System.Windows.Forms.Panel pnlDates;
        private System.Windows.Forms.Label lblDates;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Button btnAddDate;
        private System.Windows.Forms.Button btnDeleteDate;
        private System.Windows.Forms.ListBox lbDates;
        private System.Windows.Forms.Label lblTimes;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Button btnAddTime;
        private System.Windows.Forms.Button btnDeleteTime;
        private System.Windows.Forms.ListBox lbTimes;
    }
}
