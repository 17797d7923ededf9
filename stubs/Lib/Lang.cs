// Stand-in for the host's language library (namespaces Scada.Lang and Scada.Server.Lang): the current
// culture, dictionaries loaded from XML files and the host's common phrases.
using System.Globalization;
using System.Xml;

namespace Scada.Lang
{
    /// <summary>
    /// Represents a dictionary of phrases.
    /// </summary>
    public class LocaleDict
    {
        /// <summary>
        /// Gets the phrases accessed by their keys.
        /// </summary>
        public Dictionary<string, string> Phrases { get; } = [];

        /// <summary>
        /// Gets the phrase by its key, or the key itself if the phrase is missing.
        /// </summary>
        public string this[string phraseKey] =>
            Phrases.TryGetValue(phraseKey, out string phrase) ? phrase : phraseKey;
    }

    /// <summary>
    /// Provides the current culture and the loaded dictionaries.
    /// </summary>
    public static class Locale
    {
        private static readonly Dictionary<string, LocaleDict> Dictionaries = [];

        /// <summary>
        /// Gets or sets the culture of the user interface.
        /// </summary>
        public static CultureInfo Culture { get; set; } = CultureInfo.CurrentUICulture;

        /// <summary>
        /// Gets a value indicating whether the culture is Russian.
        /// </summary>
        public static bool IsRussian => Culture.Name.StartsWith("ru", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Loads the dictionaries of the current culture from the file named prefix.culture.xml.
        /// </summary>
        public static bool LoadDictionaries(string langDir, string filePrefix, out string errMsg)
        {
            string fileName = Path.Combine(langDir, filePrefix + "." + (IsRussian ? "ru-RU" : "en-GB") + ".xml");

            try
            {
                XmlDocument xmlDoc = new();
                xmlDoc.Load(fileName);

                foreach (XmlElement dictElem in xmlDoc.DocumentElement.SelectNodes("Dictionary"))
                {
                    string dictKey = dictElem.GetAttribute("key");
                    if (!Dictionaries.TryGetValue(dictKey, out LocaleDict dict))
                        Dictionaries[dictKey] = dict = new LocaleDict();

                    foreach (XmlElement phraseElem in dictElem.SelectNodes("Phrase"))
                    {
                        dict.Phrases[phraseElem.GetAttribute("key")] = phraseElem.InnerText;
                    }
                }

                errMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "Error loading dictionaries from " + fileName + ": " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the dictionary by its key, or an empty dictionary if it is not loaded.
        /// </summary>
        public static LocaleDict GetDictionary(string key)
        {
            return Dictionaries.TryGetValue(key, out LocaleDict dict) ? dict : new LocaleDict();
        }
    }

    /// <summary>
    /// The phrases that the host's libraries share with modules.
    /// </summary>
    public static class CommonPhrases
    {
        public static string ErrorCaption => "Error";
        public static string QuestionCaption => "Question";
        public static string ValidRangeRequired => "A valid range of integers is required.";
        public static string RealRequired => "A real number is required.";
        public static string IntegerRequired => "An integer is required.";
        public static string NotHexadecimal => "The data is not hexadecimal.";
        public static string CriticalSeverity => "Critical";
        public static string MajorSeverity => "Major";
        public static string MinorSeverity => "Minor";
        public static string InfoSeverity => "Info";
    }
}

namespace Scada.Server.Lang
{
    /// <summary>
    /// The phrases of the server host.
    /// </summary>
    public static class ServerPhrases
    {
        public static string SaveModuleConfigConfirm => "The module configuration has been changed. Save the changes?";
    }
}
