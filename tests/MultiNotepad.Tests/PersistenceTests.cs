/*
 * Checks what the program reads on its first start, and what it brings back on the next start
 * after the form is closed. Tests start the main form with Ui.StartMainForm, fill the pages and
 * close it, then start a second form and read the same pages. Table clones a page's table schema
 * and fills rows from alternating column names and values. Rows joins chosen columns with '|' for
 * comparison.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CtextBox;
using Xunit;

namespace MultiNotepad.Tests
{
    public class PersistenceTests : ProgramTest
    {
        static DataTable Table(DataTable pLike, params object[][] pRows)
        {
            // Clone copies the columns only, so the new table has the page's schema and none of
            // its rows.
            DataTable table = pLike.Clone();
            foreach (object[] row in pRows)
            {
                DataRow newRow = table.NewRow();
                // Pairs are read two at a time: { "Name", "bank", "Login", "x" } sets Name to bank
                // and Login to x. Columns left out keep their column default.
                for (int i = 0; i < row.Length; i += 2)
                    newRow[(string)row[i]] = row[i + 1];
                table.Rows.Add(newRow);
            }
            return table;
        }

        static string[] Rows(DataTable pTable, params string[] pColumns)
        {
            return pTable.Rows.Cast<DataRow>().Select(r => string.Join("|", pColumns.Select(c => r[c]))).ToArray();
        }

        [Fact]
        public void TheFirstStartReadsTheShippedTypesAndLeavesThePagesEmpty()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CMoneyBox money = Ui.Page<CMoneyBox>(form);
                // The five shipped types with their Ids, in order.
                Assert.Equal(new[] { "1|Fizetés", "2|Élelmiszer", "3|Rezsi", "4|Közlekedés", "5|Egyéb" }, Rows(money.CashflowType, "Id", "Name"));
                Assert.Empty(money.MoneyTable.Rows);
                Assert.Empty(Ui.Page<CPassword>(form).PasswordTable.Rows);
                Assert.Equal("", Ui.Page<CTextBox>(form).Text);
                // -1 is the pin state when nothing is pinned; a pinned memo comes back as 1 in the
                // next test.
                Assert.Equal(-1, Ui.Page<CMemoBox>(form).PinType);
                Assert.Equal(money.GridFont, money.TextFont);
            }
        }

        [Fact]
        public void WhatIsEnteredOnEachPageComesBackAfterClosing()
        {
            Font font = Ui.TestFont(12.5f);
            // Colours are stored as ARGB integers in text, and fonts as their TypeConverter
            // string, the forms the style tables hold.
            string red = Color.Red.ToArgb().ToString();
            string cellFont = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(Ui.TestFont(12f));
            // A file is put in the archive folder before the start, so the backup page has a row
            // for it. Its name keeps all but the last extension: my.report.v2.
            Directory.CreateDirectory(Ui.ArchiveFolder);
            File.WriteAllText(Path.Combine(Ui.ArchiveFolder, "my.report.v2.pdf"), "x");
            using (MainForm form = Ui.StartMainForm(f =>
            {
                // The password page's tables are assigned inside the start-up callback, before the
                // first form is used.
                CPassword host = Ui.All(f).OfType<CPassword>().First();
                host.PasswordTable = Table(host.PasswordTable, new object[] { "Name", "bank", "Identifier", "1", "Login", "jani", "Password", "titok", "Note", "" });
                host.PasswordCell = Table(host.PasswordCell, new object[] { "RowNr", "0", "ColumnNr", "1", "Font", cellFont, "ForeColor", red, "BackColor", red });
            }))
            {
                CTextBox text = Ui.Page<CTextBox>(form);
                text.Text = "első oszlop";
                text.Text2 = "második oszlop";
                text.TextFont = font;

                CMemoBox memo = Ui.Page<CMemoBox>(form);
                memo.MemoText = "emlékeztető";
                memo.TextBackColor = Color.LightYellow;
                memo.TextBoxHeight = "D";
                // Yes to the pin question opens a ToolTipForm, which stays open after the main
                // form closes and is closed separately below.
                Ui.Run(() => Ui.Click(memo, "pinPanelBtn"), Ui.Yes);

                CMoneyBox money = Ui.Page<CMoneyBox>(form);
                Ui.Filling(Ui.Get<DataGridView>(money, "moneyGrid"), () => money.MoneyTable = Table(money.MoneyTable,
                    new object[] { "Date", "2024.01.10.", "Name", "fizetés", "Income", "1000", "Outcome", "", "InOutType", 1, "Note", "január" }));

                CEmailPhone email = Ui.Page<CEmailPhone>(form);
                Ui.Filling(Ui.Get<DataGridView>(email, "emailPhoneGrid"), () => email.EmailPhone = Table(email.EmailPhone,
                    new object[] { "Name", "Anna", "Phone", "1", "Email", "https://anna.hu", "Note", "" }));
                email.EmailCell = Table(email.EmailCell, new object[] { "RowNr", "0", "ColumnNr", "2", "Font", cellFont, "ForeColor", red, "BackColor", red, "IsWeblinkCell", true });

                CFileBackup files = Ui.Page<CFileBackup>(form);
                // Row 0 is the archived file's row.
                files.FileBackupTable.Rows[0]["Note"] = "jelentés";

                CTranslateBox translate = Ui.Page<CTranslateBox>(form);
                // The language panel buttons set the from and to languages, which come back as the
                // combo texts.
                Ui.Click(translate, "deFromPanelBtn");
                Ui.Click(translate, "huToPanelBtn");
                translate.FromText = "Guten Tag";
                translate.ToText = "Jó napot";

                CPictureBox picture = Ui.Page<CPictureBox>(form);
                using (Bitmap bitmap = new Bitmap(40, 30))
                {
                    using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.Blue);
                    // A copy of the bitmap is assigned, since the original is disposed when the
                    // using block ends.
                    picture.PictureBoxImage = new Bitmap(bitmap);
                }
                // Pending window messages are processed before the form closes.
                Application.DoEvents();
                form.Close();
            }
            // The pinned memo window outlives the main form, and it is closed here so that the
            // next start shows exactly one.
            Application.OpenForms.OfType<ToolTipForm>().Single().Close();

            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox text = Ui.Page<CTextBox>(form);
                Assert.Equal(new[] { "első oszlop", "második oszlop" }, new[] { text.Text, text.Text2 });
                Assert.Equal(12.5f, text.TextFont.Size);

                CMemoBox memo = Ui.Page<CMemoBox>(form);
                Assert.Equal(new object[] { "emlékeztető", Color.LightYellow.ToArgb(), "D" }, new object[] { memo.MemoText, memo.TextBackColor.ToArgb(), memo.TextBoxHeight });
                ToolTipForm window = Application.OpenForms.OfType<ToolTipForm>().Single();
                // The pinned window comes back on top, with PinType 1.
                Assert.True(window.TopMost);
                Assert.Equal(1, memo.PinType);
                window.Close();

                CMoneyBox money = Ui.Page<CMoneyBox>(form);
                // The date text comes back as it was stored, closing dot included.
                Assert.Equal(new[] { "2024.01.10.|fizetés|1000||1|január" }, Rows(money.MoneyTable, "Date", "Name", "Income", "Outcome", "InOutType", "Note"));
                Assert.Equal(5, money.CashflowType.Rows.Count);

                CPassword password = Ui.Page<CPassword>(form);
                Assert.Equal(new[] { "bank|1|jani|titok|" }, Rows(password.PasswordTable, "Name", "Identifier", "Login", "Password", "Note"));
                // Only the row, column and fore colour of the style entry are compared; the rebind
                // then shows the red on the cell.
                Assert.Equal(new[] { "0|1|" + red }, Rows(password.PasswordCell, "RowNr", "ColumnNr", "ForeColor"));
                DataGridView passwordGrid = Ui.Get<DataGridView>(password, "passwordGrid");
                Ui.Rebound(passwordGrid);
                Assert.Equal(Color.Red.ToArgb(), passwordGrid.Rows[0].Cells[1].Style.ForeColor.ToArgb());

                CEmailPhone email = Ui.Page<CEmailPhone>(form);
                Assert.Equal(new[] { "Anna|https://anna.hu" }, Rows(email.EmailPhone, "Name", "Email"));
                Assert.Equal(new[] { "2|True" }, Rows(email.EmailCell, "ColumnNr", "IsWeblinkCell"));

                CFileBackup files = Ui.Page<CFileBackup>(form);
                // The name column drops only the last extension of the file name.
                Assert.Equal(new[] { "my.report.v2|my.report.v2.pdf|jelentés" }, Rows(files.FileBackupTable, "Name", "Filename", "Note"));

                CTranslateBox translate = Ui.Page<CTranslateBox>(form);
                Assert.Equal(new[] { "Guten Tag", "Jó napot" }, new[] { translate.FromText, translate.ToText });
                Assert.Equal(new[] { "német", "magyar" }, new[] { Ui.Get<ComboBox>(translate, "fromLanguageCombo").Text, Ui.Get<ComboBox>(translate, "toLanguageCombo").Text });

                // The image comes back at its size and colour: the centre pixel of the 40 by 30
                // picture is blue.
                Bitmap image = (Bitmap)Ui.Page<CPictureBox>(form).PictureBoxImage;
                Assert.Equal(new Size(40, 30), image.Size);
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(20, 15).ToArgb());
            }
        }

        /// <summary>
        /// An empty row the grid leaves in the table is not written, so only the real row is read
        /// back at the next start.
        /// </summary>
        [Fact]
        public void ARowWithNoUserDataIsNotSaved()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CMoneyBox money = Ui.Page<CMoneyBox>(form);
                DataGridView grid = Ui.Get<DataGridView>(money, "moneyGrid");
                Ui.Filling(grid, () => money.MoneyTable = Table(money.MoneyTable,
                    new object[] { "Date", "2024.01.10.", "Name", "fizetés", "Income", "1000", "InOutType", 1 }));
                // A click into the new-row line and away: Mono keeps empty rows dated today.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[1];
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Application.DoEvents();
                // More than one row shows the empty row did reach the table before the close.
                Assert.True(money.MoneyTable.Rows.Count > 1);
                form.Close();
            }
            using (MainForm form = Ui.StartMainForm())
                Assert.Equal(new[] { "2024.01.10.|fizetés" }, Rows(Ui.Page<CMoneyBox>(form).MoneyTable, "Date", "Name"));
        }
    }
}
