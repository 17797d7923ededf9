using Scada.Forms;
using Scada.Forms.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing the channel data change trigger.
    /// <para>Элемент управления для редактирования триггера на изменение данных канала.</para>
    /// </summary>
    internal partial class CtrlCnlDataChangeTrigger : UserControl
    {
        private CnlDataChangeTriggerConfig triggerConfig; // the edited trigger

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlCnlDataChangeTrigger()
        {
            InitializeComponent();
            this.triggerConfig = null;
            ConfigDataset = null;
        }

        /// <summary>
        /// Gets or sets the channel data change trigger configuration.
        /// </summary>
        [Browsable(false)]
        public CnlDataChangeTriggerConfig TriggerConfig
        {
            get
            {
                return this.triggerConfig;
            }
            set
            {
                // The field is cleared while the controls are filled, so the handlers neither write
                // back into the trigger nor raise ObjectChanged.
                this.triggerConfig = null;
                ShowTriggerConfig(value);
                this.triggerConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the configuration database for selecting a channel.
        /// </summary>
        [Browsable(false)]
        public Scada.Data.Models.ConfigDataset ConfigDataset { get; set; }

        /// <summary>
        /// Displays the trigger configuration.
        /// </summary>
        private void ShowTriggerConfig(CnlDataChangeTriggerConfig triggerConfig)
        {
            if (triggerConfig == null)
            {
                this.chkActive.Checked = false;
                this.txtID.Text = "";
                this.txtName.Text = "";
                this.numCnlNum.Value = this.numCnlNum.Minimum;
                this.numMaxRate.Value = this.numMaxRate.Minimum;
            }
            else
            {
                this.chkActive.Checked = triggerConfig.Active;
                this.txtID.Text = triggerConfig.ID.ToString();
                this.txtName.Text = triggerConfig.Name;
                ScadaUiUtils.SetValue(this.numCnlNum, triggerConfig.CnlNum);
                ScadaUiUtils.SetValue(this.numMaxRate, triggerConfig.MaxRate);
            }
        }

        /// <summary>
        /// Invokes the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged(object changeArgument)
        {
            ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(this.triggerConfig, changeArgument));
        }


        /// <summary>
        /// Occurs when the configuration object is changed.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;

        /// <summary>
        /// Sets focus to the control available for input.
        /// </summary>
        public void SetFocus()
        {
            txtName.Select();
        }


        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Active = this.chkActive.Checked;
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.Name = this.txtName.Text;
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        private void numCnlNum_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.CnlNum = Convert.ToInt32(this.numCnlNum.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        private void btnSelectCnl_Click(object sender, EventArgs e)
        {
            // Without a dataset there is nothing to pick from, so the button does nothing.
            if (ConfigDataset != null)
            {
                FrmCnlSelect frmCnlSelect = new FrmCnlSelect(ConfigDataset)
                {
                    MultiSelect = false,
                    SelectedCnlNum = Convert.ToInt32(this.numCnlNum.Value)
                };
                if (frmCnlSelect.ShowDialog() == DialogResult.OK)
                    this.numCnlNum.Value = frmCnlSelect.SelectedCnlNum;
            }
        }

        private void numMaxRate_ValueChanged(object sender, EventArgs e)
        {
            if (this.triggerConfig != null)
            {
                this.triggerConfig.MaxRate = Convert.ToInt32(this.numMaxRate.Value);
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }
    }
}
