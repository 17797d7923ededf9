/*
 * Shows and edits the Active flag and the Name of one trigger group configuration. Assigning
 * TriggerGroupConfig copies its values into the check box and text box. Each later user edit is
 * written straight back into that same object, and then ObjectChanged is raised. While no
 * configuration is attached, edits stay in the controls only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// Represents a control that displays the parameters of a trigger group.
    /// <para>Представляет элемент управления, отображающий параметры группы триггеров.</para>
    /// </summary>
    internal class CtrlTriggerGroup : UserControl
    {
        /// <summary>
        /// Конфигурация группы триггеров
        /// </summary>
        private TriggerGroupConfig triggerGroupConfig;

        private IContainer components;
        private GroupBox gbTriggerGroup;
        private CheckBox chkActive;
        private TextBox txtName;
        private Label lblName;

        /// <summary>
        /// Конструктор
        /// </summary>
        public CtrlTriggerGroup()
        {
            InitializeComponent();
            triggerGroupConfig = null;
        }

        /// <summary>
        /// Конфигурация группы триггеров
        /// </summary>
        [Browsable(false)]
        public TriggerGroupConfig TriggerGroupConfig
        {
            get 
            {
                return triggerGroupConfig;
            }
            set
            {
                // Detaching first makes the CheckedChanged and TextChanged handlers, fired by the
                // assignments below, skip writing back and raising ObjectChanged while the
                // controls are being loaded.
                triggerGroupConfig = null;

                // A null value clears both controls and leaves the control detached, so later
                // edits change no configuration.
                if (value == null)
                {
                    chkActive.Checked = false;
                    txtName.Text = "";
                }
                else
                {
                    chkActive.Checked = value.Active;
                    txtName.Text = value.Name;
                }

                // The object is attached only after the controls already show its values, so the
                // first event it causes comes from a real user edit.
                triggerGroupConfig = value;
            }
        }

        /// <summary>
        /// Generates the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged()
        {
            // The event argument carries the edited configuration object itself, and subscribers
            // are notified after every single change, such as each keystroke in the name box.
            ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(triggerGroupConfig));
        }

        #region Public methods

        /// <summary>
        /// Sets the input focus.
        /// </summary>
        public void SetFocus()
        {
            txtName.Select();
        }
        #endregion

        #region Event handlers
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            // This guard is what lets the TriggerGroupConfig setter load values silently.
            if (triggerGroupConfig != null)
            {
                triggerGroupConfig.Active = chkActive.Checked;
                OnObjectChanged();
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (triggerGroupConfig != null)
            {
                triggerGroupConfig.Name = txtName.Text;
                OnObjectChanged();
            }
        }

        #endregion

        #region Event declaration

        /// <summary>
        /// Occurs after changing the property value.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            gbTriggerGroup = new GroupBox();
            chkActive = new CheckBox();
            txtName = new TextBox();
            lblName = new Label();
            gbTriggerGroup.SuspendLayout();
            SuspendLayout();
            // 
            // gbTriggerGroup
            // 
            gbTriggerGroup.Controls.Add(chkActive);
            gbTriggerGroup.Controls.Add(txtName);
            gbTriggerGroup.Controls.Add(lblName);
            gbTriggerGroup.Location = new Point(0, 0);
            gbTriggerGroup.Name = "gbTriggerGroup";
            gbTriggerGroup.Padding = new Padding(10, 3, 10, 10);
            gbTriggerGroup.Size = new Size(404, 462);
            gbTriggerGroup.TabIndex = 1;
            gbTriggerGroup.TabStop = false;
            gbTriggerGroup.Text = "Group Parameters";
            // 
            // chkActive
            // 
            chkActive.AutoSize = true;
            chkActive.Location = new Point(13, 22);
            chkActive.Name = "chkActive";
            chkActive.Size = new Size(59, 19);
            chkActive.TabIndex = 0;
            chkActive.Text = "Active";
            chkActive.UseVisualStyleBackColor = true;
            chkActive.CheckedChanged += chkActive_CheckedChanged;
            // 
            // txtName
            // 
            txtName.Location = new Point(13, 62);
            txtName.Name = "txtName";
            txtName.Size = new Size(378, 23);
            txtName.TabIndex = 2;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(10, 44);
            lblName.Name = "lblName";
            lblName.Size = new Size(39, 15);
            lblName.TabIndex = 1;
            lblName.Text = "Name";
            // 
            // CtrlTriggerGroup
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbTriggerGroup);
            Name = "CtrlTriggerGroup";
            Size = new Size(404, 462);
            gbTriggerGroup.ResumeLayout(false);
            gbTriggerGroup.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
