/*
 * Exercises the file-backup page of the main form through its grid and buttons, checking the table
 * behind the grid (FileBackupTable) against the files in Ui.ArchiveFolder. Each test starts a
 * MainForm, fetches the CFileBackup page and its "fileGrid" with Open, then drives buttons and
 * drag-and-drop through Ui.Run. Ui.Run takes the action followed by the answers it gives to the
 * dialogs that open, and returns the messages those dialogs showed. Rows and Archived turn the
 * table and the archive folder into sorted or ordered string arrays, so a whole state can be
 * compared in one assertion. Some tests restart the form to check that rows and files carry over
 * between starts.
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
    public class FileBackupTests : ProgramTest
    {
        /// <summary>
        /// Returns the page and, through the out parameter, its grid control named "fileGrid",
        /// which the tests use for selection and formatted cell values.
        /// </summary>
        static CFileBackup Open(MainForm pForm, out DataGridView pGrid)
        {
            CFileBackup page = Ui.Page<CFileBackup>(pForm);
            pGrid = Ui.Get<DataGridView>(page, "fileGrid");
            return page;
        }

        static string[] Rows(DataTable pTable)
        {
            // Flattens each row to "Name|Filename|Extension", so "a.txt" becomes "a|a.txt|txt",
            // and the table can be compared as a string array.
            return pTable.Rows.Cast<DataRow>().Select(r => string.Join("|", r["Name"], r["Filename"], r["Extension"])).ToArray();
        }

        static string[] Archived()
        {
            // Only file names are kept, and they are sorted, so the comparison does not depend on
            // the order the directory listing returns.
            return Directory.GetFiles(Ui.ArchiveFolder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void AddingAndDroppingFilesArchivesThem()
        {
            string report = NewFile("jelentés.v2.pdf");
            string note = NewFile("jegyzet.txt");
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Assert.True(Directory.Exists(Ui.ArchiveFolder));

                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(report)));
                // Only the last extension is split off, without its dot: "jelentés.v2.pdf" gives
                // name "jelentés.v2" and extension "pdf".
                Assert.Equal(new[] { "jelentés.v2|jelentés.v2.pdf|pdf" }, Rows(page.FileBackupTable));
                Assert.Equal(new[] { "jelentés.v2.pdf" }, Archived());
                // The third column formats to an image, the type icon chosen from the extension.
                Assert.IsAssignableFrom<Image>(grid.Rows[0].Cells[2].FormattedValue);

                // The same name again is refused with the copy's error.
                List<string> messages = Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(report), Ui.Ok);
                Assert.Contains("jelentés.v2.pdf", messages.Single());
                Assert.Single(page.FileBackupTable.Rows);

                // A FileDrop data object holding one path feeds the page's drag handlers directly,
                // with no real mouse drag.
                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { note });
                DragEventArgs enter = new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Invoke(page, "OnDragEnter", enter);
                // On entering with file-drop data the page allows only a copy.
                Assert.Equal(DragDropEffects.Copy, enter.Effect);
                Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
                // The dropped file is appended as the second row and copied into the archive
                // alongside the first.
                Assert.Equal("jegyzet|jegyzet.txt|txt", Rows(page.FileBackupTable)[1]);
                Assert.Equal(new[] { "jegyzet.txt", "jelentés.v2.pdf" }, Archived());
            }
        }

        [Fact]
        public void AnArchivedFileIsSavedOutToAChosenFolder()
        {
            string target = NewFolder("ki");
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("levél.txt", "kedves"))));

                // The current cell picks the row whose archived file is saved out.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Equal(new[] { "Művelet sikeresen végrehajtva" }, Ui.Run(() => Ui.Click(page, "saveFileBtn"), Ui.Folder(target), Ui.Ok));
                Assert.Equal("kedves", File.ReadAllText(Path.Combine(target, "levél.txt")));
                // A file of that name already there is not overwritten.
                Assert.DoesNotContain("Művelet sikeresen végrehajtva", Ui.Run(() => Ui.Click(page, "saveFileBtn"), Ui.Folder(target), Ui.Ok));
            }
        }

        [Fact]
        public void RefreshingFollowsTheArchiveFolder()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("a.txt"))));
                Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("b.txt")));
                Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("c.txt")));

                // A refresh with nothing changed adds nothing.
                Assert.Equal(new[] { "Művelet sikeresen végrehajtav" }, Ui.Run(() => Ui.Click(page, "refreshBtn"), Ui.Ok));
                // Three rows were added, and a refresh with nothing new keeps exactly three.
                Assert.Equal(3, page.FileBackupTable.Rows.Count);

                // A file with no row comes in. (The row of a vanished file leaves the grid, which
                // Mono's DataGridView does not pass on to the table.)
                File.Delete(Path.Combine(Ui.ArchiveFolder, "c.txt"));
                File.WriteAllText(Path.Combine(Ui.ArchiveFolder, "új.doc"), "x");
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "refreshBtn"), Ui.Ok));
                // A file written straight into the archive folder gets a new row at the end, and
                // only one.
                Assert.Equal("új|új.doc|doc", Rows(page.FileBackupTable).Last());
                Assert.Single(Rows(page.FileBackupTable), "új|új.doc|doc");
            }
        }

        [Fact]
        public void AfterARestartANewFileGetsItsRowAndRefreshingWorks()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("a.txt"))));
                // Closing the form ends the first start, so the second start loads "a.txt" from
                // what the first one left behind.
                form.Close();
            }
            File.WriteAllText(Path.Combine(Ui.ArchiveFolder, "b.txt"), "x");
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                // At the second start the row for "a.txt" is back, and "b.txt", placed in the
                // archive while the program was closed, has a row of its own after it.
                Assert.Equal(new[] { "a|a.txt|txt", "b|b.txt|txt" }, Rows(page.FileBackupTable));
                Assert.Equal(new[] { "Művelet sikeresen végrehajtav" }, Ui.Run(() => Ui.Click(page, "refreshBtn"), Ui.Ok));
                // The refresh after the restart finds nothing new, so the count stays at two.
                Assert.Equal(2, page.FileBackupTable.Rows.Count);
            }
        }

        [Fact]
        public void DeletingARowDeletesItsFileAndDeletingAllEmptiesTheArchive()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("a.txt"))));
                Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("b.txt")));

                // Selects the second row, "b.txt"; answering No to the question leaves both files
                // in place.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Run(() => Ui.Click(page, "deleteRowBtn"), Ui.No);
                Assert.Equal(new[] { "a.txt", "b.txt" }, Archived());
                List<string> messages = null;
                Ui.Filling(grid, () => messages = Ui.Run(() => Ui.Click(page, "deleteRowBtn"), Ui.Yes));
                // The single message shown names the deleted file in upper case.
                Assert.Contains("B.TXT", messages.Single());
                Assert.Equal(new[] { "a.txt" }, Archived());
                // The grid's new-row placeholder is not counted, so exactly one data row is left.
                Assert.Single(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));

                // Deleting everything raises two dialogs: the first is acknowledged with OK, and
                // answering No to the second leaves the archive as it was.
                Ui.Run(() => Ui.Click(page, "allDeleteBtn"), Ui.Ok, Ui.No);
                Assert.Equal(new[] { "a.txt" }, Archived());
                Ui.Run(() => Ui.Click(page, "allDeleteBtn"), Ui.Ok, Ui.Yes);
                Assert.Empty(Archived());
                Assert.Empty(page.FileBackupTable.Rows);
            }
        }

        [Fact]
        public void PrintingWritesTheListWithTheChosenFont()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "addRowBtn"), Ui.FileName(NewFile("a.txt"))));

                // Printing is checked entirely by Ui.Prints; the test has no asserts of its own.
                Ui.Prints(page);
            }
        }

        [Fact]
        public void TheTypeIconIsChosenByTheExtension()
        {
            FileTypeCell cell = new FileTypeCell();
            Func<object, object> icon = v =>
            {
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                // The cell's non-public GetFormattedValue is called through reflection with row
                // index -1, a fresh style, no converters and the Formatting context, so the icon
                // lookup is tested outside any grid.
                return typeof(FileTypeCell).GetMethod("GetFormattedValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(cell, new object[] { v, -1, style, null, null, DataGridViewDataErrorContexts.Formatting });
            };
            // Extensions are matched without regard to case, as "EML" shows.
            foreach (string type in new[] { "pdf", "EML", "html", "jpeg", "csv", "docx", "ods", "mp3", "rar", "xml" })
                Assert.IsAssignableFrom<Image>(icon(type));
            // An unknown type, a dotted one or no type has no icon of its own; outside a
            // FileTypeColumn then none at all.
            foreach (object type in new object[] { "xyz", ".pdf", "", null, 5 })
                Assert.Null(icon(type));
            // In a FileTypeColumn it gets the column's empty image.
            using (DataGridView grid = new DataGridView())
            {
                // Hosting the cell in a FileTypeColumn supplies the fallback image that a bare
                // cell lacks.
                grid.Columns.Add(new FileTypeColumn());
                grid.Rows.Add("xyz");
                Assert.IsAssignableFrom<Image>(grid.Rows[0].Cells[0].FormattedValue);
            }
        }

        [Fact]
        public void AnUnregisteredCopyWarnsPastTheRowLimit()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                // Writing MaxRow files straight into the archive and refreshing fills the table
                // exactly up to the limit.
                for (int i = 0; i < LicenceInfo.MaxRow; i++)
                    File.WriteAllText(Path.Combine(Ui.ArchiveFolder, "f" + i + ".txt"), "x");
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "refreshBtn"), Ui.Ok));

                // Moving to the last row inside the limit shows no message.
                Assert.Empty(Ui.Run(() => grid.CurrentCell = grid.Rows[LicenceInfo.MaxRow - 1].Cells[0]));
                // Dropping one more warns, and archives it all the same.
                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { NewFile("egy.txt") });
                Assert.Contains("Nem regisztrált esetben csak 5 sor hozható létre!",
                    Ui.Run(() => Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy)), Ui.Ok));
                // Despite the warning, the dropped file gets a row, leaving one more row than the
                // limit.
                Assert.Equal(LicenceInfo.MaxRow + 1, page.FileBackupTable.Rows.Count);
            }
        }

        [Fact]
        public void TheHostPropertiesAppendRowsWithTheirNamesAndReplaceCellStyles()
        {
            using (MainForm form = Ui.StartMainForm(f =>
            {
                // Runs in Ui.StartMainForm's callback on the form it passes in, before the test
                // fetches the page through Open.
                CFileBackup host = Ui.All(f).OfType<CFileBackup>().First();
                // Clone copies the schema without its rows, so the added row fits the page's
                // columns in order: name, file name, extension and a note.
                DataTable rows = host.FileBackupTable.Clone();
                rows.Rows.Add("my.report.v2", "my.report.v2.pdf", "pdf", "megjegyzés");
                host.FileBackupTable = rows;
                DataTable cells = Ui.CellStyle(host.FileBackupCell, 0, 3);
                // Setting the same style table twice still leaves a single style row, as the
                // assert below checks.
                host.FileBackupCell = cells;
                host.FileBackupCell = cells;
            }))
            {
                DataGridView grid;
                CFileBackup page = Open(form, out grid);
                Assert.Equal("my.report.v2", page.FileBackupTable.Rows[0]["Name"]);
                Assert.Single(page.FileBackupCell.Rows);
                // After Ui.Rebound the stored style is expected to show on the fourth cell of the
                // first row as a yellow background and a 12-point font.
                Ui.Rebound(grid);
                Assert.Equal(Color.Yellow.ToArgb(), grid.Rows[0].Cells[3].Style.BackColor.ToArgb());
                Assert.Equal(12f, grid.Rows[0].Cells[3].Style.Font.Size);
            }
        }
    }
}
