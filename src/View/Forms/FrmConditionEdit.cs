using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    /// <summary>
    /// Represents a window for editing a condition.
    /// <para>Представляет окно редактирования условия.</para>
    /// </summary>
    internal partial class FrmConditionEdit : Form
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public FrmConditionEdit()
        {
            InitializeComponent();
            Condition = null;
        }


        /// <summary>
        /// Gets or sets the condition to edit.
        /// </summary>
        public Condition Condition { get; set; }


        private void FrmConditionEdit_Load(object sender, EventArgs e)
        {
            FormTranslator.Translate(this, GetType().FullName);
            FormTranslator.Translate(ctrlCondition, ctrlCondition.GetType().FullName);

            if (Condition == null)
                Condition = new Condition();

            // Editing a clone keeps the caller's object unchanged if the dialog is cancelled.
            ctrlCondition.Condition = Condition.DeepClone();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On error the window stays open because DialogResult is not set.
            if (ctrlCondition.HasError)
            {
                ScadaUiUtils.ShowError(ctrlCondition.ErrorMessage);
            }
            else
            {
                // The result is copied into the caller's instance rather than replacing it, so
                // existing references see the edit.
                ctrlCondition.Condition.CopyTo(Condition);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
