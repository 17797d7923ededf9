using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    // SKELETON: replaced by the real control.
    internal class CtrlMultiCnlDataTrigger : UserControl
    {
        public MultiCnlDataTriggerConfig TriggerConfig { get; set; }
        public Scada.Data.Models.ConfigDataset ConfigDataset { get; set; }
        public void SetFocus() { }
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;
    }
}
