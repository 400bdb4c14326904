using System;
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
            string licenceOwner = LicenceInfo.GetLicenceOwner();
            Application.Run(new MainForm(licenceOwner));
        }
    }
}
