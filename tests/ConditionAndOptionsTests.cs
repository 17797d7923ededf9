/*
 * Drives the condition editors and the general options dialog the way a user would, then checks
 * what reaches the objects the caller passed in. Each test loads phrases first. It then opens a
 * dialog or control, changes its inner controls through the Field and Call helpers, and inspects
 * the model. The dialogs are never shown, so OnLoad is called before any of their controls are
 * edited. Most edits reach the caller's object only through btnOK_Click, but some control changes
 * apply at once.
 */
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Controls;
using Scada.Server.Modules.ModAutoControl.View.Forms;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    public class ConditionAndOptionsTests
    {
        /// <summary>
        /// Picks combo items by casting enum values to indexes, so these edits rely on each combo
        /// listing its items in enum order. For example, GreaterThan selects the item at that
        /// operator's numeric value.
        /// </summary>
        private static void EditCondition(CtrlCondition ctrl)
        {
            ctrl.Field<ComboBox>("cbCompareOper1").SelectedIndex = (int)NumCompareOperator.GreaterThan;
            ctrl.Field<TextBox>("txtCompareArg1").Text = "1.5";
            ctrl.Field<ComboBox>("cbLogicalOper").SelectedIndex = (int)LogicalOperator.And;
            ctrl.Field<ComboBox>("cbCompareOper2").SelectedIndex = (int)NumCompareOperator.LessThanEqual;
            ctrl.Field<TextBox>("txtCompareArg2").Text = "10";
        }

        /// <summary>
        /// Expects the exact values typed by EditCondition, with the texts "1.5" and "10" parsed
        /// into the numbers 1.5 and 10.
        /// </summary>
        private static void AssertEdited(Condition condition)
        {
            Assert.Equal(NumCompareOperator.GreaterThan, condition.CompareOperator1);
            Assert.Equal(1.5, condition.CompareArgument1);
            Assert.Equal(LogicalOperator.And, condition.LogicalOperator);
            Assert.Equal(NumCompareOperator.LessThanEqual, condition.CompareOperator2);
            Assert.Equal(10, condition.CompareArgument2);
        }

        [Fact]
        public void ConditionEditReachesCaller()
        {
            TestUtils.InitPhrases();
            Condition condition = new();
            using FrmConditionEdit form = new() { Condition = condition };
            // The dialog is never shown, so its loading step is run directly before the inner
            // control is edited.
            form.Call("OnLoad", EventArgs.Empty);
            EditCondition(form.Field<CtrlCondition>("ctrlCondition"));
            form.Call("btnOK_Click", form, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The same Condition instance handed to the dialog is checked, so after OK the edits
            // must be in the caller's object itself.
            AssertEdited(condition);
        }

        [Fact]
        public void CnlConditionEditReachesCaller()
        {
            TestUtils.InitPhrases();
            // Starting from channel 5 shows that the number typed on the form replaces the old
            // one.
            CnlCondition cnlCondition = new() { CnlNum = 5 };
            using FrmCnlConditionEdit form = new() { Condition = cnlCondition };
            form.Call("OnLoad", EventArgs.Empty);
            form.Field<NumericUpDown>("numCnlNum").Value = 101;
            EditCondition(form.Field<CtrlCondition>("ctrlCondition"));
            form.Call("btnOK_Click", form, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(101, cnlCondition.CnlNum);
            // The nested value condition of a channel condition goes through the same inner editor
            // as a plain condition, so the same expectations apply.
            AssertEdited(cnlCondition.CnlValCond);
        }

        [Fact]
        public void NonNumberArgumentIsAnError()
        {
            TestUtils.InitPhrases();
            Condition condition = new() { CompareArgument1 = 5 };
            using FrmConditionEdit form = new() { Condition = condition };
            form.Call("OnLoad", EventArgs.Empty);
            CtrlCondition ctrl = form.Field<CtrlCondition>("ctrlCondition");
            // Non-numeric text typed into the first argument box.
            ctrl.Field<TextBox>("txtCompareArg1").Text = "abc";
            // The control reports the error itself, while the model keeps its previous argument of
            // 5 and reports no error, so invalid text never reaches the condition.
            Assert.True(ctrl.HasError);
            Assert.Equal(5, condition.CompareArgument1);
            Assert.False(condition.HasError);
        }

        [Fact]
        public void LoadShowsCondition()
        {
            TestUtils.InitPhrases();
            CtrlCondition ctrl = new()
            {
                Condition = new Condition
                {
                    CompareOperator1 = NumCompareOperator.NotEqual,
                    CompareArgument1 = 2,
                    LogicalOperator = LogicalOperator.Or,
                    CompareOperator2 = NumCompareOperator.GreaterThanEqual,
                    CompareArgument2 = 7
                }
            };
            // Assigning Condition alone fills the boxes, with no load call. Operators show as
            // symbols, for example NotEqual as "<>" and the logical Or as "OR".
            Assert.Equal("<>", ctrl.Field<ComboBox>("cbCompareOper1").Text);
            Assert.Equal("2", ctrl.Field<TextBox>("txtCompareArg1").Text);
            Assert.Equal("OR", ctrl.Field<ComboBox>("cbLogicalOper").Text);
            Assert.Equal(">=", ctrl.Field<ComboBox>("cbCompareOper2").Text);
            Assert.Equal("7", ctrl.Field<TextBox>("txtCompareArg2").Text);
        }

        [Fact]
        public void SecondComparisonDisabledWithoutLogicalOperator()
        {
            TestUtils.InitPhrases();
            Condition condition = new() { LogicalOperator = LogicalOperator.And };
            CtrlCondition ctrl = new() { Condition = condition };
            TextBox txtCompareArg2 = ctrl.Field<TextBox>("txtCompareArg2");
            Assert.True(txtCompareArg2.Enabled);
            // Choosing None for the logical operator disables both parts of the second comparison.
            // It is also written into the condition at once, with no OK step.
            ctrl.Field<ComboBox>("cbLogicalOper").SelectedIndex = (int)LogicalOperator.None;
            Assert.False(txtCompareArg2.Enabled);
            Assert.False(ctrl.Field<ComboBox>("cbCompareOper2").Enabled);
            Assert.Equal(LogicalOperator.None, condition.LogicalOperator);
        }

        [Fact]
        public void OptionsOkChangesUserName()
        {
            TestUtils.InitPhrases();
            GeneralOptions options = new();
            using FrmGeneralOptions form = new(options);
            form.Call("OnLoad", EventArgs.Empty);
            // A new GeneralOptions holds the user name "admin", which the dialog shows on load.
            Assert.Equal("admin", form.Field<TextBox>("txtUserName").Text);
            form.Field<TextBox>("txtUserName").Text = "operator";
            form.Call("btnOK_Click", form, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("operator", options.UserName);
        }

        [Fact]
        public void OptionsCancelKeepsUserName()
        {
            TestUtils.InitPhrases();
            GeneralOptions options = new();
            // The dialog is disposed without btnOK_Click, which stands for a cancel.
            using (FrmGeneralOptions form = new(options))
            {
                form.Call("OnLoad", EventArgs.Empty);
                form.Field<TextBox>("txtUserName").Text = "operator";
            }
            // The typed name stays in the dialog, so the options object keeps its original value.
            Assert.Equal("admin", options.UserName);
        }
    }
}
