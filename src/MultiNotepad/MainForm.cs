using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// The main window: one tab for each page of the notebook. The pages' contents are kept in
    /// MultiNote.xml beside the executable, read at start and written at closing.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The program's data file beside the executable.
        /// </summary>
        private string dataFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "MultiNote.xml");
        private MultiNoteDataSet multiNoteDataSet = new MultiNoteDataSet();
        private TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(Font));

        public MainForm(string pLicenceOwner)
        {
            InitializeComponent();
            UseMenuStrips(this);
            this.Text = "MultiNotepad - " + pLicenceOwner;
            // A missing file or table leaves the page as it is.
            if (File.Exists(dataFile))
                multiNoteDataSet.ReadXml(dataFile);

            cTextBox.Text = GetSetting("Text", cTextBox.Text);
            cTextBox.Text2 = GetSetting("Text2", cTextBox.Text2);
            cTextBox.Text3 = GetSetting("Text3", cTextBox.Text3);
            cTextBox.Text4 = GetSetting("Text4", cTextBox.Text4);

            cMemoBox.MemoText = GetSetting("MemoText", cMemoBox.MemoText);
            cMemoBox.TextBackColor = Color.FromArgb(Convert.ToInt32(GetSetting("TextBackColor", cMemoBox.TextBackColor.ToArgb().ToString())));
            cMemoBox.TextBoxHeight = GetSetting("TextBoxHeight", cMemoBox.TextBoxHeight);
            cMemoBox.PinType = Convert.ToInt32(GetSetting("PinType", cMemoBox.PinType.ToString()));
            cMemoBox.PinSizeX = Convert.ToInt32(GetSetting("PinSizeX", cMemoBox.PinSizeX.ToString()));
            cMemoBox.PinSizeY = Convert.ToInt32(GetSetting("PinSizeY", cMemoBox.PinSizeY.ToString()));

            // The cash-flow types come from the data file; without it the type list stays empty.
            cMoneyBox.CashflowType = multiNoteDataSet.CashflowType;
            if (multiNoteDataSet.Tables.Contains("MoneyTable")) Restore(cMoneyBox, "moneyGrid", () => cMoneyBox.MoneyTable = multiNoteDataSet.Tables["MoneyTable"]);
            // The styles come before the rows, which take them when they are bound.
            if (multiNoteDataSet.Tables.Contains("PasswordCell")) cPassword.PasswordCell = multiNoteDataSet.Tables["PasswordCell"];
            if (multiNoteDataSet.Tables.Contains("PasswordTable")) Restore(cPassword, "passwordGrid", () => cPassword.PasswordTable = multiNoteDataSet.Tables["PasswordTable"]);
            if (multiNoteDataSet.Tables.Contains("EmailCell")) cEmailPhone.EmailCell = multiNoteDataSet.Tables["EmailCell"];
            if (multiNoteDataSet.Tables.Contains("EmailPhone")) Restore(cEmailPhone, "emailPhoneGrid", () => cEmailPhone.EmailPhone = multiNoteDataSet.Tables["EmailPhone"]);
            // Before the page's Load, which adds the archive folder's files that have no row.
            if (multiNoteDataSet.Tables.Contains("FileBackupCell")) cFileBackup.FileBackupCell = multiNoteDataSet.Tables["FileBackupCell"];
            if (multiNoteDataSet.Tables.Contains("FileBackupTable")) Restore(cFileBackup, "fileGrid", () => cFileBackup.FileBackupTable = multiNoteDataSet.Tables["FileBackupTable"]);

            cTranslateBox.FromText = GetSetting("FromText", cTranslateBox.FromText);
            cTranslateBox.ToText = GetSetting("ToText", cTranslateBox.ToText);
            cTranslateBox.FromLanguageIx = Convert.ToInt32(GetSetting("FromLanguageIx", cTranslateBox.FromLanguageIx.ToString()));
            cTranslateBox.ToLanguageIx = Convert.ToInt32(GetSetting("ToLanguageIx", cTranslateBox.ToLanguageIx.ToString()));

            string picture = GetSetting("PicTurebocImage", string.Empty);
            if (picture.Length > 0)
                cPictureBox.PictureBoxImage = Image.FromStream(new MemoryStream(Convert.FromBase64String(picture)));

            // Each page's table font: the saved one, else the grid's own font.
            cTextBox.TextFont = GetFont("cTextBox", cTextBox.TextFont);
            cMemoBox.TextFont = GetFont("cMemoBox", cMemoBox.TextFont);
            cMoneyBox.TextFont = GetFont("cMoneyBox", cMoneyBox.GridFont);
            cPassword.TextFont = GetFont("cPassword", cPassword.GridFont);
            cEmailPhone.TextFont = GetFont("cEmailPhone", cEmailPhone.GridFont);
            cFileBackup.TextFont = GetFont("cFileBackup", cFileBackup.GridFont);
            cTranslateBox.TextFont = GetFont("cTranslateBox", cTranslateBox.TextFont);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetSetting("Text", cTextBox.Text);
            SetSetting("Text2", cTextBox.Text2);
            SetSetting("Text3", cTextBox.Text3);
            SetSetting("Text4", cTextBox.Text4);

            // A deleted memo strip is no longer in the window: it is saved empty and unpinned.
            bool isMemoDeleted = cMemoBox.Parent == null;
            SetSetting("MemoText", isMemoDeleted ? string.Empty : cMemoBox.MemoText);
            SetSetting("TextBackColor", cMemoBox.TextBackColor.ToArgb().ToString());
            SetSetting("TextBoxHeight", cMemoBox.TextBoxHeight);
            if (isMemoDeleted)
                SetSetting("PinType", "-1");
            // The pinned window is rebuilt when the memo is first shown; a memo never shown keeps
            // the pin that was read at start.
            else if (cMemoBox.Created)
            {
                SetSetting("PinType", cMemoBox.PinType.ToString());
                SetSetting("PinSizeX", cMemoBox.PinSizeX.ToString());
                SetSetting("PinSizeY", cMemoBox.PinSizeY.ToString());
            }

            multiNoteDataSet.CashflowType.Clear();
            multiNoteDataSet.CashflowType.Merge(cMoneyBox.CashflowType);
            foreach (DataTable table in new[] { cMoneyBox.MoneyTable, cPassword.PasswordCell, cPassword.PasswordTable,
                cEmailPhone.EmailCell, cEmailPhone.EmailPhone, cFileBackup.FileBackupCell, cFileBackup.FileBackupTable })
            {
                if (multiNoteDataSet.Tables.Contains(table.TableName))
                    multiNoteDataSet.Tables.Remove(table.TableName);
                DataTable copy = table.Copy();
                copy.Namespace = multiNoteDataSet.Namespace;
                // A row with no user data (every column empty, at its default or numbered by the
                // table), as a click into a grid's new-row line leaves under Mono, is not saved.
                foreach (DataRow row in copy.Rows.Cast<DataRow>().ToList())
                {
                    if (copy.Columns.Cast<DataColumn>().All(c => c.AutoIncrement || row[c].ToString().Length == 0 || row[c].Equals(c.DefaultValue)))
                        copy.Rows.Remove(row);
                }
                multiNoteDataSet.Tables.Add(copy);
            }

            SetSetting("FromText", cTranslateBox.FromText);
            SetSetting("ToText", cTranslateBox.ToText);
            SetSetting("FromLanguageIx", cTranslateBox.FromLanguageIx.ToString());
            SetSetting("ToLanguageIx", cTranslateBox.ToLanguageIx.ToString());

            string picture = string.Empty;
            Image image = cPictureBox.PictureBoxImage;
            if (image != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    image.Save(stream, ImageFormat.Png);
                    picture = Convert.ToBase64String(stream.ToArray());
                }
            }
            SetSetting("PicTurebocImage", picture);

            SetFont("cTextBox", cTextBox.TextFont);
            SetFont("cMemoBox", cMemoBox.TextFont);
            SetFont("cMoneyBox", cMoneyBox.TextFont);
            SetFont("cPassword", cPassword.TextFont);
            SetFont("cEmailPhone", cEmailPhone.TextFont);
            SetFont("cFileBackup", cFileBackup.TextFont);
            SetFont("cTranslateBox", cTranslateBox.TextFont);

            // The schema goes with the data, so that the column types come back.
            multiNoteDataSet.WriteXml(dataFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Hands a saved table to a page with its grid's new-row line switched off: Mono adds an
        /// empty pending row when rows arrive in an empty bound grid that shows the line.
        /// </summary>
        private void Restore(Control pPage, string pGridName, Action pHandOn)
        {
            DataGridView grid = (DataGridView)pPage.Controls.Find(pGridName, true)[0];
            grid.AllowUserToAddRows = false;
            pHandOn();
            grid.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Mono's text boxes carry a built-in ContextMenu that wins over the ContextMenuStrip the
        /// pages give them; without it the pages' own menus open (on Windows it is null already).
        /// </summary>
        private void UseMenuStrips(Control pControl)
        {
            foreach (Control control in pControl.Controls)
            {
                if (control is TextBoxBase && control.ContextMenuStrip != null)
                    control.ContextMenu = null;
                UseMenuStrips(control);
            }
        }

        private string GetSetting(string pName, string pDefault)
        {
            MultiNoteDataSet.SettingTableRow row = multiNoteDataSet.SettingTable.FindByName(pName);
            return row == null || row.IsValueNull() ? pDefault : row.Value;
        }

        private void SetSetting(string pName, string pValue)
        {
            MultiNoteDataSet.SettingTableRow row = multiNoteDataSet.SettingTable.FindByName(pName);
            if (row == null)
                multiNoteDataSet.SettingTable.AddSettingTableRow(pName, pValue);
            else
                row.Value = pValue;
        }

        private Font GetFont(string pPage, Font pDefault)
        {
            string font = GetSetting("TextFont." + pPage, string.Empty);
            return font.Length > 0 ? (Font)fontConverter.ConvertFromString(font) : pDefault;
        }

        private void SetFont(string pPage, Font pFont)
        {
            if (pFont != null)
                SetSetting("TextFont." + pPage, fontConverter.ConvertToString(pFont));
        }
    }
}
