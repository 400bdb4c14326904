using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace MultiNotepad
{
    static class Program
    {
        /// <summary>
        /// The licence file is read before any page exists, since the pages' limits depend on
        /// LicenceInfo.LicfileStatus, which only this read sets.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The cash-flow page reads a short date's first ten characters as the whole date, in
            // the Hungarian form "yyyy.MM.dd." (Mono's hu-HU writes "yyyy. MM. dd.").
            CultureInfo culture = new CultureInfo("hu-HU");
            culture.DateTimeFormat.ShortDatePattern = "yyyy.MM.dd.";
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            string licenceOwner = LicenceInfo.GetLicenceOwner();
            // An error in an action is shown and the program goes on, as on Windows (Mono ends it).
            Application.ThreadException += (sender, e) => CMessageBox.Show(true, e.Exception.Message);
            Application.Run(new MainForm(licenceOwner));
        }
    }
}
