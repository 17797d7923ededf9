using Scada.Server.Modules.ModAutoControl.Config;

namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    // SKELETON: replaced by the real form.
    internal class FrmGeneralOptions : Form
    {
        public FrmGeneralOptions(GeneralOptions generalOptions) { }
    }
}
