/*
 * Drives the configuration window as a user would, through reflected private fields, button
 * clicks, Enter and leaving boxes. Each test gets its own temporary instance folder, with an
 * optional module file written before the form opens. Most tests end by clicking Save and loading
 * the file into a separate ModuleConfig, so the assertions check what reached disk and not only
 * the form's in-memory config.
 */
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View;
using Scada.Server.Modules.ModAutoControl.View.Forms;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    /// <summary>
    /// Tests of the configuration window driven as a user drives it.
    /// </summary>
    public sealed class WindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own folder and
        /// file.
        /// </summary>
        private readonly string instanceDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private FrmModuleConfig frm;

        public WindowTests()
        {
            TestUtils.InitPhrases();
            // The module file lives in the Config subfolder. Without a call to Open with XML, no
            // file exists and the form starts empty.
            Directory.CreateDirectory(Path.Combine(instanceDir, "Config"));
        }

        /// <summary>
        /// The null check covers a test that fails before Open creates the form.
        /// </summary>
        public void Dispose() => frm?.Dispose();

        private string FileName => Path.Combine(instanceDir, "Config", ModuleConfig.DefaultFileName);

        private TreeView Tree => frm.Field<TreeView>("tvTriggers");

        /// <summary>
        /// The form's in-memory configuration, reached by reflection so tests can compare it with
        /// the tree and the saved file.
        /// </summary>
        private ModuleConfig Config => frm.Field<ModuleConfig>("config");

        private T Ctrl<T>(string name) => frm.Field<T>(name);

        private void Open(string xml = null)
        {
            if (xml != null)
                File.WriteAllText(FileName, xml);

            // Show runs the form's load, after which the tree and editors reflect the file, as the
            // tests assert.
            frm = new FrmModuleConfig(TestUtils.CreateDataset(), new AppDirs(instanceDir));
            frm.Show();
        }

        private void Click(string buttonName) => Ctrl<ToolStripItem>(buttonName).PerformClick();

        /// <summary>
        /// Loads into a new ModuleConfig, so the check reads the file itself. errMsg becomes the
        /// failure message if loading fails.
        /// </summary>
        private ModuleConfig SaveAndReload()
        {
            Ctrl<Button>("btnSave").PerformClick();
            ModuleConfig saved = new();
            Assert.True(saved.Load(FileName, out string errMsg), errMsg);
            return saved;
        }

        [Fact]
        public void OpenShowsTheTreeOfAnOlderFileWithIcons()
        {
            // Uses the older layout: a Commands and Events list per trigger and EvTriggerProps.
            // The assertions below check how it maps onto the current model.
            Open("""
                <ModAutoControl><TrGroups><TrGroup active="false" name="">
                  <Trigger id="1" active="true" name="Pump" type="CnlDataTrigger">
                    <Commands><Command><DeviceNum>2</DeviceNum><CmdNum>7</CmdNum></Command></Commands>
                    <Events><Event><CnlNum>101</CnlNum></Event></Events>
                  </Trigger>
                  <Trigger id="2" active="false" name="Ev" type="EvTrigger"><EvTriggerProps><CnlNum>5</CnlNum></EvTriggerProps></Trigger>
                </TrGroup></TrGroups></ModAutoControl>
                """);

            TreeNode groupNode = Assert.Single(Tree.Nodes.Cast<TreeNode>());
            // An empty group name shows as the unnamed group phrase. An inactive group gets the
            // inactive folder icon.
            Assert.Equal(("Unnamed group", "folder_closed_inactive.png"), (groupNode.Text, groupNode.ImageKey));
            // The first node is selected on open, so its group editor is visible.
            Assert.Same(groupNode, Tree.SelectedNode);
            Assert.True(Ctrl<Control>("ctrlTriggerGroup").Visible);

            TreeNode triggerNode = groupNode.Nodes[0];
            Assert.Equal(("Pump", "tr_data.png"), (triggerNode.Text, triggerNode.ImageKey));
            // Inactive triggers get the _inactive suffix on their type icon. The older CnlNum 5
            // becomes the event trigger's channel filter.
            Assert.Equal("tr_event_inactive.png", groupNode.Nodes[1].ImageKey);
            Assert.Equal(new[] { 5 }, ((EvTriggerConfig)groupNode.Nodes[1].Tag).CnlFilter.CnlNums);
            // A trigger with both lists gets a Commands node and an Events node in that order.
            Assert.Equal(new[] { "Commands", "Events" }, triggerNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode commandNode = triggerNode.Nodes[0].Nodes[0];
            Assert.Equal(("Command to device 2: 7", "cmd.png"), (commandNode.Text, commandNode.ImageKey));
            Assert.Equal(("Event on channel 101", "ev.png"), (triggerNode.Nodes[1].Nodes[0].Text, triggerNode.Nodes[1].Nodes[0].ImageKey));
        }

        [Fact]
        public void AnEmptyFileShowsTheHintToAddTriggers()
        {
            // With an empty root there are no nodes, so the hint is shown and adding a command is
            // disabled, since no trigger is selected.
            Open("<ModAutoControl />");
            Assert.Empty(Tree.Nodes);
            Assert.True(Ctrl<Label>("lblHint").Visible);
            Assert.Equal(ModulePhrases.AddTriggers, Ctrl<Label>("lblHint").Text);
            Assert.False(Ctrl<ToolStripItem>("btnAddCommand").Enabled);
        }

        [Fact]
        public void GroupEditsFollowInTheTreeAndTheFile()
        {
            Open();
            Click("btnAddTriggerGroup");
            Control ctrl = Ctrl<Control>("ctrlTriggerGroup");
            // Unlike the deadband box, name and active edits apply at once, and the node text and
            // icon update without Enter.
            ctrl.Field<TextBox>("txtName").Text = "Boilers";
            ctrl.Field<CheckBox>("chkActive").Checked = false;

            Assert.Equal(("Boilers", "folder_closed_inactive.png"), (Tree.Nodes[0].Text, Tree.Nodes[0].ImageKey));
            TriggerGroupConfig saved = Assert.Single(SaveAndReload().TriggerGroups);
            Assert.Equal(("Boilers", false), (saved.Name, saved.Active));
        }

        [Fact]
        public void EventTriggerEditsReachTheFile()
        {
            Open();
            Click("btnAddEvTrigger");
            // The first trigger added to an empty configuration gets ID 1.
            Assert.Equal(1, ((TriggerConfig)Tree.SelectedNode.Tag).ID);
            Control ctrl = Ctrl<Control>("ctrlEvTrigger");
            ctrl.Field<CheckBox>("chkCnlVal").Checked = true;
            TextBox txtCnlStat = ctrl.Field<TextBox>("txtCnlStat");
            // The list syntax expands ranges: "1, 11-12" gives 1, 11 and 12. Enter commits it.
            txtCnlStat.Text = "1, 11-12";
            txtCnlStat.PressEnter();
            ctrl.Field<CheckBox>("chkSeverity").Checked = true;
            ctrl.Field<NumericUpDown>("numMinSeverity").Value = 10;
            ctrl.Field<NumericUpDown>("numMaxSeverity").Value = 900;
            ctrl.Field<ComboBox>("cbTextCompareOper").SelectedIndex = 2;
            ctrl.Field<TextBox>("txtText").Text = "fault";

            var saved = (EvTriggerConfig)Assert.Single(Assert.Single(SaveAndReload().TriggerGroups).Triggers);
            Assert.True(saved.ChkCnlVal);
            // Sorting makes the check independent of the set's enumeration order.
            Assert.Equal(new[] { 1, 11, 12 }, saved.CnlStatSet.OrderBy(s => s));
            Assert.Equal((true, 10, 900, StrCompareOperator.Contains, "fault"),
                (saved.ChkSeverity, saved.MinSeverity, saved.MaxSeverity, saved.TextCompareOper, saved.Text));
        }

        [Fact]
        public void TypedRangesInTheFilterReachTheTrigger()
        {
            Open();
            Click("btnAddEvTrigger");
            Control filter = Ctrl<Control>("ctrlEvTrigger").Field<Control>("ctrlCnlFilter");
            TextBox txtObjNums = filter.Field<TextBox>("txtObjNums");
            txtObjNums.Text = "1-5, 8";
            // Leaving the box validates and commits the list, so "1-5, 8" becomes 1, 2, 3, 4, 5,
            // 8. A WindowText colour means the text was accepted, and an enabled Save shows the
            // config is marked changed.
            txtObjNums.LeaveBox();

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 8 }, ((EvTriggerConfig)Tree.SelectedNode.Tag).CnlFilter.ObjNums);
            Assert.Equal(Color.FromKnownColor(KnownColor.WindowText), txtObjNums.ForeColor);
            Assert.True(Ctrl<Button>("btnSave").Enabled);
        }

        [Fact]
        public void CommandEditsReachTheTreeAndTheFile()
        {
            Open();
            Click("btnAddCmdTrigger");
            // The command is added under the selected command trigger, and its editor is shown.
            Click("btnAddCommand");
            Control ctrl = Ctrl<Control>("ctrlTriggerCommand");
            Assert.True(ctrl.Visible);
            ctrl.Field<NumericUpDown>("numDeviceNum").Value = 3;
            ctrl.Field<TextBox>("txtCmdCode").Text = "Open";
            ctrl.Field<NumericUpDown>("numDelay").Value = 5;
            ctrl.Field<RadioButton>("rbHexData").Checked = true;
            TextBox txtCmdData = ctrl.Field<TextBox>("txtCmdData");
            txtCmdData.Text = "01 FF";
            // In hex mode, "01 FF" is parsed on leave into two bytes, which the file stores and
            // BytesToHex prints as "01FF".
            txtCmdData.LeaveBox();

            Assert.Equal("Command to device 3: Open", Tree.SelectedNode.Text);
            CommandConfig saved = Assert.Single(Assert.Single(SaveAndReload().TriggerGroups).Triggers[0].Commands);
            Assert.Equal((3, "Open", 5, CommandEditMode.Hex, "01FF"),
                (saved.DeviceNum, saved.CmdCode, saved.Delay, saved.EditMode, ScadaUtils.BytesToHex(saved.CmdData)));

            // A channel number takes the place of the device.
            ctrl.Field<NumericUpDown>("numCnlNum").Value = 101;
            // Setting a channel number resets DeviceNum to 0 and CmdCode to empty, and the node
            // text switches to the channel form.
            Assert.Equal(("Command to channel 101", 0, ""), (Tree.SelectedNode.Text, ((CommandConfig)Tree.SelectedNode.Tag).DeviceNum,
                ((CommandConfig)Tree.SelectedNode.Tag).CmdCode));
        }

        [Fact]
        public void EventEditsReachTheFileWithCopyFlagsOfTheTrigger()
        {
            Open();
            Click("btnAddCnlDataTrigger");
            Click("btnAddEvent");
            // A new event under a channel data trigger copies the trigger's channel by default,
            // and the node text says so.
            Assert.Equal("Event on the trigger's channel", Tree.SelectedNode.Text);
            Control ctrl = Ctrl<Control>("ctrlTriggerEvent");
            // Clearing the copy flag makes the event use its own channel number. CopyCnlData keeps
            // its default of true, as the saved values show.
            ctrl.Field<CheckBox>("chkCopyCnlNum").Checked = false;
            ctrl.Field<NumericUpDown>("numCnlNum").Value = 102;
            TextBox txtCnlVal = ctrl.Field<TextBox>("txtCnlVal");
            txtCnlVal.Text = "2.5";
            txtCnlVal.PressEnter();
            ComboBox cbSeverity = ctrl.Field<ComboBox>("cbSeverity");
            cbSeverity.SelectedIndex = 2;
            // Item 2 holds severity 200. Leaving the combo box commits the choice.
            cbSeverity.LeaveBox();
            ctrl.Field<CheckBox>("chkAckRequired").Checked = true;
            ctrl.Field<ComboBox>("cbTextFormat").SelectedIndex = 1;
            ctrl.Field<TextBox>("txtText").Text = "Overheat";

            Assert.Equal("Event on channel 102", Tree.SelectedNode.Text);
            EventConfig saved = Assert.Single(Assert.Single(SaveAndReload().TriggerGroups).Triggers[0].Events);
            Assert.Equal((false, true, 102, 2.5, 200, true, Data.Models.EventTextFormat.AutoText, "Overheat"),
                (saved.CopyCnlNum, saved.CopyCnlData, saved.CnlNum, saved.CnlVal, saved.Severity, saved.AckRequired, saved.TextFormat, saved.Text));

            // A stored severity that no list item holds still shows its number.
            ((View.Controls.CtrlTriggerEvent)ctrl).EventConfig = new EventConfig { Severity = 42 };
            // A stored severity that matches no list item still shows as its number in the combo
            // box text.
            Assert.Equal("42", cbSeverity.Text);
        }

        [Fact]
        public void TreeEditingChangesTheFileTheSameWay()
        {
            Open();
            Click("btnAddTimeTrigger");
            Click("btnAddCmdTrigger");
            // The time trigger has ID 1 and the command trigger ID 2. Moving the selected command
            // trigger up gives the order 2, 1, and Move Up is disabled at the top.
            Click("btnMoveUp");
            Assert.Equal(new[] { 2, 1 }, Config.TriggerGroups[0].Triggers.Select(t => t.ID));
            Assert.False(Ctrl<ToolStripItem>("btnMoveUp").Enabled);

            // A pasted trigger gets an ID above the maximum and the copy suffix.
            Click("btnCopy");
            Click("btnPaste");
            TriggerConfig pasted = Config.TriggerGroups[0].Triggers[1];
            // The copied trigger is ID 2, so the paste gets ID 3 (maximum 2 plus 1) and lands
            // right after it. Its empty name becomes only the " - copy" suffix, and its parent
            // group is set.
            Assert.Equal((3, " - copy", typeof(CmdTriggerConfig)), (pasted.ID, pasted.Name, pasted.GetType()));
            Assert.Same(Config.TriggerGroups[0], pasted.ParentGroup);

            // Deleting the only command takes its emptied Commands node too.
            Click("btnAddCommand");
            Click("btnDelete");
            // Nodes[0].Nodes[1] is the pasted trigger. Once its only command is deleted, it has no
            // child nodes left.
            Assert.Empty(Tree.Nodes[0].Nodes[1].Nodes);
            Assert.Empty(pasted.Commands);

            // A cut group pasted back gets new IDs for all its triggers.
            Tree.SelectedNode = Tree.Nodes[0];
            Click("btnCut");
            Assert.Empty(Config.TriggerGroups);
            Click("btnPaste");
            Click("btnPaste");
            // The config is empty after the cut, yet IDs continue above 3. The first paste gives 4
            // to 6 and the second 7 to 9, so the two copies never share IDs.
            Assert.Equal(new[] { 4, 5, 6, 7, 8, 9 }, Config.TriggerGroups.SelectMany(g => g.Triggers).Select(t => t.ID));

            ModuleConfig saved = SaveAndReload();
            // Both groups had empty names, so each paste is named only by the copy suffix.
            Assert.Equal(new[] { " - copy", " - copy" }, saved.TriggerGroups.Select(g => g.Name));
            Assert.Equal(new[] { 4, 5, 6, 7, 8, 9 }, saved.TriggerGroups.SelectMany(g => g.Triggers).Select(t => t.ID));

            Tree.Nodes[1].Expand();
            Ctrl<ToolStripItem>("miCollapseAll").PerformClick();
            Assert.False(Tree.Nodes[1].IsExpanded);
            // Collapse All collapses every node and selects the first one.
            Assert.Same(Tree.Nodes[0], Tree.SelectedNode);
        }

        [Fact]
        public void SaveWritesTheFileAndCancelGoesBackToIt()
        {
            Open();
            Click("btnAddTriggerGroup");
            Assert.Single(SaveAndReload().TriggerGroups);
            // After a save, Save stays disabled until the next change.
            Assert.False(Ctrl<Button>("btnSave").Enabled);

            Click("btnAddEvTrigger");
            Click("btnAddTriggerGroup");
            // Cancel reverts to the saved file: one empty group. The unsaved trigger and second
            // group are dropped.
            Ctrl<Button>("btnCancel").PerformClick();

            Assert.Empty(Assert.Single(Config.TriggerGroups).Triggers);
            Assert.Single(Tree.Nodes);
            // The reloaded group's Parent is the form's current config, and Cancel is disabled
            // because nothing has changed since the revert.
            Assert.Same(Config, Config.TriggerGroups[0].Parent);
            Assert.False(Ctrl<Button>("btnCancel").Enabled);
        }
    }
}
