/*
 * Holds the module's localized UI phrases as static properties that Init fills from locale
 * dictionaries keyed by full type names of the module's controls and forms. Each property is
 * looked up by its own name via nameof, so renaming one changes its key. Init must follow
 * Locale.LoadDictionaries, as ModAutoControlView.LoadDictionaries does, which calls it even when
 * loading reports an error; before that, every property is null.
 */
using Scada.Lang;

namespace Scada.Server.Modules.ModAutoControl.View
{
    /// <summary>
    /// Represents module phrases.
    /// <para>Представляет фразы модуля.</para>
    /// </summary>
    internal static class ModulePhrases
    {
        public static string InvalidCondition { get; private set; }
        public static string DefaultSeverity { get; private set; }
        public static string UnnamedGroup { get; private set; }
        public static string UnnamedTrigger { get; private set; }
        public static string CommandsNode { get; private set; }
        public static string EventsNode { get; private set; }
        public static string CommandDescr1 { get; private set; }
        public static string CommandDescr2 { get; private set; }
        public static string EventDescr1 { get; private set; }
        public static string EventDescr2 { get; private set; }
        public static string CopySuffix { get; private set; }
        public static string AddTriggers { get; private set; }
        public static string SelectChildNode { get; private set; }


        /// <summary>
        /// Initializes phrases.
        /// </summary>
        public static void Init()
        {
            // These two phrases sit in the dictionaries of individual controls, so each needs its
            // own lookup.
            InvalidCondition = Locale.GetDictionary("Scada.Server.Modules.ModAutoControl.View.Controls.CtrlCondition")[nameof(InvalidCondition)];
            DefaultSeverity = Locale.GetDictionary("Scada.Server.Modules.ModAutoControl.View.Controls.CtrlTriggerEvent")[nameof(DefaultSeverity)];

            // All remaining phrases share the module config form's dictionary, fetched once and
            // reused.
            LocaleDict dict = Locale.GetDictionary("Scada.Server.Modules.ModAutoControl.View.Forms.FrmModuleConfig");
            UnnamedGroup = dict[nameof(UnnamedGroup)];
            UnnamedTrigger = dict[nameof(UnnamedTrigger)];
            CommandsNode = dict[nameof(CommandsNode)];
            EventsNode = dict[nameof(EventsNode)];
            CommandDescr1 = dict[nameof(CommandDescr1)];
            CommandDescr2 = dict[nameof(CommandDescr2)];
            EventDescr1 = dict[nameof(EventDescr1)];
            EventDescr2 = dict[nameof(EventDescr2)];
            CopySuffix = dict[nameof(CopySuffix)];
            AddTriggers = dict[nameof(AddTriggers)];
            SelectChildNode = dict[nameof(SelectChildNode)];
        }
    }
}
