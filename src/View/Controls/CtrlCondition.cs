using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    /// <summary>
    /// The control for editing a condition.
    /// <para>Элемент управления для редактирования условия.</para>
    /// </summary>
    internal partial class CtrlCondition : UserControl
    {
        private Condition condition; // the edited condition

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlCondition()
        {
            InitializeComponent();
            this.condition = null;
        }

        /// <summary>
        /// Gets or sets the condition, which is edited in place.
        /// </summary>
        [Browsable(false)]
        public Condition Condition
        {
            get
            {
                return this.condition;
            }
            set
            {
                // Clearing the field first makes every change handler skip while the controls are
                // filled, so loading does not write back into the condition.
                this.condition = null;
                ShowCondition(value);
                this.condition = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the condition has an argument that is not a number.
        /// </summary>
        [Browsable(false)]
        public bool HasError => this.condition != null && this.condition.HasError;

        /// <summary>
        /// Gets the error message to show when the condition has an error.
        /// </summary>
        [Browsable(false)]
        public string ErrorMessage => ModulePhrases.InvalidCondition;

        /// <summary>
        /// Displays the condition.
        /// </summary>
        private void ShowCondition(Condition condition)
        {
            if (condition == null)
            {
                this.cbCompareOper1.SelectedIndex = 0;
                this.txtCompareArg1.Text = "";
                this.cbLogicalOper.SelectedIndex = 0;
                this.cbCompareOper2.SelectedIndex = 0;
                this.txtCompareArg2.Text = "";
            }
            else
            {
                // The combo box items follow the order of the NumCompareOperator and
                // LogicalOperator values, since the enums are used directly as the indexes.
                this.cbCompareOper1.SelectedIndex = (int)condition.CompareOperator1;
                this.txtCompareArg1.Text = condition.CompareArgument1.ToString();
                this.cbLogicalOper.SelectedIndex = (int)condition.LogicalOperator;
                this.cbCompareOper2.SelectedIndex = (int)condition.CompareOperator2;
                this.txtCompareArg2.Text = condition.CompareArgument2.ToString();
            }
        }


        private void cbCompareOper1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.condition != null)
                this.condition.CompareOperator1 = (NumCompareOperator)this.cbCompareOper1.SelectedIndex;
        }

        private void txtCompareArg1_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a number is kept as NaN, which makes the condition report an error.
            if (this.condition != null)
                this.condition.CompareArgument1 = ScadaUtils.TryParseDouble(this.txtCompareArg1.Text, out double arg) ? arg : double.NaN;
        }

        private void cbLogicalOper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept outside the null check so the second comparison follows the selection even
            // while a condition is being loaded.
            this.cbCompareOper2.Enabled = this.txtCompareArg2.Enabled = this.cbLogicalOper.SelectedIndex > 0;
            if (this.condition != null)
                this.condition.LogicalOperator = (LogicalOperator)this.cbLogicalOper.SelectedIndex;
        }

        private void cbCompareOper2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.condition != null)
                this.condition.CompareOperator2 = (NumCompareOperator)this.cbCompareOper2.SelectedIndex;
        }

        private void txtCompareArg2_TextChanged(object sender, EventArgs e)
        {
            if (this.condition != null)
                this.condition.CompareArgument2 = ScadaUtils.TryParseDouble(this.txtCompareArg2.Text, out double arg) ? arg : double.NaN;
        }
    }
}
