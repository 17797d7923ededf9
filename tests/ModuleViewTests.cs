/*
 * Checks the module metadata the host reads: the display name and description follow the static
 * Locale.Culture, and fixed flags and the product code stay the same. Also checks that
 * LoadDictionaries fills the static ModulePhrases from the language file copied into the test
 * output folder.
 */
using System.Globalization;
using Scada.Lang;
using Scada.Server.Modules.ModAutoControl.View;
using Xunit;

namespace Scada.Server.Modules.ModAutoControl.Tests
{
    /// <summary>
    /// Tests of what the host reads from the module view.
    /// </summary>
    public class ModuleViewTests
    {
        [Fact]
        public void ModuleInfoFollowsTheLocaleAndRequiresRegistration()
        {
            ModAutoControlView view = new();
            Assert.Equal("Automatic Control Module", view.Name);
            Assert.True(view.CanShowProperties);
            Assert.True(view.RequireRegistration);
            Assert.Equal("ModAutoControl", view.ProductCode);

            // Locale.Culture is static and shared across tests, so it is saved here and restored
            // in finally. Otherwise the Russian culture would leak into later tests.
            CultureInfo culture = Locale.Culture;
            try
            {
                // The module reads Name and Descr on every get, so switching the culture on the
                // same instance changes the returned text.
                Locale.Culture = new CultureInfo("ru-RU");
                Assert.Equal("Модуль автоматического управления", view.Name);
                Assert.StartsWith("Модуль автоматически", view.Descr);
            }
            finally
            {
                Locale.Culture = culture;
            }
        }

        [Fact]
        public void LoadDictionariesReadsTheShippedLanguageFile()
        {
            // The test output holds the module's Lang folder, as the host's instance does.
            ModAutoControlView view = new() { AppDirs = new AppDirs(AppDomain.CurrentDomain.BaseDirectory) };
            // Reads the phrases from the Lang folder under AppDirs into static ModulePhrases,
            // where every later test sees them.
            view.LoadDictionaries();

            Assert.Equal("Unnamed group", ModulePhrases.UnnamedGroup);
            Assert.Equal("Command to channel {0}", ModulePhrases.CommandDescr1);
            Assert.Equal("Default", ModulePhrases.DefaultSeverity);
            Assert.Equal("The condition is invalid: the arguments must be numbers.", ModulePhrases.InvalidCondition);
        }
    }
}
