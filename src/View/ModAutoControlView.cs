using Scada.Lang;
using System.Windows.Forms;
using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.View.Forms;

namespace Scada.Server.Modules.ModAutoControl.View
{
    /// <summary>
    /// Implements the module view class.
    /// <para>Реализует класс представления модуля.</para>
    /// </summary>
    public class ModAutoControlView : ModuleView
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ModAutoControlView()
            : base()
        {
            // ProductCode uses the same string that LoadDictionaries passes as the dictionary file
            // prefix.
            CanShowProperties = true;
            RequireRegistration = true;
            ProductCode = ModuleUtils.ModuleCode;
        }


        /// <summary>
        /// Gets the module name.
        /// </summary>
        public override string Name
        {
            get
            {
                return Locale.IsRussian ?
                    "Модуль автоматического управления" :
                    "Automatic Control Module";
            }
        }

        /// <summary>
        /// Gets the module description.
        /// </summary>
        public override string Descr
        {
            get
            {
                return Locale.IsRussian ?
                    "Модуль автоматически отправляет команды при выполнении определённых условий." :
                    "The module automatically sends commands depending on certain conditions.";
            }
        }


        /// <summary>
        /// Loads the module dictionaries according to the current locale.
        /// </summary>
        public override void LoadDictionaries()
        {
            // A failed load is only reported. Init still runs against whatever dictionaries are
            // loaded.
            if (!Locale.LoadDictionaries(AppDirs.LangDir, ModuleUtils.ModuleCode, out string errMsg))
                ScadaUiUtils.ShowError(errMsg);

            ModulePhrases.Init();
        }

        /// <summary>
        /// Shows a window for configuring the module.
        /// </summary>
        public override bool ShowProperties()
        {
            FrmModuleConfig frmModuleConfig = new(ConfigDataset, AppDirs);
            // True only when the user closed the configuration window with OK.
            return frmModuleConfig.ShowDialog() == DialogResult.OK;
        }
    }
}
