/*
 * Reads the owner name from an encrypted licence file next to the executable and records a status
 * code. GetLicenceOwner decrypts the file's text, loads it as XML into a shared static dataset,
 * and returns LicenceTo from the first Licence row. If the file is missing or has no Licence row,
 * it returns a fixed unregistered text.
 */
using System.IO;
using System.Windows.Forms;
using MultiNotepad;

namespace MultiNotepad
{
    public static class LicenceInfo
    {
        /// <summary>
        /// Only GetLicenceOwner changes this, to -1 or 0; before any call it reads 1.
        /// </summary>
        static int mLicfileStatus = 1;        //0 - nincs licence, 1 - regisztrált, -1 - nincs licencfájl
        public static int LicfileStatus
        {
            get { return mLicfileStatus; }
        }
        static string licFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Licence.lic";
        static LicenceInfoDataSet licenceDataSet = new LicenceInfoDataSet();
        public static int MaxRow = 5;

        public static string GetLicenceOwner()
        {//beolvassa a licence fájlt és visszadja a tulajdonos nevét
            if (!File.Exists(licFile))
            {
                mLicfileStatus = -1;
                return "<nem regisztrált>";
            }
            // The dataset is static and reused, so its tables are emptied before each load to drop
            // rows from an earlier call.
            licenceDataSet.LicencePrograms.Clear();
            licenceDataSet.LicenceOptions.Clear();
            licenceDataSet.Licence.Clear();
            StreamReader sr = new StreamReader(licFile);
            string s = sr.ReadToEnd();
            s = StringEncryption.Decrypt(s, "<LICENCE_KEY>");
            sr.Close();
            MultiNoteUtil.ReadXml(licenceDataSet, s);
            if (licenceDataSet.Licence.Rows.Count > 0)
            {
                // Only the first Licence row is used; any further rows are ignored.
                LicenceInfoDataSet.LicenceRow lr = (LicenceInfoDataSet.LicenceRow)licenceDataSet.Licence.Rows[0];
                return lr.LicenceTo;
            }
            mLicfileStatus = 0;
            return "<nem regisztrált>";
        }
    }
}
