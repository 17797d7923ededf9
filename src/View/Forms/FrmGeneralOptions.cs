using Scada.Forms;
using Scada.Server.Modules.ModAutoControl.Config;
using System;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    /// <summary>
    /// Represents a window for editing the general options of the module.
    /// <para>Представляет окно редактирования общих параметров модуля.</para>
    /// </summary>
    internal partial class FrmGeneralOptions : Form
    {
        private readonly GeneralOptions generalOptions; // the edited options

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public FrmGeneralOptions(GeneralOptions generalOptions)
        {
            InitializeComponent();
            this.generalOptions = generalOptions;
        }


        private void FrmGeneralOptions_Load(object sender, EventArgs e)
        {
            FormTranslator.Translate(this, GetType().FullName);
            txtUserName.Text = generalOptions.UserName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The options are written only here, so Cancel leaves them unchanged.
            generalOptions.UserName = txtUserName.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
