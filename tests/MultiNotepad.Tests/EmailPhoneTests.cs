/*
 * Exercises the e-mail and phone page inside the main window. Each test opens the page, binds rows
 * built from string arrays, drives its buttons and checks three things: the bound EmailPhone
 * table, the EmailCell style table and the grid's cells. Table builds a four-column table of Name,
 * Phone, Email and Note, and Rows flattens it to pipe-joined strings so that whole tables compare
 * as arrays. Styles and links are checked again after a rebind, which shows that the EmailCell
 * entries, not the grid's live cells, carry them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiNotepad.Tests
{
    public class EmailPhoneTests : ProgramTest
    {
        static DataTable Table(params string[][] pRows)
        {
            return Ui.Table(new[] { "Name", "Phone", "Email", "Note" }, pRows);
        }

        /// <summary>
        /// An empty field leaves nothing between its pipes, so Béla's empty note ends his string
        /// with a bare pipe.
        /// </summary>
        static string[] Rows(DataTable pTable)
        {
            return pTable.Rows.Cast<DataRow>().Select(r => string.Join("|", r["Name"], r["Phone"], r["Email"], r["Note"])).ToArray();
        }

        static CEmailPhone Open(MainForm pForm, out DataGridView pGrid)
        {
            CEmailPhone page = Ui.Page<CEmailPhone>(pForm);
            pGrid = Ui.Get<DataGridView>(page, "emailPhoneGrid");
            return page;
        }

        /// <summary>
        /// Anna's Email value is a web address and Béla's a mail address, and the weblink test
        /// relies on that difference.
        /// </summary>
        static readonly string[] Anna = { "Anna", "+36 1 234", "https://anna.hu", "barát" };
        static readonly string[] Bela = { "Béla", "+36 30 111", "bela@posta.hu", "" };

        [Fact]
        public void ImportReadsCsvAndTxtFilesWithOrWithoutHeader()
        {
            // Besides its header line, the CSV holds a three-field line that the imports leave
            // out. The .xls file has the same layout under another extension, and the last import
            // rejects it.
            string csv = NewFile("cimtar.csv", string.Join(Environment.NewLine, "Név;Telefon;Email;Megjegyzés", "Anna;+36 1 234;https://anna.hu;barát", "rövid;sor;csak", "Béla;+36 30 111;bela@posta.hu;"));
            string txt = NewFile("cimtar.txt", "Cecil\t06 1\tcecil@posta.hu\tkolléga");
            string other = NewFile("cimtar.xls", "Anna;1;a@b.hu;");
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CEmailPhone page = Open(form, out grid);

                Ui.Run(() => Ui.Click(page, "importBtn"), Ui.No);
                Ui.Get<CheckBox>(page, "elsoSorFejlecCheckBox").Checked = true;
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.No, Ui.FileName(csv)));
                // With the header box ticked, both the header line and the short line are dropped,
                // leaving Anna and Béla in file order.
                Assert.Equal(new[] { "Anna|+36 1 234|https://anna.hu|barát", "Béla|+36 30 111|bela@posta.hu|" }, Rows(page.EmailPhone));

                Ui.Get<CheckBox>(page, "elsoSorFejlecCheckBox").Checked = false;
                Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.Yes, Ui.FileName(txt));
                // The tab-separated line lands as the third row, so this import added to the two
                // rows already there.
                Assert.Equal("Cecil|06 1|cecil@posta.hu|kolléga", Rows(page.EmailPhone)[2]);
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.No, Ui.FileName(csv)));
                // The result is three rows with the header line first. This import replaced the
                // table, the unticked box kept the header line as data, and the three-field line
                // was still left out.
                Assert.Equal("Név|Telefon|Email|Megjegyzés", Rows(page.EmailPhone)[0]);
                Assert.Equal(3, page.EmailPhone.Rows.Count);

                List<string> messages = Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.Yes, Ui.FileName(other), Ui.Ok);
                Assert.StartsWith("Érvénytelen fájltípus!", messages.Last());
                // The rejected file leaves the count at 3.
                Assert.Equal(3, page.EmailPhone.Rows.Count);
            }
        }

        [Fact]
        public void ClearingDeletingCopyingAndPrintingRows()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CEmailPhone page = Open(form, out grid);
                Ui.Filling(grid, () => page.EmailPhone = Table(Anna, Bela));

                Ui.Click(page, "copyClipboardBtn");
                // The clipboard text has the grid's column headers rather than the table's column
                // names, tab-separated fields and a line break after each row, so the joined
                // string ends with an empty item.
                Assert.Equal(string.Join(Environment.NewLine, "Név\tTelefonszám\tEmail cím/Honlap cím\tMegjegyzés",
                    "Anna\t+36 1 234\thttps://anna.hu\tbarát", "Béla\t+36 30 111\tbela@posta.hu\t", ""), Clipboard.GetText());

                // Deletion is given here both through the delete button and as a Control+Delete
                // key press on the grid.
                Ui.DeleteRows(grid, () => Ui.Click(page, "deleteRowBtn"), () => Ui.Invoke(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Delete)));

                Ui.Prints(page);

                Ui.Clears(page, page.EmailPhone);
            }
        }

        [Fact]
        public void CellAndRowStylesAreKeptAndAppliedAgainAfterARebind()
        {
            Font font = Ui.TestFont(13f, FontStyle.Bold);
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CEmailPhone page = Open(form, out grid);
                Ui.Filling(grid, () => page.EmailPhone = Table(Anna, Bela));

                // A cell whose font alone is set keeps the grid's colours.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Run(() => Ui.Click(page, "cellStyleBtn"), Ui.Font(font));
                DataRow saved = page.EmailCell.Rows[0];
                // Setting only a font records the cell at row 0, column 1 with the grid's fore
                // colour and white as its back colour, each stored as the string of an ARGB value.
                Assert.Equal(new object[] { "0", "1", grid.ForeColor.ToArgb().ToString(), Color.White.ToArgb().ToString() }, new[] { saved["RowNr"], saved["ColumnNr"], saved["ForeColor"], saved["BackColor"] });
                Ui.Run(() => Ui.Click(page, "cellColorBtn"), Ui.Color(Color.Red));
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Ui.Run(() => Ui.Click(page, "cellBackcolorBtn"), Ui.Color(Color.Yellow));
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Run(() => Ui.Click(page, "rowStyleBtn"), Ui.Font(font));
                Ui.Run(() => Ui.Click(page, "rowColorBtn"), Ui.Color(Color.Green));
                Ui.Run(() => Ui.Click(page, "rowBackcolorBtn"), Ui.Color(Color.Silver));
                // Two cell entries plus one for each column of the styled row, since a row style
                // is stored cell by cell: with four columns this gives 6.
                Assert.Equal(2 + grid.Columns.Count, page.EmailCell.Rows.Count);

                Ui.Rebound(grid);
                // After the rebind each stored style is back: cell (0,1) red on white at the test
                // font's size, cell (0,2) yellow behind the grid's fore colour, and every cell of
                // row 1 green on silver.
                Assert.Equal(new[] { Color.Red.ToArgb(), Color.White.ToArgb() }, new[] { grid.Rows[0].Cells[1].Style.ForeColor.ToArgb(), grid.Rows[0].Cells[1].Style.BackColor.ToArgb() });
                Assert.Equal(font.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                Assert.Equal(new[] { grid.ForeColor.ToArgb(), Color.Yellow.ToArgb() }, new[] { grid.Rows[0].Cells[2].Style.ForeColor.ToArgb(), grid.Rows[0].Cells[2].Style.BackColor.ToArgb() });
                Assert.All(grid.Rows[1].Cells.Cast<DataGridViewCell>(), c => Assert.Equal(new[] { Color.Green.ToArgb(), Color.Silver.ToArgb() }, new[] { c.Style.ForeColor.ToArgb(), c.Style.BackColor.ToArgb() }));

                // Default gives the cell the table font and drops its entry; a row's every entry.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Click(page, "cellDefaultBtn");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Click(page, "rowDefaultBtn");
                // Only cell (0,2) keeps an entry, so the one column number left is 2: the cell
                // default dropped (0,1), and the row default dropped each of row 1's entries.
                Assert.Equal(new object[] { "2" }, page.EmailCell.Rows.Cast<DataRow>().Select(r => r["ColumnNr"]));
                // The defaulted cell takes the page's table font, not the grid's own font.
                Assert.Equal(page.TextFont.Size, grid.Rows[0].Cells[1].Style.Font.Size);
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
                CEmailPhone page = Open(form, out grid);
                Ui.Filling(grid, () => page.EmailPhone = Table(Anna));
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Run(() => Ui.Click(page, "cellStyleBtn"), Ui.Font(font));
                Ui.Run(() => Ui.Click(page, "cellColorBtn"), Ui.Color(Color.Red));

                // No: the styled cell keeps its font.
                Ui.Run(() => Ui.Click(page, "setTableStyleBtn"), Ui.Font(other), Ui.No);
                // TextFont changes either way, while declining leaves the styled cell (0,1) at its
                // own size and moves cell (0,0) to the new font.
                Assert.Equal(other, page.TextFont);
                Assert.Equal(other.Size, grid.Rows[0].Cells[0].Style.Font.Size);
                Assert.Equal(font.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                // Yes: it takes the table font too, and keeps its colour.
                Ui.Run(() => Ui.Click(page, "setTableStyleBtn"), Ui.Font(other), Ui.Yes);
                Assert.Equal(other.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                // Accepting changes only the font, and the cell's red stays.
                Assert.Equal(Color.Red.ToArgb(), grid.Rows[0].Cells[1].Style.ForeColor.ToArgb());

                Ui.Run(() => Ui.Click(page, "setTableDefaultBtn"), Ui.Yes, Ui.No);
                // The first default run sets TextFont back to GridFont yet leaves the cell red.
                // The second run also returns the cell to the grid's font size and fore colour.
                Assert.Equal(page.GridFont, page.TextFont);
                Assert.Equal(Color.Red.ToArgb(), grid.Rows[0].Cells[1].Style.ForeColor.ToArgb());
                Ui.Run(() => Ui.Click(page, "setTableDefaultBtn"), Ui.Yes, Ui.Yes);
                Assert.Equal(page.GridFont.Size, grid.Rows[0].Cells[1].Style.Font.Size);
                Assert.Equal(grid.ForeColor.ToArgb(), grid.Rows[0].Cells[1].Style.ForeColor.ToArgb());
            }
        }

        [Fact]
        public void AWebAddressBecomesALinkThatIsKeptAndCanBeTakenAway()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CEmailPhone page = Open(form, out grid);
                Ui.Filling(grid, () => page.EmailPhone = Table(Anna, Bela));

                grid.CurrentCell = grid.Rows[1].Cells[2];
                // Béla's mail address is refused as a web link, and no cell entry is written.
                Assert.Equal(new[] { "A hivatkozás nem érvényes honlap cím" }, Ui.Run(() => Ui.Click(page, "setWeblinkBtn"), Ui.Ok));
                Assert.Empty(page.EmailCell.Rows);

                // A cell with a colour of its own.
                grid.CurrentCell = grid.Rows[0].Cells[2];
                // The link goes onto a cell that already has its own colour, so a single entry
                // must later hold both the link flag and that colour.
                Ui.Run(() => Ui.Click(page, "cellColorBtn"), Ui.Color(Color.Red));
                Ui.Click(page, "setWeblinkBtn");
                Assert.IsType<DataGridViewLinkCell>(grid.Rows[0].Cells[2]);
                Assert.Equal(true, page.EmailCell.Rows[0]["IsWeblinkCell"]);
                grid.CurrentCell = grid.Rows[0].Cells[2];
                // A second link on the same cell only brings a message.
                Assert.Equal(new[] { "A cella már tartalmaz hivatkozást" }, Ui.Run(() => Ui.Click(page, "setWeblinkBtn"), Ui.Ok));

                // After a rebind the cell is a link again.
                grid.Rows[0].Cells[2] = new DataGridViewTextBoxCell();
                Ui.Rebound(grid);
                Assert.IsType<DataGridViewLinkCell>(grid.Rows[0].Cells[2]);

                // Taking the link away keeps the cell's colour.
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Ui.Click(page, "deleteWeblinkBtn");
                Assert.IsType<DataGridViewTextBoxCell>(grid.Rows[0].Cells[2]);
                // Removing the link clears the flag but keeps the entry with its red fore colour,
                // and a rebind then leaves the plain text cell.
                Assert.Equal(new object[] { false, Color.Red.ToArgb().ToString() }, new[] { page.EmailCell.Rows[0]["IsWeblinkCell"], page.EmailCell.Rows[0]["ForeColor"] });
                Ui.Rebound(grid);
                Assert.IsType<DataGridViewTextBoxCell>(grid.Rows[0].Cells[2]);
            }
        }

        [Fact]
        public void AnUnregisteredCopyWarnsPastTheRowLimit()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CEmailPhone page = Open(form, out grid);
                // One row more than LicenceInfo.MaxRow, each row holding only a numbered name.
                Ui.Filling(grid, () => page.EmailPhone = Table(Enumerable.Range(1, LicenceInfo.MaxRow + 1).Select(i => new[] { "név " + i, "", "", "" }).ToArray()));

                Ui.WarnsPastTheRowLimit(grid, 0);
            }
        }

        [Fact]
        public void TheHostPropertiesReplaceRowsAndCellStyles()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CEmailPhone page = Open(form, out grid);
                Ui.Filling(grid, () => page.EmailPhone = Table(Anna, Bela));
                Ui.Filling(grid, () => page.EmailPhone = Table(Bela));
                // Setting EmailPhone a second time replaces the earlier rows instead of adding to
                // them.
                Assert.Equal(new[] { "Béla|+36 30 111|bela@posta.hu|" }, Rows(page.EmailPhone));

                DataTable cells = Ui.CellStyle(page.EmailCell, 0, 0);
                page.EmailCell = cells;
                page.EmailCell = cells;
                // Setting the same style table twice leaves one entry, not two, and that entry's
                // IsWeblinkCell reads false.
                Assert.Single(page.EmailCell.Rows);
                Assert.Equal(false, page.EmailCell.Rows[0]["IsWeblinkCell"]);
                Ui.Rebound(grid);
                // After a rebind cell (0,0) has a yellow back colour, so the entry handed in
                // through EmailCell was applied.
                Assert.Equal(Color.Yellow.ToArgb(), grid.Rows[0].Cells[0].Style.BackColor.ToArgb());
            }
        }
    }
}
