/*
 * A WinForms user control that displays and edits the four number lists of a channel filter:
 * channels, objects, devices and quantities. Each list gets a text box with an edit button and a
 * select button, and the constructor hands each trio to a ListEditor. The CnlFilter property
 * passes the filter's lists to the editors and shows them as range strings. The ConfigDataset
 * property gives each editor its matching table and the dataset. Change events from all four
 * editors are forwarded as this control's single ObjectChanged event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Scada.Data.Models;
using Scada.Server.Modules.ModAutoControl.Config;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// Represents a control for editing a channel filter.
    /// </summary>
    internal class CtrlCnlFilter : UserControl
    {
        private readonly ListEditor cnlListEditor;   // Edits the channel numbers.
        private readonly ListEditor objListEditor;   // Edits the object numbers.
        private readonly ListEditor deviceListEditor; // Edits the device numbers.
        private readonly ListEditor quantityListEditor; // Edits the quantity IDs.

        private CnlFilter cnlFilter;       // The current filter settings.
        private ConfigDataset configDataset;   // The configuration database.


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
            // The designer container is released only on an explicit dispose, not when called from
            // a finalizer.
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
            btnSelectQuantityIDs = new System.Windows.Forms.Button();
            lblQuantityIDs = new System.Windows.Forms.Label();
            txtQuantityIDs = new System.Windows.Forms.TextBox();
            btnEditQuantityIDs = new System.Windows.Forms.Button();
            btnSelectDeviceNums = new System.Windows.Forms.Button();
            lblDeviceNums = new System.Windows.Forms.Label();
            txtDeviceNums = new System.Windows.Forms.TextBox();
            btnEditDeviceNums = new System.Windows.Forms.Button();
            btnSelectObjNums = new System.Windows.Forms.Button();
            lblObjNums = new System.Windows.Forms.Label();
            txtObjNums = new System.Windows.Forms.TextBox();
            btnEditObjNums = new System.Windows.Forms.Button();
            btnSelectCnlNums = new System.Windows.Forms.Button();
            lblCnlNums = new System.Windows.Forms.Label();
            txtCnlNums = new System.Windows.Forms.TextBox();
            btnEditCnlNums = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // btnSelectQuantityIDs
            // 
            btnSelectQuantityIDs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectQuantityIDs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectQuantityIDs.Image = Properties.Resources.find;
            btnSelectQuantityIDs.Location = new System.Drawing.Point(327, 150);
            btnSelectQuantityIDs.Name = "btnSelectQuantityIDs";
            btnSelectQuantityIDs.Size = new System.Drawing.Size(23, 23);
            btnSelectQuantityIDs.TabIndex = 15;
            btnSelectQuantityIDs.UseVisualStyleBackColor = true;
            // 
            // lblQuantityIDs
            // 
            lblQuantityIDs.AutoSize = true;
            lblQuantityIDs.Location = new System.Drawing.Point(-3, 132);
            lblQuantityIDs.Name = "lblQuantityIDs";
            lblQuantityIDs.Size = new System.Drawing.Size(61, 15);
            lblQuantityIDs.TabIndex = 12;
            lblQuantityIDs.Text = "Quantities";
            // 
            // txtQuantityIDs
            // 
            txtQuantityIDs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtQuantityIDs.Location = new System.Drawing.Point(0, 150);
            txtQuantityIDs.Name = "txtQuantityIDs";
            txtQuantityIDs.Size = new System.Drawing.Size(292, 23);
            txtQuantityIDs.TabIndex = 13;
            // 
            // btnEditQuantityIDs
            // 
            btnEditQuantityIDs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEditQuantityIDs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditQuantityIDs.Image = Properties.Resources.edit;
            btnEditQuantityIDs.Location = new System.Drawing.Point(298, 150);
            btnEditQuantityIDs.Name = "btnEditQuantityIDs";
            btnEditQuantityIDs.Size = new System.Drawing.Size(23, 23);
            btnEditQuantityIDs.TabIndex = 14;
            btnEditQuantityIDs.UseVisualStyleBackColor = true;
            // 
            // btnSelectDeviceNums
            // 
            btnSelectDeviceNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectDeviceNums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectDeviceNums.Image = Properties.Resources.find;
            btnSelectDeviceNums.Location = new System.Drawing.Point(327, 106);
            btnSelectDeviceNums.Name = "btnSelectDeviceNums";
            btnSelectDeviceNums.Size = new System.Drawing.Size(23, 23);
            btnSelectDeviceNums.TabIndex = 11;
            btnSelectDeviceNums.UseVisualStyleBackColor = true;
            // 
            // lblDeviceNums
            // 
            lblDeviceNums.AutoSize = true;
            lblDeviceNums.Location = new System.Drawing.Point(-3, 88);
            lblDeviceNums.Name = "lblDeviceNums";
            lblDeviceNums.Size = new System.Drawing.Size(47, 15);
            lblDeviceNums.TabIndex = 8;
            lblDeviceNums.Text = "Devices";
            // 
            // txtDeviceNums
            // 
            txtDeviceNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDeviceNums.Location = new System.Drawing.Point(0, 106);
            txtDeviceNums.Name = "txtDeviceNums";
            txtDeviceNums.Size = new System.Drawing.Size(292, 23);
            txtDeviceNums.TabIndex = 9;
            // 
            // btnEditDeviceNums
            // 
            btnEditDeviceNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEditDeviceNums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditDeviceNums.Image = Properties.Resources.edit;
            btnEditDeviceNums.Location = new System.Drawing.Point(298, 106);
            btnEditDeviceNums.Name = "btnEditDeviceNums";
            btnEditDeviceNums.Size = new System.Drawing.Size(23, 23);
            btnEditDeviceNums.TabIndex = 10;
            btnEditDeviceNums.UseVisualStyleBackColor = true;
            // 
            // btnSelectObjNums
            // 
            btnSelectObjNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectObjNums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectObjNums.Image = Properties.Resources.find;
            btnSelectObjNums.Location = new System.Drawing.Point(327, 62);
            btnSelectObjNums.Name = "btnSelectObjNums";
            btnSelectObjNums.Size = new System.Drawing.Size(23, 23);
            btnSelectObjNums.TabIndex = 7;
            btnSelectObjNums.UseVisualStyleBackColor = true;
            // 
            // lblObjNums
            // 
            lblObjNums.AutoSize = true;
            lblObjNums.Location = new System.Drawing.Point(-3, 44);
            lblObjNums.Name = "lblObjNums";
            lblObjNums.Size = new System.Drawing.Size(47, 15);
            lblObjNums.TabIndex = 4;
            lblObjNums.Text = "Objects";
            // 
            // txtObjNums
            // 
            txtObjNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtObjNums.Location = new System.Drawing.Point(0, 62);
            txtObjNums.Name = "txtObjNums";
            txtObjNums.Size = new System.Drawing.Size(292, 23);
            txtObjNums.TabIndex = 5;
            // 
            // btnEditObjNums
            // 
            btnEditObjNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEditObjNums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditObjNums.Image = Properties.Resources.edit;
            btnEditObjNums.Location = new System.Drawing.Point(298, 62);
            btnEditObjNums.Name = "btnEditObjNums";
            btnEditObjNums.Size = new System.Drawing.Size(23, 23);
            btnEditObjNums.TabIndex = 6;
            btnEditObjNums.UseVisualStyleBackColor = true;
            // 
            // btnSelectCnlNums
            // 
            btnSelectCnlNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectCnlNums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectCnlNums.Image = Properties.Resources.find;
            btnSelectCnlNums.Location = new System.Drawing.Point(327, 18);
            btnSelectCnlNums.Name = "btnSelectCnlNums";
            btnSelectCnlNums.Size = new System.Drawing.Size(23, 23);
            btnSelectCnlNums.TabIndex = 3;
            btnSelectCnlNums.UseVisualStyleBackColor = true;
            // 
            // lblCnlNums
            // 
            lblCnlNums.AutoSize = true;
            lblCnlNums.Location = new System.Drawing.Point(-3, 0);
            lblCnlNums.Name = "lblCnlNums";
            lblCnlNums.Size = new System.Drawing.Size(56, 15);
            lblCnlNums.TabIndex = 0;
            lblCnlNums.Text = "Channels";
            // 
            // txtCnlNums
            // 
            txtCnlNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCnlNums.Location = new System.Drawing.Point(0, 18);
            txtCnlNums.Name = "txtCnlNums";
            txtCnlNums.Size = new System.Drawing.Size(292, 23);
            txtCnlNums.TabIndex = 1;
            // 
            // btnEditCnlNums
            // 
            btnEditCnlNums.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEditCnlNums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditCnlNums.Image = Properties.Resources.edit;
            btnEditCnlNums.Location = new System.Drawing.Point(298, 18);
            btnEditCnlNums.Name = "btnEditCnlNums";
            btnEditCnlNums.Size = new System.Drawing.Size(23, 23);
            btnEditCnlNums.TabIndex = 2;
            btnEditCnlNums.UseVisualStyleBackColor = true;
            // 
            // CtrlCnlFilter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnSelectQuantityIDs);
            Controls.Add(btnEditQuantityIDs);
            Controls.Add(txtQuantityIDs);
            Controls.Add(lblQuantityIDs);
            Controls.Add(btnSelectDeviceNums);
            Controls.Add(btnEditDeviceNums);
            Controls.Add(txtDeviceNums);
            Controls.Add(lblDeviceNums);
            Controls.Add(btnSelectObjNums);
            Controls.Add(btnEditObjNums);
            Controls.Add(txtObjNums);
            Controls.Add(lblObjNums);
            Controls.Add(btnSelectCnlNums);
            Controls.Add(btnEditCnlNums);
            Controls.Add(txtCnlNums);
            Controls.Add(lblCnlNums);
            Name = "CtrlCnlFilter";
            Size = new System.Drawing.Size(350, 173);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// These controls are created in InitializeComponent and form four rows of label, text box,
        /// edit button and select button. The text boxes sit at y = 18, 62, 106 and 150, which is
        /// 44 pixels apart.
        /// </summary>
        private System.Windows.Forms.Button btnSelectQuantityIDs;
        private System.Windows.Forms.Label lblQuantityIDs;
        private System.Windows.Forms.TextBox txtQuantityIDs;
        private System.Windows.Forms.Button btnEditQuantityIDs;
        private System.Windows.Forms.Button btnSelectDeviceNums;
        private System.Windows.Forms.Label lblDeviceNums;
        private System.Windows.Forms.TextBox txtDeviceNums;
        private System.Windows.Forms.Button btnEditDeviceNums;
        private System.Windows.Forms.Button btnSelectObjNums;
        private System.Windows.Forms.Label lblObjNums;
        private System.Windows.Forms.TextBox txtObjNums;
        private System.Windows.Forms.Button btnEditObjNums;
        private System.Windows.Forms.Button btnSelectCnlNums;
        private System.Windows.Forms.Label lblCnlNums;
        private System.Windows.Forms.TextBox txtCnlNums;
        private System.Windows.Forms.Button btnEditCnlNums;

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlCnlFilter"/> class.
        /// </summary>
        public CtrlCnlFilter()
        {
            // This call must come first, because the ListEditor constructors below receive the
            // text boxes and buttons, and those stay null until it runs.
            InitializeComponent();

            // All four editors share one handler, so a change in any list raises the same
            // control-level event.
            cnlListEditor = new ListEditor(txtCnlNums, btnEditCnlNums, btnSelectCnlNums);
            cnlListEditor.ObjectChanged += ListEditor_ObjectChanged;
            objListEditor = new ListEditor(txtObjNums, btnEditObjNums, btnSelectObjNums);
            objListEditor.ObjectChanged += ListEditor_ObjectChanged;
            deviceListEditor = new ListEditor(txtDeviceNums, btnEditDeviceNums, btnSelectDeviceNums);
            deviceListEditor.ObjectChanged += ListEditor_ObjectChanged;
            quantityListEditor = new ListEditor(txtQuantityIDs, btnEditQuantityIDs, btnSelectQuantityIDs);
            quantityListEditor.ObjectChanged += ListEditor_ObjectChanged;

            // The control starts with neither a filter nor a dataset, so the editors get no lists
            // or tables until the properties are assigned.
            cnlFilter = null;
            configDataset = null;
        }

        /// <summary>
        /// Gets or sets the filter settings.
        /// </summary>
        [Browsable(false)]
        public CnlFilter CnlFilter
        {
            get
            {
                return cnlFilter;
            }
            set
            {
                // The field is cleared before the editors and text boxes are refreshed and is set
                // only afterwards. During the refresh the getter therefore returns null rather
                // than the previous filter.
                cnlFilter = null;
                // Because value is a CnlFilter, this resolves to the overload that sets the
                // editors' Ids. It does not touch their tables.
                UpdateEditors(value);
                ShowCnlFilter(value);
                cnlFilter = value;
            }
        }

        /// <summary>
        /// Gets or sets the configuration database.
        /// </summary>
        [Browsable(false)]
        public ConfigDataset ConfigDataset
        {
            get
            {
                return configDataset;
            }
            set
            {
                configDataset = value;
                // This resolves to the dataset overload, which sets only tables and datasets, so
                // the editors' Ids from the current filter are left as they are.
                UpdateEditors(value);
            }
        }


        /// <summary>
        /// Updates the list editors from the channel filter settings.
        /// </summary>
        private void UpdateEditors(CnlFilter cnlFilter)
        {
            // With a null filter, every editor's Ids becomes null.
            cnlListEditor.Ids = cnlFilter?.CnlNums;
            objListEditor.Ids = cnlFilter?.ObjNums;
            deviceListEditor.Ids = cnlFilter?.DeviceNums;
            quantityListEditor.Ids = cnlFilter?.QuantityIDs;
        }

        /// <summary>
        /// Updates the list editors from the configuration database.
        /// </summary>
        private void UpdateEditors(ConfigDataset configDataset)
        {
            // Each editor gets the table matching its list, plus the whole dataset. A null dataset
            // clears both on all four editors.
            cnlListEditor.BaseTable = configDataset?.CnlTable;
            cnlListEditor.ConfigDataset = configDataset;

            objListEditor.BaseTable = configDataset?.ObjTable;
            objListEditor.ConfigDataset = configDataset;

            deviceListEditor.BaseTable = configDataset?.DeviceTable;
            deviceListEditor.ConfigDataset = configDataset;

            quantityListEditor.BaseTable = configDataset?.QuantityTable;
            quantityListEditor.ConfigDataset = configDataset;
        }

        /// <summary>
        /// Displays the specified filter.
        /// </summary>
        private void ShowCnlFilter(CnlFilter cnlFilter)
        {
            // A null filter blanks all four text boxes instead of formatting anything.
            if (cnlFilter == null)
            {
                txtCnlNums.Text = "";
                txtObjNums.Text = "";
                txtDeviceNums.Text = "";
                txtQuantityIDs.Text = "";
            }
            else
            {
                // The lists are read with no null check, so a non-null filter must have all four
                // of them set.
                txtCnlNums.Text = cnlFilter.CnlNums.ToRangeString();
                txtObjNums.Text = cnlFilter.ObjNums.ToRangeString();
                txtDeviceNums.Text = cnlFilter.DeviceNums.ToRangeString();
                txtQuantityIDs.Text = cnlFilter.QuantityIDs.ToRangeString();
            }
        }

        /// <summary>
        /// Raises the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged()
        {
            // If nothing is subscribed, the null-conditional call does nothing.
            ObjectChanged?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// Occurs when there is any change in the channel filter.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler ObjectChanged;

        /// <summary>
        /// Raises the ObjectChanged event.
        /// </summary>
        private void ListEditor_ObjectChanged(object sender, EventArgs e)
        {
            // The editor passed as sender is dropped. Subscribers always receive this control as
            // the sender.
            OnObjectChanged();
        }
    }
}
