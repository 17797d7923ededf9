/*
 * Tests the time trigger editor control. It covers choosing a mode and its panel, ticking
 * weekdays, adding times, typing days of the month and deleting dates. Each edit must reach the
 * TimeTriggerConfig and raise ObjectChanged with TreeUpdateTypes.None. Showing a trigger must
 * raise no changes at all. The edited trigger is also saved to and read back from XML.
 */
using System.Xml;
using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Controls;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    public class CtrlTimeTriggerTests
    {
        [Fact]
        public void EditsSaveAndLoadBack()
        {
            TestUtils.InitPhrases();
            CtrlTimeTrigger ctrl = new();
            TimeTriggerConfig trigger = new();
            List<object> changes = [];
            ctrl.ObjectChanged += (_, e) => changes.Add(e.ChangeArgument);
            ctrl.TriggerConfig = trigger;

            ctrl.Field<ComboBox>("cbMode").SelectedIndex = (int)TimeMode.DaysOfWeek;
            // Monday lands at index 1 of DaysOfWeek, with Sunday at index 0.
            ctrl.Field<CheckBox>("chkMonday").Checked = true;
            DateTimePicker dtpTime = ctrl.Field<DateTimePicker>("dtpTime");
            // Only the picker's time of day is used. Its date part plays no role.
            dtpTime.Value = new DateTime(2000, 1, 1, 18, 30, 0);
            ctrl.Call("btnAddTime_Click", null, EventArgs.Empty);
            dtpTime.Value = new DateTime(2000, 1, 1, 6, 0, 0);
            ctrl.Call("btnAddTime_Click", null, EventArgs.Empty);
            // The second add of 06:00 is a duplicate and is ignored.
            ctrl.Call("btnAddTime_Click", null, EventArgs.Empty);

            Assert.Equal(TimeMode.DaysOfWeek, trigger.Mode);
            Assert.Equal([false, true, false, false, false, false, false], trigger.DaysOfWeek);
            // Times are kept sorted, so 06:00 comes before 18:30 even though 18:30 was added
            // first.
            Assert.Equal([new TimeSpan(6, 0, 0), new TimeSpan(18, 30, 0)], trigger.Times);
            Assert.Equal(["06:00:00", "18:30:00"], ctrl.Field<ListBox>("lbTimes").Items.Cast<string>());
            // There are four changes: the mode, Monday, and the two distinct times. The duplicate
            // add raises none.
            Assert.Equal(Enumerable.Repeat<object>(TreeUpdateTypes.None, 4), changes);

            XmlDocument xmlDoc = new();
            XmlElement elem = xmlDoc.CreateElement("Trigger");
            xmlDoc.AppendChild(elem);
            // Saving into a bare element and loading a new trigger from it checks that the mode,
            // weekdays and times survive in XML form.
            trigger.SaveToXml(elem);
            TimeTriggerConfig loaded = new();
            loaded.LoadFromXml(elem);
            Assert.Equal(trigger.Mode, loaded.Mode);
            Assert.Equal(trigger.DaysOfWeek, loaded.DaysOfWeek);
            Assert.Equal(trigger.Times, loaded.Times);
        }

        [Fact]
        public void ShowsOnlyPanelOfMode()
        {
            TestUtils.InitPhrases();
            using Form form = new();
            CtrlTimeTrigger ctrl = new();
            form.Controls.Add(ctrl);
            // The form is shown because a child control reports Visible as false while its parent
            // form is hidden.
            form.Show();
            ctrl.TriggerConfig = new TimeTriggerConfig { Mode = TimeMode.Dates };
            Panel[] panels = [ctrl.Field<Panel>("pnlDaysOfWeek"), ctrl.Field<Panel>("pnlDaysOfMonth"),
                ctrl.Field<Panel>("pnlDates")];
            Assert.Equal([false, false, true], panels.Select(p => p.Visible));

            ctrl.Field<ComboBox>("cbMode").SelectedIndex = (int)TimeMode.EveryDay;
            // EveryDay needs no extra settings, so all three panels are hidden.
            Assert.Equal([false, false, false], panels.Select(p => p.Visible));
            ctrl.Field<ComboBox>("cbMode").SelectedIndex = (int)TimeMode.DaysOfMonth;
            Assert.Equal([false, true, false], panels.Select(p => p.Visible));
        }

        [Fact]
        public void ShowingTriggerRaisesNoChange()
        {
            TestUtils.InitPhrases();
            CtrlTimeTrigger ctrl = new();
            TimeTriggerConfig trigger = new() { Active = true, Name = "T", Mode = TimeMode.DaysOfMonth };
            // Index 3 of DaysOfWeek is Wednesday, counting Sunday as 0.
            trigger.DaysOfWeek[3] = true;
            trigger.DaysOfMonthList.AddRange([1, 15, 16]);
            trigger.Dates.Add(new DateTime(2024, 5, 1));
            trigger.Times.Add(new TimeSpan(8, 0, 0));
            int changes = 0;
            ctrl.ObjectChanged += (_, _) => changes++;

            ctrl.TriggerConfig = trigger;

            Assert.Equal(0, changes);
            // Consecutive days are joined into ranges, so 15 and 16 show as "15-16".
            Assert.Equal("1, 15-16", ctrl.Field<TextBox>("txtDaysOfMonth").Text);
            Assert.True(ctrl.Field<CheckBox>("chkWednesday").Checked);
        }

        [Fact]
        public void TypedDaysOfMonthReachTrigger()
        {
            TestUtils.InitPhrases();
            CtrlTimeTrigger ctrl = new();
            TimeTriggerConfig trigger = new() { Mode = TimeMode.DaysOfMonth };
            List<object> changes = [];
            ctrl.ObjectChanged += (_, e) => changes.Add(e.ChangeArgument);
            ctrl.TriggerConfig = trigger;

            TextBox txtDaysOfMonth = ctrl.Field<TextBox>("txtDaysOfMonth");
            txtDaysOfMonth.Text = "16, 1, 15";
            // Typed days apply on Enter and are sorted, so "16, 1, 15" becomes 1, 15, 16 with a
            // single change.
            txtDaysOfMonth.PressEnter();

            Assert.Equal([1, 15, 16], trigger.DaysOfMonthList);
            Assert.Equal([TreeUpdateTypes.None], changes);
        }

        [Fact]
        public void DeleteRemovesSelectedDate()
        {
            TestUtils.InitPhrases();
            CtrlTimeTrigger ctrl = new();
            TimeTriggerConfig trigger = new() { Mode = TimeMode.Dates };
            trigger.Dates.AddRange([new DateTime(2024, 1, 1), new DateTime(2024, 2, 1), new DateTime(2024, 3, 1)]);
            ctrl.TriggerConfig = trigger;

            ListBox lbDates = ctrl.Field<ListBox>("lbDates");
            lbDates.SelectedIndex = 1;
            // Deleting removes the selected index from both the trigger's dates and the list.
            ctrl.Call("btnDeleteDate_Click", null, EventArgs.Empty);

            Assert.Equal([new DateTime(2024, 1, 1), new DateTime(2024, 3, 1)], trigger.Dates);
            // The list shows dates in the current culture's short date form.
            Assert.Equal([new DateTime(2024, 1, 1).ToShortDateString(), new DateTime(2024, 3, 1).ToShortDateString()],
                lbDates.Items.Cast<string>());
        }
    }
}
