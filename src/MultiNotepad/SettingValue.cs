using System.Configuration;

namespace MultiNotepad.Forms
{
    /// <summary>
    /// The program's settings from the appSettings of its App.config. Every read goes to the
    /// configuration, so a changed setting applies at its next use.
    /// </summary>
    public static class SettingValue
    {
        /// <summary>
        /// Passphrase of the translator's encryption; empty when not set.
        /// </summary>
        public static string SaltValue
        {
            get { return ConfigurationManager.AppSettings["SaltValue"] ?? string.Empty; }
        }

        public static bool IsAutoTranslating
        {
            get { return ConfigurationManager.AppSettings["IsAutoTranslating"] == "true"; }
        }

        /// <summary>
        /// Address of the translation service, without its query.
        /// </summary>
        public static string TranslateUrl
        {
            get { return ConfigurationManager.AppSettings["TranslateUrl"] ?? string.Empty; }
        }
    }
}
