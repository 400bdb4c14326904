using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace MultiNotepad.Tests
{
    /// <summary>
    /// Each test runs in the Hungarian culture of the program's users, with the short date
    /// "yyyy.MM.dd.", whose first ten characters the cash-flow page takes for a whole date. It
    /// starts from the shipped data file and no archive folder, and leaves neither behind beside
    /// the test host.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected ProgramTest()
        {
            Ui.Unanswered.Clear();
            CultureInfo culture = new CultureInfo("hu-HU");
            culture.DateTimeFormat.ShortDatePattern = "yyyy.MM.dd.";
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            Dispose();
        }

        public void Dispose()
        {
            Assert.Empty(Ui.Unanswered);
            if (File.Exists(Ui.DataFile)) File.Delete(Ui.DataFile);
            if (Directory.Exists(Ui.ArchiveFolder)) Directory.Delete(Ui.ArchiveFolder, true);
        }
    }
}
