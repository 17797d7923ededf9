using Scada.Server.Modules.ModAutoControl.Config;

namespace Scada.Server.Modules.ModAutoControl.View.Controls
{
    // SKELETON: replaced by the real control.
    internal class CtrlCondition : UserControl
    {
        public Condition Condition { get; set; }
        public bool HasError => false;
        public string ErrorMessage => ModulePhrases.InvalidCondition;
    }
}
