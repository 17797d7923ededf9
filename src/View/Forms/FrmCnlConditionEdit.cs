using Scada.Forms;
using Scada.Forms.Forms;
using Scada.Lang;
using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    /// <summary>
    /// Represents a window for editing a channel value condition.
    /// <para>Представляет окно редактирования условия на значение канала.</para>
    /// </summary>
    internal partial class FrmCnlConditionEdit : Form
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public FrmCnlConditionEdit()
        {
            InitializeComponent();
            Condition = null;
            ConfigDataset = null;
        }


        /// <summary>
        /// Gets or sets the condition to edit.
        /// </summary>
        public CnlCondition Condition { get; set; }

        /// <summary>
        /// Gets or sets the configuration database.
        /// </summary>
        public Data.Models.ConfigDataset ConfigDataset { get; set; }


        /// <summary>
        /// Displays the condition.
        /// </summary>
        private void ObjectToControls()
        {
            ScadaUiUtils.SetValue(numCnlNum, Condition.CnlNum);
            // The control edits a deep clone, so Cancel leaves Condition untouched.
            ctrlCondition.Condition = Condition.CnlValCond.DeepClone();
        }

        private void FrmCnlConditionEdit_Load(object sender, EventArgs e)
        {
            FormTranslator.Translate(this, GetType().FullName);
            // The nested control is translated separately under its own type name.
            FormTranslator.Translate(ctrlCondition, ctrlCondition.GetType().FullName);

            // With no condition supplied, a new one is created and filled on OK.
            if (Condition == null)
                Condition = new CnlCondition();

            ObjectToControls();
        }

        private void btnSelectCnl_Click(object sender, EventArgs e)
        {
            if (ConfigDataset != null)
            {
                // Single selection, preselected with the number currently shown.
                FrmCnlSelect frmCnlSelect = new(ConfigDataset) { MultiSelect = false, SelectedCnlNum = Convert.ToInt32(numCnlNum.Value) };
                if (frmCnlSelect.ShowDialog() == DialogResult.OK)
                {
                    // The picked number must fit the 1 to int.MaxValue range of numCnlNum, or
                    // assigning Value throws.
                    numCnlNum.Value = frmCnlSelect.SelectedCnlNum;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // DialogResult stays unset on error, so the window remains open for correction.
            if (ctrlCondition.HasError)
            {
                ScadaUiUtils.ShowError(ctrlCondition.ErrorMessage);
            }
            else
            {
                Condition.CnlNum = Convert.ToInt32(numCnlNum.Value);
                // Values are copied into the existing CnlValCond, so other holders of that object
                // see the edit.
                ctrlCondition.Condition.CopyTo(Condition.CnlValCond);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
