/*
 * Exercises the memo page (CMemoBox) of the main form: its three heights and their one-letter
 * codes, editing, the scroll bar, and pinning the memo into a separate ToolTipForm window. Each
 * test starts a MainForm, fetches the page and its "memoTextBox" with Open, and drives buttons
 * through Ui.Run, which answers dialogs and returns their messages. PinType records the pin state,
 * as the asserts show: -1 unpinned, 1 pinned on top, 0 pinned but not on top. PinSizeX and
 * PinSizeY hold the pinned window's size. Several tests restart the form to check that the pin
 * state and a deletion carry over to the next start.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiNotepad.Tests
{
    public class MemoTests : ProgramTest
    {
        static CMemoBox Open(MainForm pForm, out TextBox pText)
        {
            CMemoBox page = Ui.Page<CMemoBox>(pForm);
            pText = Ui.Get<TextBox>(page, "memoTextBox");
            return page;
        }

        static ToolTipForm PinnedWindow()
        {
            // At most one pinned window is expected; null means none is open.
            return Application.OpenForms.OfType<ToolTipForm>().SingleOrDefault();
        }

        [Fact]
        public void TheThreeHeightsAndTheirCodes()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                // Normal height is 80 with code "N", double is 134 with "D", and the smaller size
                // is 53 with "F".
                Assert.Equal(new object[] { 80, "N" }, new object[] { page.Height, page.TextBoxHeight });
                Ui.Click(page, "duobleSizeBtn");
                Assert.Equal(new object[] { 134, "D" }, new object[] { page.Height, page.TextBoxHeight });
                Ui.Click(page, "halfSizeBtn");
                Assert.Equal(new object[] { 53, "F" }, new object[] { page.Height, page.TextBoxHeight });
                Ui.Click(page, "normalSizeBtn");
                Assert.Equal("N", page.TextBoxHeight);

                page.TextBoxHeight = "D";
                Assert.Equal(134, page.Height);
                page.TextBoxHeight = "F";
                Assert.Equal(53, page.Height);
                // An unknown code falls back to the normal height of 80.
                page.TextBoxHeight = "?";
                Assert.Equal(80, page.Height);
            }
        }

        [Fact]
        public void EditingTheMemosTextFontAndColour()
        {
            Font font = Ui.TestFont(14f);
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                string first = "első" + Environment.NewLine;
                page.MemoText = first + "második";

                // Puts the caret at the start of the second line, at offset first.Length, with
                // nothing selected.
                text.Select(TextBoxTests.CaretOnLine(text, first.Length), 0);
                Ui.Click(page, "addParagraphBtn");
                Assert.Equal(first + page.Paragraph + "második", page.MemoText);
                text.Select(TextBoxTests.CaretOnLine(text, first.Length), 0);
                // A second click at the same spot takes the inserted paragraph out again,
                // restoring the original text.
                Ui.Click(page, "addParagraphBtn");
                Assert.Equal(first + "második", page.MemoText);

                Ui.Run(() => Ui.Click(page, "fontBtn"), Ui.Font(font));
                Assert.Equal(font.Size, page.TextFont.Size);
                Ui.Run(() => Ui.Click(page, "backColorBtn"), Ui.Color(Color.LightYellow));
                Assert.Equal(Color.LightYellow.ToArgb(), page.TextBackColor.ToArgb());

                Ui.Click(page, "selectAllBtn");
                Assert.Equal(page.MemoText, text.SelectedText);
                // Deleting asks first; No keeps the text, and Yes clears it.
                Ui.Run(() => Ui.Click(page, "deleteBtn"), Ui.No);
                Assert.NotEmpty(page.MemoText);
                Ui.Run(() => Ui.Click(page, "deleteBtn"), Ui.Yes);
                Assert.Empty(page.MemoText);
            }
        }

        [Fact]
        public void TheScrollBarShowsPastThreeFilledLines()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                // Four lines with one of them blank count as three filled lines, so no scroll bar
                // appears; a fourth filled line brings the vertical one.
                page.MemoText = string.Join(Environment.NewLine, "1", "", "2", "3");
                Assert.Equal(ScrollBars.None, text.ScrollBars);
                page.MemoText += Environment.NewLine + "4";
                Assert.Equal(ScrollBars.Vertical, text.ScrollBars);
            }
        }

        [Fact]
        public void PinningTheMemoIntoAWindowOnTopOrNot()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                page.MemoText = "bevásárlás";
                page.TextBackColor = Color.LightYellow;
                Assert.Equal(-1, page.PinType);

                // Answering Yes makes the window top-most, copies the memo's text and background
                // colour into it, and stores PinType 1 with the window's size.
                Ui.Run(() => Ui.Click(page, "pinPanelBtn"), Ui.Yes);
                ToolTipForm window = PinnedWindow();
                Assert.True(window.TopMost);
                Assert.Equal("bevásárlás", Ui.Get<TextBox>(window, "memoTextBox").Text);
                Assert.Equal(Color.LightYellow.ToArgb(), Ui.Get<TextBox>(window, "memoTextBox").BackColor.ToArgb());
                Assert.Equal(new[] { 1, window.Width, window.Height }, new[] { page.PinType, page.PinSizeX, page.PinSizeY });
                // A second pin while the window is open is refused with a message.
                Assert.Equal(new[] { "Egy emlékeztető csak egy példányban jeleníthető meg" }, Ui.Run(() => Ui.Click(page, "pinPanelBtn"), Ui.Ok));

                // Closing the window unpins the memo.
                window.Close();
                // Closing the window resets the pin state to -1 and the size to zero.
                Assert.Equal(new[] { -1, 0, 0 }, new[] { page.PinType, page.PinSizeX, page.PinSizeY });
                // Answering No opens the window without keeping it on top and stores PinType 0.
                Ui.Run(() => Ui.Click(page, "pinPanelBtn"), Ui.No);
                Assert.False(PinnedWindow().TopMost);
                Assert.Equal(0, page.PinType);
                PinnedWindow().Close();
            }
        }

        [Fact]
        public void APinnedMemoComesBackInItsWindowAtLoad()
        {
            using (MainForm form = Ui.StartMainForm(f =>
            {
                CMemoBox memo = Ui.All(f).OfType<CMemoBox>().First();
                memo.MemoText = "emlékeztető";
                // The pin state is set in the start callback, before the page has been fetched
                // with Open.
                memo.PinType = 1;
                memo.PinSizeX = 300;
                memo.PinSizeY = 180;
            }))
            {
                // No window exists until the memo page is opened; opening it rebuilds the window
                // from the stored type and size.
                Assert.Null(PinnedWindow());
                TextBox text;
                CMemoBox page = Open(form, out text);
                ToolTipForm window = PinnedWindow();
                Assert.Equal(new object[] { true, 300, 180, "emlékeztető" }, new object[] { window.TopMost, window.Width, window.Height, Ui.Get<TextBox>(window, "memoTextBox").Text });
                Assert.Equal(new[] { 1, 300, 180 }, new[] { page.PinType, page.PinSizeX, page.PinSizeY });
                window.Close();
            }
        }

        [Fact]
        public void DeletingTheMemoTakesItOutOfItsContainer()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                Control container = page.Parent;
                page.MemoText = "nagyon hosszú jegyzet";

                // The confirmation quotes the first ten characters of the text followed by an
                // ellipsis.
                Assert.Equal(new[] { "Biztosan törölni a [nagyon hos...] jegyzetet?" }, Ui.Run(() => Ui.Click(page, "cancelPanelBtn"), Ui.No));
                Assert.Same(container, page.Parent);
                Ui.Run(() => Ui.Click(page, "cancelPanelBtn"), Ui.Yes);
                Assert.Null(page.Parent);
                // Yes removes the page from its container, which is then left with no controls.
                Assert.Empty(container.Controls);
            }
        }

        [Fact]
        public void ADeletedMemoIsNotBackAtTheNextStart()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                page.MemoText = "bevásárlás";
                Ui.Run(() => Ui.Click(page, "pinPanelBtn"), Ui.Yes);
                Ui.Run(() => Ui.Click(page, "cancelPanelBtn"), Ui.Yes);
                form.Close();
            }
            // The pinned window stays open after the form closes, so it is closed here before the
            // next start.
            PinnedWindow().Close();
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                // The memo deleted while pinned returns neither its text nor its window.
                Assert.Equal("", Open(form, out text).MemoText);
                Assert.Null(PinnedWindow());
            }
        }

        [Fact]
        public void APinOutlivesAStartThatNeverShowsTheMemo()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                CMemoBox page = Open(form, out text);
                Ui.Run(() => Ui.Click(page, "pinPanelBtn"), Ui.Yes);
                PinnedWindow().Size = new Size(300, 180);
                form.Close();
            }
            PinnedWindow().Close();
            using (MainForm form = Ui.StartMainForm())
                form.Close();
            Assert.Null(PinnedWindow());
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox text;
                Open(form, out text);
                ToolTipForm window = PinnedWindow();
                // The third start, which does open the page, brings back the top-most window at
                // its saved 300 by 180 size.
                Assert.Equal(new object[] { true, 300, 180 }, new object[] { window.TopMost, window.Width, window.Height });
                window.Close();
            }
        }
    }
}
