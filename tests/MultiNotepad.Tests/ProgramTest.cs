using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace MultiNotepad.Tests
{
    /// <summary>
    /// Each test runs in the Hungarian culture of the program's users, with the short date
    /// "yyyy.MM.dd.", whose first ten characters the cash-flow page takes for a whole date. It
    /// starts from the shipped data file and no archive folder, and leaves neither behind beside
    /// the test host, nor its own files.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        protected ProgramTest()
        {
            CultureInfo culture = new CultureInfo("hu-HU");
            culture.DateTimeFormat.ShortDatePattern = "yyyy.MM.dd.";
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            Ui.Unanswered.Clear();
            DeleteProgramFiles();
        }

        /// <summary>A file of the test's own, outside the program's folder.</summary>
        protected string NewFile(string pName, string pText = "tartalom", Encoding pEncoding = null)
        {
            string path = Path.Combine(Directory.CreateDirectory(folder).FullName, pName);
            File.WriteAllText(path, pText, pEncoding ?? new UTF8Encoding(false));
            return path;
        }

        protected string NewFolder(string pName)
        {
            return Directory.CreateDirectory(Path.Combine(folder, pName)).FullName;
        }

        static void DeleteProgramFiles()
        {
            if (File.Exists(Ui.DataFile)) File.Delete(Ui.DataFile);
            if (Directory.Exists(Ui.ArchiveFolder)) Directory.Delete(Ui.ArchiveFolder, true);
        }

        public virtual void Dispose()
        {
            DeleteProgramFiles();
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Assert.Empty(Ui.Unanswered);
        }
    }
}
