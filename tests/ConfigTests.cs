/*
 * Checks three things about the module configuration file. Every trigger, command and event must
 * survive a save and load. Older element names and bad trigger entries must be handled on load.
 * The channel filter must pick the right channels from a dataset. Helpers write either a built
 * configuration or raw XML to a temporary file and read it into a fresh ModuleConfig, failing the
 * test with the returned error message when Save or Load reports false. The filter test uses the
 * dataset from TestUtils, and its expected numbers come from that dataset's objects, devices and
 * channels.
 */
using System.Xml;
using Scada.Server.Modules.ModAutoControl.Config;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    /// <summary>
    /// Tests of the configuration file and the channel filter.
    /// </summary>
    public class ConfigTests
    {
        /// <summary>
        /// Loading into a new instance, instead of back into the saved one, makes sure every value
        /// asserted later came from the file.
        /// </summary>
        private static ModuleConfig SaveAndLoad(ModuleConfig config)
        {
            string fileName = Path.GetTempFileName();
            Assert.True(config.Save(fileName, out string errMsg), errMsg);
            return LoadFile(fileName);
        }

        private static ModuleConfig LoadFile(string fileName)
        {
            ModuleConfig loaded = new();
            // Load resets the configuration to its defaults before reading, so anything absent
            // from the file keeps its default value.
            Assert.True(loaded.Load(fileName, out string errMsg), errMsg);
            return loaded;
        }

        private static ModuleConfig LoadXml(string xml)
        {
            string fileName = Path.GetTempFileName();
            // Raw XML lets tests feed element names and entries that Save would never write.
            File.WriteAllText(fileName, xml);
            return LoadFile(fileName);
        }

        [Fact]
        public void EveryTriggerCommandAndEventSurvivesSaveAndLoad()
        {
            ModuleConfig config = new();
            config.GeneralOptions.UserName = "operator";
            TriggerGroupConfig group = new() { Name = "Boilers", Active = false };
            config.TriggerGroups.Add(group);

            // One trigger of each of the six types gets an ID from 1 to 6 and non-default values,
            // so a field lost in save or load shows up as a default in the asserts.
            CnlDataTriggerConfig cnlData = new() { ID = 1, Name = "Data", ChkCnlVal = true, Deadband = 0.5, Delay = 2, Repeat = 3, RepeatCnt = 4 };
            cnlData.CnlFilter.CnlNums.AddRange([101, 102]);
            cnlData.CnlValCond.LogicalOperator = LogicalOperator.And;
            cnlData.CnlValCond.CompareArgument2 = 7.25;
            cnlData.CnlStatSet.Add(11);
            cnlData.Commands.Add(new CommandConfig { CnlNum = 5, CmdVal = 1.5, SendOnNorm = true, Delay = 3 });
            // The same device gets commands in two edit modes, Str and Hex, both given as bytes
            // and each expected back in its own form.
            cnlData.Commands.Add(new CommandConfig { DeviceNum = 2, CmdCode = "Start", EditMode = CommandEditMode.Str, CmdData = [0x6F, 0x6E] });
            cnlData.Commands.Add(new CommandConfig { DeviceNum = 2, CmdNum = 9, EditMode = CommandEditMode.Hex, CmdData = [0x0A, 0xFF] });
            cnlData.Events.Add(new EventConfig { CnlNum = 101, CnlVal = -2.5, CnlStat = 11, Severity = 200, AckRequired = true,
                TextFormat = Data.Models.EventTextFormat.Command, Text = "Alarm", CopyCnlData = true, SendOnNorm = true });

            MultiCnlDataTriggerConfig multi = new() { ID = 2, RequireAll = false, Delay = 5 };
            multi.Conditions.Add(new CnlCondition { CnlNum = 102 });
            multi.Conditions[0].CnlValCond.CompareOperator1 = NumCompareOperator.GreaterThanEqual;
            CnlDataChangeTriggerConfig change = new() { ID = 3, CnlNum = 201, MaxRate = 10 };
            EvTriggerConfig ev = new() { ID = 4, ChkSeverity = true, MinSeverity = 1, MaxSeverity = 500, TextCompareOper = StrCompareOperator.Contains, Text = "fail" };
            ev.CnlFilter.ObjNums.Add(1);
            // CnlStatSet is filled as a set, so the assert below sorts it before comparing.
            ev.CnlStatSet.UnionWith([1, 2, 3]);
            TimeTriggerConfig time = new() { ID = 5, Mode = TimeMode.Dates };
            time.Dates.Add(new DateTime(2026, 12, 31));
            time.Times.Add(new TimeSpan(23, 30, 15));
            CmdTriggerConfig cmd = new() { ID = 6, CnlNum = 7, ChkCmdVal = true, CmdVal = 3.5, CmdDataCompareOper = StrCompareOperator.Equal, CmdDataStr = "go", TransmitCmd = true };
            group.Triggers.AddRange([cnlData, multi, change, ev, time, cmd]);

            ModuleConfig loaded = SaveAndLoad(config);

            Assert.Equal("operator", loaded.GeneralOptions.UserName);
            TriggerGroupConfig loadedGroup = Assert.Single(loaded.TriggerGroups);
            Assert.False(loadedGroup.Active);
            // Both the order and the concrete type of each trigger must survive, so the file has
            // to record each trigger's type and load has to create the matching class.
            Assert.Equal(new[] { typeof(CnlDataTriggerConfig), typeof(MultiCnlDataTriggerConfig), typeof(CnlDataChangeTriggerConfig),
                typeof(EvTriggerConfig), typeof(TimeTriggerConfig), typeof(CmdTriggerConfig) }, loadedGroup.Triggers.Select(t => t.GetType()));
            // MaxTriggerID is the highest ID read, here 6 from the command trigger.
            Assert.Equal(6, loaded.MaxTriggerID);

            var d = (CnlDataTriggerConfig)loadedGroup.Triggers[0];
            Assert.Equal(new[] { 101, 102 }, d.CnlFilter.CnlNums);
            Assert.Equal((true, 0.5, 2, 3, 4), (d.ChkCnlVal, d.Deadband, d.Delay, d.Repeat, d.RepeatCnt));
            Assert.Equal((LogicalOperator.And, 7.25), (d.CnlValCond.LogicalOperator, d.CnlValCond.CompareArgument2));
            Assert.Equal(new[] { 11 }, d.CnlStatSet);
            Assert.Equal((5, 1.5, true, 3), (d.Commands[0].CnlNum, d.Commands[0].CmdVal, d.Commands[0].SendOnNorm, d.Commands[0].Delay));
            // Str-mode data is compared as text through TeleCommand.CmdDataToString and Hex-mode
            // data as hex digits through ScadaUtils.BytesToHex, matching how each was entered.
            Assert.Equal(("Start", CommandEditMode.Str, "on"), (d.Commands[1].CmdCode, d.Commands[1].EditMode, Data.Models.TeleCommand.CmdDataToString(d.Commands[1].CmdData)));
            Assert.Equal((9, CommandEditMode.Hex, "0AFF"), (d.Commands[2].CmdNum, d.Commands[2].EditMode, ScadaUtils.BytesToHex(d.Commands[2].CmdData)));
            // After load, each command links back to the trigger that owns it.
            Assert.Same(d, d.Commands[0].ParentTrigger);
            EventConfig e = Assert.Single(d.Events);
            Assert.Equal((101, -2.5, 11, 200, true, Data.Models.EventTextFormat.Command, "Alarm", true, true),
                (e.CnlNum, e.CnlVal, e.CnlStat, e.Severity, e.AckRequired, e.TextFormat, e.Text, e.CopyCnlData, e.SendOnNorm));

            var m = (MultiCnlDataTriggerConfig)loadedGroup.Triggers[1];
            Assert.Equal((false, 5, 102, NumCompareOperator.GreaterThanEqual),
                (m.RequireAll, m.Delay, m.Conditions[0].CnlNum, m.Conditions[0].CnlValCond.CompareOperator1));
            var c = (CnlDataChangeTriggerConfig)loadedGroup.Triggers[2];
            Assert.Equal((201, 10), (c.CnlNum, c.MaxRate));
            var v = (EvTriggerConfig)loadedGroup.Triggers[3];
            Assert.Equal((true, 1, 500, StrCompareOperator.Contains, "fail"), (v.ChkSeverity, v.MinSeverity, v.MaxSeverity, v.TextCompareOper, v.Text));
            Assert.Equal(new[] { 1 }, v.CnlFilter.ObjNums);
            // Sorting removes any dependence on the set's enumeration order.
            Assert.Equal(new[] { 1, 2, 3 }, v.CnlStatSet.OrderBy(s => s));
            var t = (TimeTriggerConfig)loadedGroup.Triggers[4];
            Assert.Equal((TimeMode.Dates, new DateTime(2026, 12, 31), new TimeSpan(23, 30, 15)), (t.Mode, t.Dates[0], t.Times[0]));
            var k = (CmdTriggerConfig)loadedGroup.Triggers[5];
            Assert.Equal((7, true, 3.5, StrCompareOperator.Equal, "go", true), (k.CnlNum, k.ChkCmdVal, k.CmdVal, k.CmdDataCompareOper, k.CmdDataStr, k.TransmitCmd));
        }

        [Fact]
        public void OlderElementNamesAreRead()
        {
            // The XML uses older names: TrGroups and TrGroup for the groups, an EvTriggerProps
            // element, and New-prefixed channel value elements.
            ModuleConfig config = LoadXml("""
                <ModAutoControl>
                  <TrGroups>
                    <TrGroup active="true" name="Old">
                      <Trigger id="3" active="true" name="Ev" type="EvTrigger">
                        <EvTriggerProps>
                          <CnlNum>101-102</CnlNum><ObjNum>2</ObjNum><DeviceNum>0</DeviceNum>
                          <ChkNewCnlVal>true</ChkNewCnlVal>
                          <NewCnlValCond><CompareOperator1>Equal</CompareOperator1><CompareArgument1>4.5</CompareArgument1></NewCnlValCond>
                          <NewCnlStat>12</NewCnlStat>
                        </EvTriggerProps>
                      </Trigger>
                    </TrGroup>
                  </TrGroups>
                </ModAutoControl>
                """);

            var ev = (EvTriggerConfig)Assert.Single(Assert.Single(config.TriggerGroups).Triggers);
            // The range text "101-102" expands into the two channel numbers.
            Assert.Equal(new[] { 101, 102 }, ev.CnlFilter.CnlNums);
            Assert.Equal(new[] { 2 }, ev.CnlFilter.ObjNums);
            // A device number of 0 adds no device to the filter.
            Assert.Empty(ev.CnlFilter.DeviceNums);
            // ChkNewCnlVal, NewCnlValCond and NewCnlStat fill ChkCnlVal, CnlValCond and
            // CnlStatSet.
            Assert.True(ev.ChkCnlVal);
            Assert.Equal((NumCompareOperator.Equal, 4.5), (ev.CnlValCond.CompareOperator1, ev.CnlValCond.CompareArgument1));
            Assert.Equal(new[] { 12 }, ev.CnlStatSet);
        }

        [Fact]
        public void TriggersWithZeroOrRepeatedIDAreDroppedAndTheHighestIDKept()
        {
            ModuleConfig config = LoadXml("""
                <ModAutoControl><TriggerGroups>
                  <TriggerGroup active="true" name="A">
                    <Trigger id="4" name="first" type="CmdTrigger" /><Trigger id="4" name="again" type="CmdTrigger" />
                    <Trigger id="0" type="CmdTrigger" /><Trigger id="9" type="TimeTrigger" /><Trigger id="5" type="Unknown" />
                  </TriggerGroup>
                  <TriggerGroup active="true" name="B"><Trigger id="7" type="cmdtrigger" /></TriggerGroup>
                </TriggerGroups></ModAutoControl>
                """);

            // In group A the second trigger with ID 4 is dropped and the first one, named "first",
            // is kept. ID 0 and the unknown type with ID 5 are dropped too, leaving IDs 4 and 9 in
            // file order.
            Assert.Equal(new[] { 4, 9 }, config.TriggerGroups[0].Triggers.Select(t => t.ID));
            Assert.Equal("first", config.TriggerGroups[0].Triggers[0].Name);
            // The type name "cmdtrigger" in lower case still loads, so type names match regardless
            // of case.
            Assert.Equal(7, Assert.Single(config.TriggerGroups[1].Triggers).ID);
            // The highest kept ID is 9. The dropped unknown trigger with ID 5 and the lower ID 7
            // in group B do not change it.
            Assert.Equal(9, config.MaxTriggerID);
        }

        [Fact]
        public void FilterIntersectsTheActiveChannelsOfEveryGroupSet()
        {
            Data.Models.ConfigDataset dataset = TestUtils.CreateDataset();
            CnlFilter filter = new();
            // A filter with no numbers at all selects no channels rather than all of them.
            Assert.Empty(filter.IntersectCnlNums(dataset));

            // Object 2 holds channel 201 whose data takes three numbers; object 1 holds the inactive 103.
            filter.ObjNums.AddRange([1, 2]);
            // Objects 1 and 2 give their active channels plus 202 and 203, which the data of
            // channel 201 covers. The inactive 103 is left out.
            Assert.Equal(new[] { 101, 102, 201, 202, 203 }, filter.IntersectCnlNums(dataset).OrderBy(n => n));

            filter.DeviceNums.Add(2);
            // Adding device 2 intersects the set with that device's channels, which drops 101.
            Assert.Equal(new[] { 102, 201, 202, 203 }, filter.IntersectCnlNums(dataset).OrderBy(n => n));

            // Listed channels start the set: only existing active ones count, and the groups narrow them.
            filter.CnlNums.AddRange([101, 102, 103, 999]);
            // Of the listed numbers, 103 is inactive and 999 does not exist. 101 fails the device
            // 2 group, which leaves only 102.
            Assert.Equal(new[] { 102 }, filter.IntersectCnlNums(dataset));
        }
    }
}
