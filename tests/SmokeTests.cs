using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Controls;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void GroupEditorWritesName()
        {
            TestUtils.InitPhrases();
            CtrlTriggerGroup ctrl = new();
            TriggerGroupConfig group = new();
            int changes = 0;
            ctrl.ObjectChanged += (_, _) => changes++;
            ctrl.TriggerGroupConfig = group;
            ctrl.Field<TextBox>("txtName").Text = "Pumps";
            Assert.Equal("Pumps", group.Name);
            Assert.Equal(1, changes);
        }
    }
}
