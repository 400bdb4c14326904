/*
 * Runs xUnit tests on the multi-column text page of a started main form. They cover opening and
 * saving files and archive entries, printing, find and replace, select-all, delete, font, the
 * bullet toggle, the caret status and file drops. Most jobs first open a column choice window,
 * answered by ColumnChoice. Later dialogs are answered by Find, ArchiveName or Ui helpers, passed
 * to Ui.Run in the order the windows appear. Jobs on the focused column need Focus before the
 * click. Test files are written in code page 1250, and written files are read back in it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CtextBox;
using Xunit;

namespace MultiNotepad.Tests
{
    public class TextBoxTests : ProgramTest
    {
        static CTextBox Open(MainForm pForm)
        {
            return Ui.Page<CTextBox>(pForm);
        }

        static TextBox Column(CTextBox pPage, int pNr)
        {
            // Column 1 is named "textBox" with no number, and any other column has its number
            // appended; for example, 2 gives "textBox2".
            TextBox box = Ui.Get<TextBox>(pPage, pNr == 1 ? "textBox" : "textBox" + pNr);
            return box;
        }

        /// <summary>The user clicks into a column: the page's jobs act on the focused one.</summary>
        static TextBox Focus(CTextBox pPage, int pNr)
        {
            TextBox box = Column(pPage, pNr);
            // Activating the form and pumping messages with DoEvents lets the focus change settle.
            // The assert stops the test if the column still lacks focus.
            pPage.FindForm().Activate();
            box.Focus();
            Application.DoEvents();
            Assert.True(box.Focused);
            return box;
        }

        /// <summary>Chooses a column (5: all columns joined) in the column choice window.</summary>
        static Action<Form> ColumnChoice(int pNr)
        {
            return f =>
            {
                Assert.IsType<CTextBoxSelect>(f);
                // The column radios are followed by the all-columns radio. A column number pNr
                // picks index pNr-1, so 2 picks index 1, while 5 picks the index equal to the
                // radio count, which is the appended all-columns radio.
                Ui.Get<RadioButton[]>(f, "columnRadios").Concat(new[] { Ui.Get<RadioButton>(f, "allColumnRadio") })
                    .ElementAt(pNr == 5 ? Ui.Get<RadioButton[]>(f, "columnRadios").Length : pNr - 1).Checked = true;
                Ui.Get<Button>(f, "okBtn").PerformClick();
            };
        }

        static Action<Form> Find(string pFind, string pChange = null, bool pAll = false)
        {
            return f =>
            {
                Assert.IsType<FindChangeForm>(f);
                Ui.Get<TextBox>(f, "findTextBox").Text = pFind;
                // A null pChange leaves the replace field empty, as a plain search needs.
                Ui.Get<TextBox>(f, "changeTextBox").Text = pChange ?? string.Empty;
                Ui.Get<CheckBox>(f, "allChangeCheckBox").Checked = pAll;
                Ui.Get<Button>(f, "okBtn").PerformClick();
            };
        }

        static Action<Form> ArchiveName(string pName)
        {
            return f =>
            {
                Assert.IsType<ArchiveFilenameForm>(f);
                // The name window is filled and confirmed. The caller handles the case where the
                // window stays open.
                Ui.Get<TextBox>(f, "fileNameTextBox").Text = pName;
                Ui.Get<Button>(f, "okBtn").PerformClick();
            };
        }

        [Fact]
        public void OpeningAFileFillsTheChosenColumn()
        {
            // The text uses accented Hungarian letters in code page 1250, so decoding with a
            // different encoding would show in the result.
            string file = NewFile("level.txt", "Árvíztűrő tükörfúrógép", Encoding.GetEncoding(1250));
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                Assert.True(Column(page, 2).Visible);
                // Column 2 holds text beforehand, so the Yes and No answers below can be told
                // apart.
                page.Text2 = "régi ";

                // Opening writes into one column: the joined columns are not offered.
                Ui.Run(() => Ui.Click(page, "openFileBtn"), f =>
                {
                    Assert.False(Ui.Get<RadioButton>(f, "allColumnRadio").Visible);
                    Ui.Cancel(f);
                });
                Assert.Equal("régi ", page.Text2);

                // Yes appends the file's text after the existing text, and the next open, answered
                // No, replaces it. Column 1 stays empty throughout.
                Ui.Run(() => Ui.Click(page, "openFileBtn"), ColumnChoice(2), Ui.FileName(file), Ui.Yes);
                Assert.Equal("régi Árvíztűrő tükörfúrógép", page.Text2);
                Ui.Run(() => Ui.Click(page, "openFileBtn"), ColumnChoice(2), Ui.FileName(file), Ui.No);
                Assert.Equal("Árvíztűrő tükörfúrógép", page.Text2);
                Assert.Equal("", page.Text);
            }
        }

        [Fact]
        public void SavingOneColumnOrAllColumnsToAFile()
        {
            string one = Path.Combine(NewFolder("ki"), "egy.txt");
            string all = Path.Combine(NewFolder("mind"), "mind.txt");
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text = "első";
                page.Text2 = "második";

                // The chosen column is written with a trailing newline in code page 1250.
                Assert.Equal(new[] { "Művelet sikeresen végrehajtva" }, Ui.Run(() => Ui.Click(page, "saveFileBtn"), ColumnChoice(2), Ui.FileName(one), Ui.Ok));
                Assert.Equal("második" + Environment.NewLine, File.ReadAllText(one, Encoding.GetEncoding(1250)));
                // Both filled columns are written, each followed by a newline, which leaves an
                // empty line between them.
                Ui.Run(() => Ui.Click(page, "saveFileBtn"), ColumnChoice(5), Ui.FileName(all), Ui.Ok);
                Assert.Equal("első" + Environment.NewLine + Environment.NewLine + "második" + Environment.NewLine, File.ReadAllText(all, Encoding.GetEncoding(1250)));
            }
        }

        [Fact]
        public void SavingToAndOpeningFromTheArchive()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text = "Első sor, jegyzet szövege";

                // The name is given without an extension, and the entry is created as jegyzet.txt
                // holding the text plus a newline.
                Assert.Equal(new[] { "Művelet sikeresen végrehajtva" }, Ui.Run(() => Ui.Click(page, "saveArchiveBtn"), ColumnChoice(1), ArchiveName("jegyzet"), Ui.Ok));
                Assert.Equal("Első sor, jegyzet szövege" + Environment.NewLine, File.ReadAllText(Path.Combine(Ui.ArchiveFolder, "jegyzet.txt"), Encoding.GetEncoding(1250)));
                // A name already in the archive is refused.
                List<string> messages = Ui.Run(() => Ui.Click(page, "saveArchiveBtn"), ColumnChoice(1), f => { ArchiveName("jegyzet.txt")(f); Assert.True(f.Visible); Ui.Cancel(f); }, Ui.Ok);
                Assert.Equal(new[] { "Már van jegyzet.txt nevű archivált fájl!" }, messages);

                page.Text = "";
                // The list holds only the entry saved above. Selecting it and pressing OK loads
                // its text, newline included, into the emptied column 1.
                Ui.Run(() => Ui.Click(page, "openArchiveBtn"), f =>
                {
                    ListBox files = Ui.Get<ListBox>(f, "fileListBox");
                    Assert.Equal(new object[] { "jegyzet.txt" }, files.Items.Cast<object>());
                    files.SelectedIndex = 0;
                    Ui.Get<Button>(f, "okBtn").PerformClick();
                });
                Assert.Equal("Első sor, jegyzet szövege" + Environment.NewLine, page.Text);
            }
        }

        [Fact]
        public void PrintingWritesTheChosenColumn()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text2 = "nyomtatandó szöveg";
                // Ui.PrintedPdf returns the file the print produced, and the test checks only that
                // it is not empty.
                FileInfo pdf = Ui.PrintedPdf(() => Ui.Run(() => Ui.Click(page, "printBtn"), ColumnChoice(2), Ui.Print));
                Assert.True(pdf.Length > 0);
            }
        }

        [Fact]
        public void FindAndFindNextSelectTheMatchesOrNameTheMissingText()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text2 = "alma körte alma";
                // Column 2 has the focus, so the find jobs act on it.
                TextBox box = Focus(page, 2);

                // A search needs a search text; the search window has no replace field.
                Assert.Equal(new[] { "Adja meg a keresett szöveget!" }, Ui.Run(() => Ui.Click(page, "findTextBtn"), f =>
                {
                    Assert.False(Ui.Get<TextBox>(f, "changeTextBox").Visible);
                    Ui.Get<TextBox>(f, "findTextBox").Text = "";
                    Ui.Get<Button>(f, "okBtn").PerformClick();
                    // With an empty search text the window stays open after OK, so the handler
                    // closes it by cancelling.
                    Assert.True(f.Visible);
                    Ui.Cancel(f);
                }, Ui.Ok));
                // In "alma körte alma" the first match starts at 0 with length 4. Find next skips
                // past it to 11, the second match. A third search, from 15, finds nothing and
                // shows its message.
                Ui.Run(() => Ui.Click(page, "findTextBtn"), Find("alma"));
                Assert.Equal(new[] { 0, 4 }, new[] { box.SelectionStart, box.SelectionLength });
                Ui.Click(page, "nextFindBtn");
                Assert.Equal(new[] { 11, 4 }, new[] { box.SelectionStart, box.SelectionLength });
                Assert.Equal(new[] { "'alma' nincs a hátralévő szövegben" }, Ui.Run(() => Ui.Click(page, "nextFindBtn"), Ui.Ok));
                // A text found nowhere gives a different message from the one for a search that
                // runs out of remaining text.
                Assert.Equal(new[] { "'szilva' nincs a szövegben" }, Ui.Run(() => Ui.Click(page, "findTextBtn"), Find("szilva"), Ui.Ok));
            }
        }

        [Fact]
        public void ReplacingTheFirstMatchTheSelectionOrEveryMatch()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text = "a b a";
                TextBox box = Focus(page, 1);

                // Every match, the one at the start too.
                Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("a", "x", true));
                Assert.Equal("x b x", page.Text);
                // Only matches not followed by a letter.
                page.Text = "cats cat. cat";
                // "cats" keeps its s because the letter after "cat" rules that match out. "cat."
                // and the final "cat" are followed by a period and by the end of the text, which
                // gives "cats dog. dog".
                Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("cat", "dog", true));
                Assert.Equal("cats dog. dog", page.Text);

                // Without a selection the first match.
                page.Text = "egy kettő egy";
                // With an empty selection at 0, only the first "egy" is replaced.
                box.Select(0, 0);
                Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("egy", "három"));
                Assert.Equal("három kettő egy", page.Text);
                // The selection itself, keeping its trailing space.
                box.Select(6, 6);
                // "három " fills indexes 0–5, so the selection (6,6) is exactly "kettő ". The
                // result still has one space between négy and egy.
                Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("kettő ", "négy"));
                Assert.Equal("három négy egy", page.Text);

                // Equal find and change texts are refused with a message before any search.
                Assert.Equal(new[] { "A keresett- és csere szövegnek különbözőnek kell lennie!" }, Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("egy", "egy"), Ui.Ok));
                // A missing text is reported both with and without the all option, and the text is
                // left unchanged.
                Assert.Equal(new[] { "'öt' nincs a szövegben" }, Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("öt", "hat", true), Ui.Ok));
                Assert.Equal(new[] { "'öt' nincs a szövegben" }, Ui.Run(() => Ui.Click(page, "changeTextBtn"), Find("öt", "hat"), Ui.Ok));
                Assert.Equal("három négy egy", page.Text);
            }
        }

        [Fact]
        public void SelectAllDeleteAndFontActOnTheFocusedColumn()
        {
            Font font = Ui.TestFont(14f);
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text = "első";
                page.Text2 = "második";
                TextBox box = Focus(page, 2);

                // Select-all covers only the focused column 2.
                Ui.Click(page, "selectAllTextBtn");
                Assert.Equal("második", box.SelectedText);
                // No keeps the text, and Yes clears column 2 alone while column 1 keeps its text.
                Ui.Run(() => Ui.Click(page, "deleteTextBtn"), Ui.No);
                Assert.Equal("második", page.Text2);
                Ui.Run(() => Ui.Click(page, "deleteTextBtn"), Ui.Yes);
                Assert.Equal("", page.Text2);
                Assert.Equal("első", page.Text);

                // Ui.Font answers the font dialog, and only the focused column takes the 14-point
                // size.
                Ui.Run(() => Ui.Click(page, "changeFontBtn"), Ui.Font(font));
                Assert.Equal(font.Size, box.Font.Size);
                Assert.NotEqual(font.Size, Column(page, 1).Font.Size);
            }
        }

        /// <summary>
        /// A caret position that the text box puts on the line starting at pLineStart. (Mono's
        /// GetLineFromCharIndex counts lines from 1, Windows from 0.)
        /// </summary>
        internal static int CaretOnLine(TextBoxBase pBox, int pLineStart)
        {
            // Tries every position from 0 to TextLength, the end included, and returns the first
            // whose line begins at pLineStart. Both calls use the box's own line numbering, so its
            // base cancels out. First throws if no position lies on such a line.
            return Enumerable.Range(0, pBox.TextLength + 1).First(i => pBox.GetFirstCharIndexFromLine(pBox.GetLineFromCharIndex(i)) == pLineStart);
        }

        [Fact]
        public void TheBulletToggleAddsAndRemovesThePrefixWithoutLosingText()
        {
            string first = "első sor" + Environment.NewLine;
            string text = first + "második sor" + Environment.NewLine + "harmadik";
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text = text;
                TextBox box = Focus(page, 1);
                // Puts the caret at the start of the second line.
                box.Select(CaretOnLine(box, first.Length), 0);

                // The toggle inserts page.Paragraph at that line's start and leaves the caret at
                // first.Length. The second toggle removes it, so the text comes back exactly.
                Ui.Click(page, "addParagraphBtn");
                Assert.Equal(first + page.Paragraph + text.Substring(first.Length), page.Text);
                Assert.Equal(first.Length, box.SelectionStart);
                box.Select(CaretOnLine(box, first.Length), 0);
                Ui.Click(page, "addParagraphBtn");
                Assert.Equal(text, page.Text);
            }
        }

        [Fact]
        public void TheStatusShowsTheCaretsLineAndColumnFromOne()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                page.Text = "abc" + Environment.NewLine + "defg" + Environment.NewLine + "h";
                TextBox box = Focus(page, 1);
                // The text box's own line and column of the caret, counted from 1.
                int caret = ("abc" + Environment.NewLine).Length + 2;
                // The caret sits 2 past the start of the second line, at the f of "defg". With a
                // two-character newline it is 7, on line index 1, so the label reads "Sor: 2,
                // oszlop: 3 ".
                box.Select(caret, 0);
                // Calling OnKeyDown only raises the KeyDown event and does not move the caret, so
                // the label shows the position set by Select.
                Ui.Invoke(box, "OnKeyDown", new KeyEventArgs(Keys.Right));
                int line = box.GetLineFromCharIndex(caret);
                Assert.Equal(string.Format("Sor: {0}, oszlop: {1} ", line + 1, caret - box.GetFirstCharIndexFromLine(line) + 1), Ui.Get<Label>(page, "lineLabel").Text);
            }
        }

        [Fact]
        public void ADroppedFileGoesIntoTheFirstColumn()
        {
            string file = NewFile("level.txt", "ősz", Encoding.GetEncoding(1250));
            using (MainForm form = Ui.StartMainForm())
            {
                CTextBox page = Open(form);
                // A FileDrop data object holding the one file path.
                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { file });
                DragEventArgs enter = new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Invoke(page, "OnDragEnter", enter);
                // Drag enter accepts a file drop as a copy.
                Assert.Equal(DragDropEffects.Copy, enter.Effect);

                // A drop into the empty first column writes without asking. Later drops ask first:
                // Yes appends, giving "őszősz", and No replaces.
                Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
                Assert.Equal("ősz", page.Text);
                Ui.Run(() => Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy)), Ui.Yes);
                Assert.Equal("őszősz", page.Text);
                Ui.Run(() => Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy)), Ui.No);
                Assert.Equal("ősz", page.Text);
            }
        }
    }
}
