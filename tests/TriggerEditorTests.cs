/*
 * Drives the trigger editor controls directly, with no window around them. Assigning TriggerConfig
 * fills the controls without raising ObjectChanged. User edits then write into the same config
 * object and raise ObjectChanged. Its ChangeArgument tells the owner whether the tree node must be
 * redrawn (CurrentNode) or nothing in the tree changes (None).
 */
using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Controls;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    public class TriggerEditorTests
    {
        [Fact]
        public void CnlDataTriggerTakesDeadbandOnEnter()
        {
            // The method body is empty; calling it runs the TestUtils static constructor, which
            // loads the shipped dictionaries once per run.
            TestUtils.InitPhrases();
            CtrlCnlDataTrigger ctrl = new() { ConfigDataset = TestUtils.CreateDataset() };
            CnlDataTriggerConfig trigger = new() { Deadband = 1 };
            List<ObjectChangedEventArgs> changes = [];
            ctrl.ObjectChanged += (_, e) => changes.Add(e);
            // Loading the config must not count as a user edit, which the empty change list
            // confirms.
            ctrl.TriggerConfig = trigger;
            Assert.Empty(changes);

            TextBox txtDeadband = ctrl.Field<TextBox>("txtDeadband");
            // Typing alone does not commit the number; the trigger still holds 1 until Enter is
            // pressed.
            txtDeadband.Text = "2.5";
            Assert.Equal(1, trigger.Deadband);
            txtDeadband.PressEnter();
            Assert.Equal(2.5, trigger.Deadband);
            // A deadband does not appear in the node text, so the single change asks for no tree
            // update.
            Assert.Equal(TreeUpdateTypes.None, Assert.Single(changes).ChangeArgument);
        }

        [Fact]
        public void CnlDataChangeTriggerTakesMaxRateAndName()
        {
            TestUtils.InitPhrases();
            CtrlCnlDataChangeTrigger ctrl = new() { ConfigDataset = TestUtils.CreateDataset() };
            CnlDataChangeTriggerConfig trigger = new() { CnlNum = 101, MaxRate = 5 };
            List<ObjectChangedEventArgs> changes = [];
            ctrl.ObjectChanged += (_, e) => changes.Add(e);
            ctrl.TriggerConfig = trigger;
            Assert.Empty(changes);

            // A NumericUpDown commits on each value change, with no Enter needed.
            ctrl.Field<NumericUpDown>("numMaxRate").Value = 7;
            ctrl.Field<TextBox>("txtName").Text = "Rate";
            Assert.Equal(7, trigger.MaxRate);
            Assert.Equal("Rate", trigger.Name);
            // The name is part of the node text, so only the name edit asks for CurrentNode. The
            // rate edit gives None.
            Assert.Equal([TreeUpdateTypes.None, TreeUpdateTypes.CurrentNode],
                changes.Select(e => (TreeUpdateTypes)e.ChangeArgument));
        }

        [Fact]
        public void CmdTriggerEnablesDataStrWithOperator()
        {
            TestUtils.InitPhrases();
            CtrlCmdTrigger ctrl = new() { ConfigDataset = TestUtils.CreateDataset() };
            CmdTriggerConfig trigger = new();
            List<ObjectChangedEventArgs> changes = [];
            ctrl.ObjectChanged += (_, e) => changes.Add(e);
            ctrl.TriggerConfig = trigger;
            Assert.Empty(changes);
            TextBox txtCmdDataStr = ctrl.Field<TextBox>("txtCmdDataStr");
            Assert.False(txtCmdDataStr.Enabled);

            // Item 2 maps to StrCompareOperator.Contains. Once an operator is chosen, the data
            // string box becomes editable.
            ctrl.Field<ComboBox>("cbCmdDataCompareOper").SelectedIndex = 2;
            Assert.Equal(StrCompareOperator.Contains, trigger.CmdDataCompareOper);
            Assert.True(txtCmdDataStr.Enabled);
            Assert.Equal(TreeUpdateTypes.None, Assert.Single(changes).ChangeArgument);
        }

        [Fact]
        public void CmdTriggerShownFollowsItsChkCmdVal()
        {
            TestUtils.InitPhrases();
            // The initializer assigns TriggerConfig without a ConfigDataset, and the enabled state
            // still follows ChkCmdVal.
            CtrlCmdTrigger ctrl = new() { TriggerConfig = new CmdTriggerConfig { ChkCmdVal = true } };
            TextBox txtCmdVal = ctrl.Field<TextBox>("txtCmdVal");
            Assert.True(txtCmdVal.Enabled);

            // A fresh config has ChkCmdVal false, so reassigning must disable the box again rather
            // than keep the earlier state.
            ctrl.TriggerConfig = new CmdTriggerConfig();
            Assert.False(txtCmdVal.Enabled);
        }
    }
}
