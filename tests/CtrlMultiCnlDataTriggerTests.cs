/*
 * Exercises the editor control for a trigger that watches several channel conditions. It checks
 * how the control lists the conditions, deletes one, maps the require-all check box and reports
 * changes through ObjectChanged. Each test builds a trigger with two conditions, assigns it to
 * TriggerConfig, and then works the control's inner controls or click handlers.
 */
using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Controls;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    public class CtrlMultiCnlDataTriggerTests
    {
        /// <summary>
        /// The first condition keeps its default comparison. The second, channel 102 with "greater
        /// than 7", gives a row whose text can be checked.
        /// </summary>
        private static MultiCnlDataTriggerConfig CreateTrigger()
        {
            MultiCnlDataTriggerConfig trigger = new() { Active = true, Name = "Levels", Delay = 5, Repeat = 10, RepeatCnt = 3 };
            trigger.Conditions.Add(new CnlCondition { CnlNum = 101 });
            CnlCondition condition = new() { CnlNum = 102 };
            condition.CnlValCond.CompareOperator1 = NumCompareOperator.GreaterThan;
            condition.CnlValCond.CompareArgument1 = 7;
            trigger.Conditions.Add(condition);
            return trigger;
        }

        [Fact]
        public void ListsConditions()
        {
            TestUtils.InitPhrases();
            CtrlMultiCnlDataTrigger ctrl = new() { TriggerConfig = CreateTrigger() };
            ListView lvConditions = ctrl.Field<ListView>("lvConditions");
            Assert.Equal(2, lvConditions.Items.Count);
            Assert.Equal("102", lvConditions.Items[1].SubItems[0].Text);
            // Each row shows the channel number and the condition text, here "Val > 7" for the
            // second condition.
            Assert.Equal("Val > 7", lvConditions.Items[1].SubItems[1].Text);
        }

        [Fact]
        public void DeleteRemovesSelectedCondition()
        {
            TestUtils.InitPhrases();
            MultiCnlDataTriggerConfig trigger = CreateTrigger();
            CtrlMultiCnlDataTrigger ctrl = new() { TriggerConfig = trigger };
            List<ObjectChangedEventArgs> changes = [];
            ctrl.ObjectChanged += (_, e) => changes.Add(e);
            ctrl.CreateControl(); // the list reports its selection only once its window exists
            ListView lvConditions = ctrl.Field<ListView>("lvConditions");
            lvConditions.Items[0].Selected = true;
            ctrl.Call("btnDeleteCondition_Click", null, EventArgs.Empty);
            Assert.Equal(102, Assert.Single(trigger.Conditions).CnlNum);
            Assert.Equal("102", Assert.Single(lvConditions.Items.Cast<ListViewItem>()).Text);
            // Deleting the selected first row removes condition 101 from both the trigger and the
            // list. It raises one ObjectChanged whose argument is TreeUpdateTypes.None.
            Assert.Equal(TreeUpdateTypes.None, Assert.Single(changes).ChangeArgument);
        }

        [Fact]
        public void DeleteWithoutSelectionDoesNothing()
        {
            TestUtils.InitPhrases();
            MultiCnlDataTriggerConfig trigger = CreateTrigger();
            CtrlMultiCnlDataTrigger ctrl = new() { TriggerConfig = trigger };
            int changes = 0;
            ctrl.ObjectChanged += (_, _) => changes++;
            // No row is selected and the control has no window yet, so the click changes nothing
            // and raises no event.
            ctrl.Call("btnDeleteCondition_Click", null, EventArgs.Empty);
            Assert.Equal(2, trigger.Conditions.Count);
            Assert.Equal(0, changes);
        }

        [Fact]
        public void RequireAllFollowsCheckBox()
        {
            TestUtils.InitPhrases();
            MultiCnlDataTriggerConfig trigger = CreateTrigger();
            CtrlMultiCnlDataTrigger ctrl = new() { TriggerConfig = trigger };
            int changes = 0;
            ctrl.ObjectChanged += (_, _) => changes++;
            // RequireAll starts true, so clearing the box writes false to the trigger and raises
            // exactly one change.
            ctrl.Field<CheckBox>("chkRequireAll").Checked = false;
            Assert.False(trigger.RequireAll);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void ShowingTriggerRaisesNoObjectChanged()
        {
            TestUtils.InitPhrases();
            MultiCnlDataTriggerConfig first = CreateTrigger();
            CtrlMultiCnlDataTrigger ctrl = new();
            int changes = 0;
            ctrl.ObjectChanged += (_, _) => changes++;
            ctrl.TriggerConfig = first;
            // Switching to a second trigger with RequireAll false unchecks the box. It must not
            // raise ObjectChanged or write into the first trigger, whose values are checked below.
            ctrl.TriggerConfig = new MultiCnlDataTriggerConfig { RequireAll = false };
            Assert.Equal(0, changes);
            Assert.Equal("Levels", first.Name);
            Assert.True(first.RequireAll);
            Assert.Equal(5, first.Delay);
        }
    }
}
