/*
 * Checks the password page: importing files with or without a header line and with a code page,
 * copying, deleting and clearing rows, and the cell and row styles kept in PasswordCell. Table
 * builds rows in the page's five-column order, and Rows reads them back as '|'-joined text. Cells
 * lists the style entries as row, column, fore colour, back colour and font. Styles are also read
 * after Ui.Rebound(grid), so a test sees what the stored entries put back on the cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MultiNotepad.Tests
{
    public class PasswordTests : ProgramTest
    {
        static DataTable Table(params string[][] pRows)
        {
            // Each inner array gives the Name, Identifier, Login, Password and Note of one row.
            return Ui.Table(new[] { "Name", "Identifier", "Login", "Password", "Note" }, pRows);
        }

        static string[] Rows(DataTable pTable)
        {
            return pTable.Rows.Cast<DataRow>().Select(r => string.Join("|", r["Name"], r["Identifier"], r["Login"], r["Password"], r["Note"])).ToArray();
        }

        static CPassword Open(MainForm pForm, out DataGridView pGrid)
        {
            CPassword page = Ui.Page<CPassword>(pForm);
            pGrid = Ui.Get<DataGridView>(page, "passwordGrid");
            return page;
        }

        static string[] Cells(CPassword pPage)
        {
            // Colours appear as ARGB integers in text and the font as its full string. The tests
            // therefore compare against ToArgb().ToString() values, or cut the font off.
            return pPage.PasswordCell.Rows.Cast<DataRow>().Select(r => string.Join("|", r["RowNr"], r["ColumnNr"], r["ForeColor"], r["BackColor"], r["Font"])).ToArray();
        }

        /// <summary>
        /// The two rows a header-led csv import yields: the header is skipped, the two-field line
        /// is dropped, and the four-field line gets an empty note.
        /// </summary>
        static readonly string[] TwoRows = { "bank|1|jani|titok|x", "posta|2|feri|abc|" };

        [Fact]
        public void ImportReadsCsvAndTxtFilesWithOrWithoutHeaderAndCodePage()
        {
            string csv = NewFile("jelszo.csv", string.Join(Environment.NewLine, "Hely;Azonosító;Login;Jelszó;Megjegyzés", "bank;1;jani;titok;x", "rövid;1", "posta;2;feri;abc"));
            string txt = NewFile("jelszo.txt", string.Join(Environment.NewLine, "Győr\t3\tgéza\tőrző\tű"), Encoding.GetEncoding(1250));
            string other = NewFile("jelszo.dat", "bank;1;jani;titok;x");
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CPassword page = Open(form, out grid);

                // The answer to "import?" No leaves everything as it is.
                Ui.Run(() => Ui.Click(page, "importBtn"), Ui.No);
                Ui.Get<CheckBox>(page, "elsoSorFejlecCheckBox").Checked = true;
                // Yes starts the import, No to the append question replaces the rows, and then the
                // file is chosen.
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.No, Ui.FileName(csv)));
                Assert.Equal(TwoRows, Rows(page.PasswordTable));

                // Without the header box the first line is a row too; appended.
                Ui.Get<CheckBox>(page, "elsoSorFejlecCheckBox").Checked = false;
                // Yes, Yes appends: the two rows stay, the header line now comes in as a row, and
                // the two data rows follow again, five rows in all.
                Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.Yes, Ui.FileName(csv));
                Assert.Equal(TwoRows.Concat(new[] { "Hely|Azonosító|Login|Jelszó|Megjegyzés" }).Concat(TwoRows), Rows(page.PasswordTable));

                // A tab separated file in code page 1250 replaces the rows.
                Ui.Get<CheckBox>(page, "decodingCheckBox").Checked = true;
                // With decodingCheckBox on, the file is read in code page 1250, the same code page
                // it was written in, so the accented letters match.
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.No, Ui.FileName(txt)));
                Assert.Equal(new[] { "Győr|3|géza|őrző|ű" }, Rows(page.PasswordTable));
                // Read without the code page, the accented letters do not come through.
                Ui.Get<CheckBox>(page, "decodingCheckBox").Checked = false;
                Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.Yes, Ui.FileName(txt));
                // Row 1 is the row appended from the same file, read without the code page.
                Assert.NotEqual("Győr", page.PasswordTable.Rows[1]["Name"]);

                List<string> messages = Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.Yes, Ui.FileName(other), Ui.Ok);
                Assert.StartsWith("Érvénytelen fájltípus!", messages.Last());
                // The .dat file is refused after its message, and the two rows from before stay.
                Assert.Equal(2, page.PasswordTable.Rows.Count);
            }
        }

        [Fact]
        public void ClearingDeletingAndCopyingRows()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CPassword page = Open(form, out grid);
                Ui.Filling(grid, () => page.PasswordTable = Table(new[] { "bank", "1", "jani", "titok", "x" }, new[] { "posta", "2", "feri", "abc", "" }, new[] { "mail", "3", "bea", "pw", "" }));

                Ui.Click(page, "copyClipboardBtn");
                // Header captions, then one tab-separated line per row, then a closing newline
                // from the empty last join item.
                Assert.Equal(string.Join(Environment.NewLine, "Alkalmaszási hely\tAzonosító\tLogin név\tJelszó\tMegjegyzés",
                    "bank\t1\tjani\ttitok\tx", "posta\t2\tferi\tabc\t", "mail\t3\tbea\tpw\t", ""), Clipboard.GetText());

                Ui.DeleteRows(grid, () => Ui.Click(page, "deleteRowBtn"), () => Ui.Invoke(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Delete)));

                Ui.Clears(page, page.PasswordTable);
            }
        }

        [Fact]
        public void CellAndRowStylesAreKeptAndAppliedAgainAfterARebind()
        {
            Font font = Ui.TestFont(13f, FontStyle.Bold);
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CPassword page = Open(form, out grid);
                Ui.Filling(grid, () => page.PasswordTable = Table(new[] { "bank", "1", "jani", "titok", "x" }, new[] { "posta", "2", "feri", "abc", "" }));
                // Colours are stored as ARGB integers in text, so the expected values are built
                // the same way.
                string gridFore = grid.ForeColor.ToArgb().ToString();
                string white = Color.White.ToArgb().ToString();

                // A cell whose font alone is set keeps the grid's colours.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Run(() => Ui.Click(page, "setCellFontBtn"), Ui.Font(font));
                // The font is the last '|' field and is cut off. For the colours not set, the
                // entry holds the grid's fore colour and a white back colour.
                Assert.Equal(new[] { "0|1|" + gridFore + "|" + white }, Cells(page).Select(c => c.Substring(0, c.LastIndexOf('|'))));
                Ui.Run(() => Ui.Click(page, "setCellColorBtn"), Ui.Color(Color.Red));
                Ui.Run(() => Ui.Click(page, "setCellBackcolorBtn"), Ui.Color(Color.Yellow));
                grid.CurrentCell = grid.Rows[0].Cells[3];
                // A second cell gets only a back colour, so it keeps the grid's fore colour after
                // the rebind.
                Ui.Run(() => Ui.Click(page, "setCellBackcolorBtn"), Ui.Color(Color.Blue));

                grid.CurrentCell = grid.Rows[1].Cells[0];
                // The row buttons write one entry for each column of row 1.
                Ui.Run(() => Ui.Click(page, "setRowFontBtn"), Ui.Font(font));
                Ui.Run(() => Ui.Click(page, "setRowColorBtn"), Ui.Color(Color.Green));
                Ui.Run(() => Ui.Click(page, "setRowBackcolorBtn"), Ui.Color(Color.Silver));
                // Two cell entries plus one per column of row 1. Setting more on the same cell or
                // row updates its entry instead of adding another.
                Assert.Equal(2 + grid.Columns.Count, page.PasswordCell.Rows.Count);

                // After the rebind, the styles checked below are the ones the PasswordCell entries
                // put back.
                Ui.Rebound(grid);
                DataGridViewCellStyle cell = grid.Rows[0].Cells[1].Style;
                Assert.Equal(new[] { Color.Red.ToArgb(), Color.Yellow.ToArgb() }, new[] { cell.ForeColor.ToArgb(), cell.BackColor.ToArgb() });
                Assert.Equal(font.Size, cell.Font.Size);
                Assert.Equal(new[] { grid.ForeColor.ToArgb(), Color.Blue.ToArgb() }, new[] { grid.Rows[0].Cells[3].Style.ForeColor.ToArgb(), grid.Rows[0].Cells[3].Style.BackColor.ToArgb() });
                Assert.All(grid.Rows[1].Cells.Cast<DataGridViewCell>(), c => Assert.Equal(new[] { Color.Green.ToArgb(), Color.Silver.ToArgb() }, new[] { c.Style.ForeColor.ToArgb(), c.Style.BackColor.ToArgb() }));
                // A cell with no entry takes the table font.
                Assert.Equal(page.TextFont, grid.Rows[0].Cells[0].Style.Font);

                // Default drops a cell's entry, and of a row every entry.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Click(page, "setCellDefaultBtn");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Click(page, "setRowDefaultBtn");
                // Only the (0, 3) entry remains; Substring(0, 3) keeps "0|3" from "0|3|...".
                Assert.Equal(new[] { "0|3" }, Cells(page).Select(c => c.Substring(0, 3)));
                Ui.Rebound(grid);
                // With its entry gone, the cell falls back to the table font.
                Assert.Equal(page.TextFont, grid.Rows[0].Cells[1].Style.Font);
            }
        }

        [Fact]
        public void TheTableFontAndTheTableDefaultOverStyledCells()
        {
            Font font = Ui.TestFont(11f);
            Font other = Ui.TestFont(15f);
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CPassword page = Open(form, out grid);
                Ui.Filling(grid, () => page.PasswordTable = Table(new[] { "bank", "1", "jani", "titok", "x" }));
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Run(() => Ui.Click(page, "setCellFontBtn"), Ui.Font(font));
                Ui.Run(() => Ui.Click(page, "setCellColorBtn"), Ui.Color(Color.Red));

                // No: the styled cell keeps its font.
                Ui.Run(() => Ui.Click(page, "setTableStyleBtn"), Ui.No, Ui.Font(other));
                Assert.Equal(other, page.TextFont);
                // An unstyled cell takes the size of the new font, while the styled one keeps 11.
                Assert.Equal(other.Size, grid.Rows[0].Cells[0].Style.Font.Size);
                Assert.Equal(font.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                // Yes: it takes the table font too, which is kept in its entry.
                Ui.Run(() => Ui.Click(page, "setTableStyleBtn"), Ui.Yes, Ui.Font(other));
                Ui.Rebound(grid);
                // After the rebind the styled cell shows 15, so the size was written into its
                // entry; its red colour is untouched.
                Assert.Equal(other.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                Assert.Equal(Color.Red.ToArgb(), grid.Rows[0].Cells[1].Style.ForeColor.ToArgb());

                // The default resets the fonts, and with the second Yes the colours too.
                Ui.Run(() => Ui.Click(page, "setTableDefaultBtn"), Ui.Yes, Ui.No);
                Assert.Equal(page.GridFont, page.TextFont);
                Assert.Equal(Color.Red.ToArgb(), grid.Rows[0].Cells[1].Style.ForeColor.ToArgb());
                Ui.Run(() => Ui.Click(page, "setTableDefaultBtn"), Ui.Yes, Ui.Yes);
                Assert.Equal(page.GridFont.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                // The second Yes also clears the colour, so the cell takes the grid's fore colour.
                Assert.Equal(grid.ForeColor.ToArgb(), grid.Rows[0].Cells[1].Style.ForeColor.ToArgb());
            }
        }

        [Fact]
        public void AnUnregisteredCopyWarnsPastTheRowLimit()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CPassword page = Open(form, out grid);
                Ui.Filling(grid, () => page.PasswordTable = Table(Enumerable.Range(1, LicenceInfo.MaxRow + 1).Select(i => new[] { "hely " + i, "", "", "", "" }).ToArray()));

                Ui.WarnsPastTheRowLimit(grid, 0);
            }
        }

        [Fact]
        public void TheHostPropertiesAppendRowsAndReplaceCellStyles()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CPassword page = Open(form, out grid);
                DataTable rows = Table(new[] { "bank", "1", "jani", "titok", "x" });
                Ui.Filling(grid, () => page.PasswordTable = rows);
                // Assigning the same table twice appends it, so the one row appears twice.
                page.PasswordTable = rows;
                Assert.Equal(new[] { "bank|1|jani|titok|x", "bank|1|jani|titok|x" }, Rows(page.PasswordTable));

                DataTable cells = Ui.CellStyle(page.PasswordCell, 0, 2);
                page.PasswordCell = cells;
                // PasswordCell replaces its entries on each assignment, so two assignments still
                // leave one.
                page.PasswordCell = cells;
                Assert.Single(page.PasswordCell.Rows);
                Ui.Rebound(grid);
                // The rebind applies the entry's back colour and 12-point font to row 0, column 2.
                Assert.Equal(Color.Yellow.ToArgb(), grid.Rows[0].Cells[2].Style.BackColor.ToArgb());
                Assert.Equal(12f, grid.Rows[0].Cells[2].Style.Font.Size);
            }
        }
    }
}
