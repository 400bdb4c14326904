/*
 * Provides a multi-column text editor control built from up to four multiline text boxes, with
 * find, find-next, replace, select-all, clear, font, bullet-prefix, open, save, archive and print
 * commands. The toolbar buttons, context-menu items and keyboard shortcuts all call the same
 * private methods, and most of those methods act on whichever of the four boxes currently has
 * focus, doing nothing if none does. The file commands go through GetOperationText, which asks the
 * user to pick a column when more than one box is in use. Files are read and written with Windows
 * code page 1250. The number of visible columns comes from mTextBoxNr and is applied only when the
 * panel holding the boxes changes size.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using MultiNotepad;

/// <summary>
/// Text editor, file open / save / load / search / text change / font methods
/// Konszolidált szerkesztő, Nyitás, mentés, szöveg keresés, csere, betűzet állitás funkciókkal
/// </summary>
namespace CtextBox
{
    public partial class CTextBox : UserControl
    {
        /// <summary>
        /// Count of columns in use. textBoxPanel_SizeChanged handles 2, 3 and 4, DeleteAll and
        /// GetOperationText treat 1 as the single-box case, and any other value shows only the
        /// first box.
        /// </summary>
        private int mTextBoxNr = 1;
        /// <summary>
        /// Prefix that addParagraphBtn_Click inserts at, or removes from, the start of the caret's
        /// line. Its length decides how many characters are compared, so lines that already carry a
        /// different prefix are not recognised as bulleted.
        /// </summary>
        private string mParagraph = "   ▪  ";
        /// <summary>
        /// Archive folder named FileBackUp beside the running executable. It ends with a directory
        /// separator, so archive file names are concatenated onto it directly rather than combined
        /// with Path.Combine.
        /// </summary>
        private string backupPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FileBackUp") + Path.DirectorySeparatorChar;

        #region CTextBox propertys - text
        /// <summary>
        /// Maps the control's Text to the first box only. The other columns are reached through
        /// Text2, Text3 and Text4.
        /// </summary>
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
        public string Text2
        {
            get { return textBox2.Text; }
            set { textBox2.Text = value; }
        }
        public string Text3
        {
            get { return textBox3.Text; }
            set { textBox3.Text = value; }
        }
        public string Text4
        {
            get { return textBox4.Text; }
            set { textBox4.Text = value; }
        }

        /// <summary>
        /// The getter reads only the first box's font. The setter applies one font to all four
        /// boxes, but ChangeFont changes a single box, so after that the getter no longer describes
        /// every column.
        /// </summary>
        public Font TextFont
        {
            get { return textBox.Font; }
            set
            {
                textBox.Font = textBox2.Font = textBox3.Font = textBox4.Font = value;
            }
        }
        /// <summary>
        /// Write-only. It hides or shows the toolbar together with the two one-pixel separator
        /// panels above and below it, so no stray line is left when the toolbar is hidden.
        /// </summary>
        public bool ShowToolbar
        {
            set
            {
                toolStripMenu.Visible = sepPanel1.Visible = sepPanel2.Visible = value;
            }
        }

        /// <summary>
        /// number of multi text boxes
        /// </summary>
        public int TextBoxNr
        {
            get { return mTextBoxNr; }
            // Stores the count without re-laying out the columns. The new count shows only after
            // textBoxPanel next changes size.
            set { mTextBoxNr = value; }
        }
        /// <summary>
        /// selection start
        /// </summary>
        public int StartSelection
        {
            get { return textBox.SelectionStart; }
            // Reads and moves the caret of the first box only, whichever box has focus.
            set { textBox.SelectionStart = value; }
        }
        /// <summary>
        /// paragraph (list item) prefix
        /// </summary>
        public string Paragraph
        {
            get { return mParagraph; }
            // Changing the prefix affects only later toggles. Text already prefixed with the old
            // value is left as it is.
            set { mParagraph = value; }
        }
        #endregion -------CTextBox propertys---------
        
        /// <summary>
        /// InitializeComponent builds the toolbar, context menu, four boxes and their panels, and
        /// wires every event handler used below except the Click handler added in CTextBox_Load.
        /// </summary>
        public CTextBox()
        {
            InitializeComponent();
        }

        private void CTextBox_Load(object sender, EventArgs e)
        {
            // Adds a Click handler on top of the MouseClick handler wired by the designer, so a
            // mouse click on the first box refreshes the position label through both.
            textBox.Click += new EventHandler(CursorPositionChange);
        }

        #region Event Functions:
        #region Kurzor pozíció változás (CursorPositionChange)
        /// <summary>
        /// Each of these handlers only refreshes the line/column label for the first box.
        /// </summary>
        private void textBox_MouseClick(object sender, MouseEventArgs e)
        {
            ShowLineColumnNr();
        }

        private void textBox_CursorChanged(object sender, EventArgs e)
        {
            ShowLineColumnNr();
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            ShowLineColumnNr();
        }

        private void CursorPositionChange(object sender, EventArgs e)
        {
            ShowLineColumnNr();
        }
        #endregion Kurzor pozíció változás (CursorPositionChange)

        #region SHOW selection line number and column number (Kijelölés sor- és oszlopszámának megjelenítése)
        /// <summary>
        /// Turns the first box's caret index into 1-based line and column numbers. For the text
        /// "ab\r\ncd" with the caret at index 5, the line is 1, that line starts at index 4, and
        /// the column is 1, so the label reads "Sor: 2, oszlop: 2". It always reads the first box,
        /// even when it is called from the other boxes' key handlers.
        /// </summary>
        private void ShowLineColumnNr()
        {
            int sel = textBox.SelectionStart;
            // GetLineFromCharIndex counts wrapped display lines, not only line breaks, so with
            // word wrap a long paragraph reports several lines.
            int line = textBox.GetLineFromCharIndex(sel);
            int lineIndex = textBox.GetFirstCharIndexFromLine(line);
            int column = sel - lineIndex;
            // Both values are 0-based from the control, so 1 is added before display.
            lineLabel.Text = string.Format("Sor: {0}, oszlop: {1} ", (line + 1).ToString(), (column + 1).ToString());
            //0 alapú a számozás
        }
        #endregion SHOW selection line number and column number (Kijelölés sor- és oszlopszámának megjelenítése)

        #region ToolBar
        /// <summary>
        /// Toolbar and context-menu click handlers. Each simply forwards to the shared command
        /// method, so toolbar, context menu and shortcuts behave identically.
        /// </summary>
        private void findTextBtn_Click(object sender, EventArgs e)
        {
            FindText();
        }

        private void nextFindBtn_Click(object sender, EventArgs e)
        {
            // Passes true so a failed search reports its result in a message box.
            FindNextText(true);
        }

        private void changeTextBtn_Click(object sender, EventArgs e)
        {
            ChangeText();
        }

        private void selectAllTextBtn_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void deleteTextBtn_Click(object sender, EventArgs e)
        {
            DeleteAll();
        }

        private void changeFontBtn_Click(object sender, EventArgs e)
        {
            ChangeFont();
        }
        #endregion ToolBar

        #region SelectAll
        /// <summary>
        /// select all text (Szöveg mostnai kijelölése)
        /// </summary>
        private void SelectAll()
        {
            // Selects all text in the focused box. If none of the four has focus, nothing is
            // selected.
            if (textBox.Focused) textBox.SelectAll();
            else if (textBox2.Focused) textBox2.SelectAll();
            else if (textBox3.Focused) textBox3.SelectAll();
            else if (textBox4.Focused) textBox4.SelectAll();
        }
        #endregion SelectAll

        #region Delete text (Szöveg törlése)
        /// <summary>
        /// Delete text (Szöveg törlése)
        /// </summary>
        private void DeleteAll()
        {
            // A true result from the confirmation box is taken as consent. Declining leaves every
            // box untouched.
            if (CMessageBox.Show(false, "Biztosan törölni a munkalap adatattartalmát?"))
            {
                //törlés
                if (mTextBoxNr == 1)
                {
                    // With a single column the first box is cleared regardless of focus. With
                    // several columns only the focused box is cleared, and if none is focused
                    // nothing happens even after the user has confirmed.
                    textBox.Text = string.Empty;
                }
                else if (textBox.Focused) textBox.Text = string.Empty;
                else if (textBox2.Focused) textBox2.Text = string.Empty;
                else if (textBox3.Focused) textBox3.Text = string.Empty;
                else if (textBox4.Focused) textBox4.Text = string.Empty;
            }
        }
        #endregion Delete text (Szöveg törlése)

        #region Find
        /// <summary>
        /// find text in the text
        /// </summary>
        private void FindText()
        {
            // The four branches are identical apart from the box they use. The dialog gets the
            // box's full text and its current selection and reports back a start index and the
            // search string.
            if (textBox.Focused)
            {
                FindChangeForm findForm = new FindChangeForm(textBox.Text, textBox.SelectedText, 0, true);
                // Modal. Nothing below runs until the dialog closes, and a cancelled dialog (IsOk
                // false) changes nothing.
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    // A start index of -1 is how the dialog reports no match. The message then
                    // names the search string.
                    if (findForm.StartIndex == -1)
                    {
                        CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                    }
                    else
                    {
                        // Selects the match by setting its start and then a length equal to the
                        // search string's length. For the text "one two" with "two" found at 4,
                        // characters 4 to 6 become selected.
                        this.textBox.SelectionStart = findForm.StartIndex;
                        this.textBox.SelectionLength = findForm.FindText.Length;
                    }
                }
            }
            else if (textBox2.Focused)
            {
                FindChangeForm findForm = new FindChangeForm(textBox2.Text, textBox2.SelectedText, 0, true);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.StartIndex == -1)
                    {
                        CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                    }
                    else
                    {
                        this.textBox2.SelectionStart = findForm.StartIndex;
                        this.textBox2.SelectionLength = findForm.FindText.Length;
                    }
                }
            }
            else if (textBox3.Focused)
            {
                FindChangeForm findForm = new FindChangeForm(textBox3.Text, textBox3.SelectedText, 0, true);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.StartIndex == -1)
                    {
                        CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                    }
                    else
                    {
                        this.textBox3.SelectionStart = findForm.StartIndex;
                        this.textBox3.SelectionLength = findForm.FindText.Length;
                    }
                }
            }
            else if (textBox4.Focused)
            {
                FindChangeForm findForm = new FindChangeForm(textBox4.Text, textBox4.SelectedText, 0, true);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.StartIndex == -1)
                    {
                        CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                    }
                    else
                    {
                        this.textBox4.SelectionStart = findForm.StartIndex;
                        this.textBox4.SelectionLength = findForm.FindText.Length;
                    }
                }
            }
        }
        #endregion Find

        #region FindNext
        /// <summary>
        /// find next text in the text
        /// </summary>
        /// <param name="pIsFromMenu">from context menu not findes message</param>
        /// <returns>find text index|-1 not found</returns>
        private int FindNextText(bool pIsFromMenu)
        {
            // Uses the current selection itself as the search term and looks only in the text
            // after it. The function returns the new selection start, -1 when there is no further
            // match or no box has focus, and 0 for a negative start. The same logic is repeated
            // for each of the four boxes.
            if (textBox.Focused)
            {
                // A negative start returns 0 without any search.
                if (this.textBox.SelectionStart < 0) return 0;
                else
                {
                    int parseStart = 0;
                    int start = this.textBox.SelectionStart;
                    int selLenth = this.textBox.SelectedText.Length;
                    // Takes the text that follows the end of the selection, so the selected
                    // occurrence itself is never found again.
                    string td = this.textBox.Text.Substring(this.textBox.SelectionStart + this.textBox.SelectedText.Length);

                    // With nothing selected, the empty string is always contained and is found at
                    // offset 0, so the selection start stays where it is.
                    if (td.Contains(this.textBox.SelectedText))
                    {
                        // The offset is relative to the tail, not to the whole text.
                        parseStart = td.IndexOf(this.textBox.SelectedText);

                        this.textBox.SelectionLength = this.textBox.SelectedText.Length;
                        // Converts the tail offset back to a position in the whole text. For "ab
                        // ab ab" with "ab" selected at 0, the tail is " ab ab", the offset is 1,
                        // and the new start is 0 + 1 + 2 = 3.
                        this.textBox.SelectionStart = start + parseStart + selLenth;
                        return this.textBox.SelectionStart;
                    }

                    else
                    {
                        // Every shown caller passes true, so a miss always produces the message.
                        if (pIsFromMenu)
                        {
                            CMessageBox.Show(true, "'" + this.textBox.SelectedText + "' nincs a hátralévő szövegben");
                        }
                        return -1;
                    }
                }
            }
            else if (textBox2.Focused)
            {
                // Same as the first box's branch, applied to the second box.
                if (this.textBox2.SelectionStart < 0) return 0;
                else
                {
                    int parseStart = 0;
                    int start = this.textBox2.SelectionStart;
                    int selLenth = this.textBox2.SelectedText.Length;
                    string td = this.textBox2.Text.Substring(this.textBox2.SelectionStart + this.textBox2.SelectedText.Length);

                    if (td.Contains(this.textBox2.SelectedText))
                    {
                        parseStart = td.IndexOf(this.textBox2.SelectedText);

                        this.textBox2.SelectionLength = this.textBox2.SelectedText.Length;
                        this.textBox2.SelectionStart = start + parseStart + selLenth;
                        return this.textBox2.SelectionStart;
                    }

                    else
                    {
                        if (pIsFromMenu)
                        {
                            CMessageBox.Show(true, "'" + this.textBox2.SelectedText + "' nincs a hátralévő szövegben");
                        }
                        return -1;
                    }
                }
            }
            else if (textBox3.Focused)
            {
                // Same as the first box's branch, applied to the third box.
                if (this.textBox3.SelectionStart < 0) return 0;
                else
                {
                    int parseStart = 0;
                    int start = this.textBox3.SelectionStart;
                    int selLenth = this.textBox3.SelectedText.Length;
                    string td = this.textBox3.Text.Substring(this.textBox3.SelectionStart + this.textBox3.SelectedText.Length);

                    if (td.Contains(this.textBox3.SelectedText))
                    {
                        parseStart = td.IndexOf(this.textBox3.SelectedText);

                        this.textBox3.SelectionLength = this.textBox3.SelectedText.Length;
                        this.textBox3.SelectionStart = start + parseStart + selLenth;
                        return this.textBox3.SelectionStart;
                    }

                    else
                    {
                        if (pIsFromMenu)
                        {
                            CMessageBox.Show(true, "'" + this.textBox3.SelectedText + "' nincs a hátralévő szövegben");
                        }
                        return -1;
                    }
                }
            }
            else if (textBox4.Focused)
            {
                // Same as the first box's branch, applied to the fourth box.
                if (this.textBox4.SelectionStart < 0) return 0;
                else
                {
                    int parseStart = 0;
                    int start = this.textBox4.SelectionStart;
                    int selLenth = this.textBox4.SelectedText.Length;
                    string td = this.textBox4.Text.Substring(this.textBox4.SelectionStart + this.textBox4.SelectedText.Length);

                    if (td.Contains(this.textBox4.SelectedText))
                    {
                        parseStart = td.IndexOf(this.textBox4.SelectedText);

                        this.textBox4.SelectionLength = this.textBox4.SelectedText.Length;
                        this.textBox4.SelectionStart = start + parseStart + selLenth;
                        return this.textBox4.SelectionStart;
                    }

                    else
                    {
                        if (pIsFromMenu)
                        {
                            CMessageBox.Show(true, "'" + this.textBox4.SelectedText + "' nincs a hátralévő szövegben");
                        }
                        return -1;
                    }
                }
            }
            else return -1;
        }
        #endregion FindNext

        #region Change
        /// <summary>
        /// change text
        /// </summary>
        private void ChangeText()
        {
            // Replaces text in the focused box, in one of three ways: every whole-word-ending
            // occurrence, the current selection, or the first occurrence. The four branches repeat
            // the same steps for each box.
            int selStart = 0;
            string selText = string.Empty;
            string boxStart = string.Empty;
            string boxEnd = string.Empty;

            if (textBox.Focused)
            {
                // The selection and the text before and after it are captured before the dialog
                // opens. The selection-replace path later uses these values.
                selStart = textBox.SelectionStart;
                selText = textBox.SelectedText;
                boxStart = textBox.Text.Substring(0, selStart);
                boxEnd = textBox.Text.Substring(selStart + selText.Length);

                // Passing false opens the same dialog as FindText in replace mode. It returns
                // FindText, ChangeText and the AllChange choice.
                FindChangeForm findForm = new FindChangeForm(textBox.Text, textBox.SelectedText, 0, false);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.AllChange)
                    {
                        // An initial lookup distinguishes "not found at all", which produces a
                        // message, from the replacement loop below.
                        selStart = textBox.Text.IndexOf(findForm.FindText);
                        if (selStart < 0)
                        {
                            CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                        }
                        else
                        {
                            // The loop keeps a running index into the box's text and rescans from
                            // it after each edit, ending when IndexOf returns -1.
                            char c = ' ';
                            do
                            {
                                selStart = textBox.Text.IndexOf(findForm.FindText, selStart);
                                if (selStart > -1)
                                {
                                    // Only the character after the match is tested, and text end
                                    // counts as a space. A match followed by a letter is skipped,
                                    // while a match that ends a longer word is still replaced.
                                    c = selStart + findForm.FindText.Length < textBox.Text.Length ? textBox.Text[selStart + findForm.FindText.Length] : ' ';
                                    if (!Char.IsLetter(c))
                                    {
                                        // Rebuilds the text around the match and writes it back,
                                        // which also resets the caret.
                                        boxStart = textBox.Text.Substring(0, selStart);
                                        boxEnd = textBox.Text.Substring(selStart + findForm.FindText.Length);
                                        textBox.Text = boxStart + findForm.ChangeText + boxEnd;
                                        // Jumps past the inserted text so the replacement itself
                                        // is not rescanned. For "cat catalog cat" with "cat"
                                        // changed to "dog", index 0 is replaced and the scan
                                        // resumes at 3. The match at 4 is followed by 'a' and is
                                        // skipped to 7, and the match at 12 is replaced, giving
                                        // "dog catalog dog".
                                        selStart += findForm.ChangeText.Length;
                                    }
                                    else selStart += findForm.FindText.Length;
                                }
                            } while (selStart > -1);
                        }
                    }
                    else
                    {
                        // An identical search and replacement string is refused with a message
                        // before anything is edited.
                        if (findForm.FindText == findForm.ChangeText)
                        {
                            CMessageBox.Show(true, "A keresett- és csere szövegnek különbözőnek kell lennie!");
                        }
                        else if (selStart > 0 && selText.Length > 0)
                        {
                            // Replaces whatever was selected when the dialog opened, whatever
                            // FindText holds, and keeps a trailing space if the selection ended in
                            // one. This path is used only when the selection starts after index 0
                            // and is non-empty; otherwise the first occurrence of FindText is
                            // replaced.
                            if (selText[selText.Length - 1].ToString() == " ")
                                textBox.Text = boxStart + findForm.ChangeText + " " + boxEnd;
                            else
                                textBox.Text = boxStart + findForm.ChangeText + boxEnd;
                        }
                        else
                        {
                            // No usable selection, so the first occurrence anywhere in the box is
                            // replaced once.
                            selStart = textBox.Text.IndexOf(findForm.FindText);
                            if (selStart < 0)
                            {
                                CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                            }
                            else
                            {
                                boxStart = textBox.Text.Substring(0, selStart);
                                boxEnd = textBox.Text.Substring(selStart + findForm.FindText.Length);

                                textBox.Text = boxStart + findForm.ChangeText + boxEnd;
                            }
                        }
                    }
                }
            }
            else if (textBox2.Focused)
            {
                // Same replace logic as the first box, applied to the second box.
                selStart = textBox2.SelectionStart;
                selText = textBox2.SelectedText;
                boxStart = textBox2.Text.Substring(0, selStart);
                boxEnd = textBox2.Text.Substring(selStart + selText.Length);

                FindChangeForm findForm = new FindChangeForm(textBox2.Text, textBox2.SelectedText, 0, false);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.AllChange)
                    {
                        selStart = textBox2.Text.IndexOf(findForm.FindText);
                        if (selStart < 0)
                        {
                            CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                        }
                        else
                        {
                            char c = ' ';
                            do
                            {
                                selStart = textBox2.Text.IndexOf(findForm.FindText, selStart);
                                if (selStart > -1)
                                {
                                    c = selStart + findForm.FindText.Length < textBox2.Text.Length ? textBox2.Text[selStart + findForm.FindText.Length] : ' ';
                                    if (!Char.IsLetter(c))
                                    {
                                        boxStart = textBox2.Text.Substring(0, selStart);
                                        boxEnd = textBox2.Text.Substring(selStart + findForm.FindText.Length);
                                        textBox2.Text = boxStart + findForm.ChangeText + boxEnd;
                                        selStart += findForm.ChangeText.Length;
                                    }
                                    else selStart += findForm.FindText.Length;
                                }
                            } while (selStart > -1);
                        }
                    }
                    else
                    {
                        if (findForm.FindText == findForm.ChangeText)
                        {
                            CMessageBox.Show(true, "A keresett- és csere szövegnek különbözőnek kell lennie!");
                        }
                        else if (selStart > 0 && selText.Length > 0)
                        {
                            if (selText[selText.Length - 1].ToString() == " ")
                                textBox2.Text = boxStart + findForm.ChangeText + " " + boxEnd;
                            else
                                textBox2.Text = boxStart + findForm.ChangeText + boxEnd;
                        }
                        else
                        {
                            selStart = textBox2.Text.IndexOf(findForm.FindText);
                            if (selStart < 0)
                            {
                                CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                            }
                            else
                            {
                                boxStart = textBox2.Text.Substring(0, selStart);
                                boxEnd = textBox2.Text.Substring(selStart + findForm.FindText.Length);

                                textBox2.Text = boxStart + findForm.ChangeText + boxEnd;
                            }
                        }
                    }
                }
            }
            else if (textBox3.Focused)
            {
                // Same replace logic as the first box, applied to the third box.
                selStart = textBox3.SelectionStart;
                selText = textBox3.SelectedText;
                boxStart = textBox3.Text.Substring(0, selStart);
                boxEnd = textBox3.Text.Substring(selStart + selText.Length);

                FindChangeForm findForm = new FindChangeForm(textBox3.Text, textBox3.SelectedText, 0, false);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.AllChange)
                    {
                        selStart = textBox3.Text.IndexOf(findForm.FindText);
                        if (selStart < 0)
                        {
                            CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                        }
                        else
                        {
                            char c = ' ';
                            do
                            {
                                selStart = textBox3.Text.IndexOf(findForm.FindText, selStart);
                                if (selStart > -1)
                                {
                                    c = selStart + findForm.FindText.Length < textBox3.Text.Length ? textBox3.Text[selStart + findForm.FindText.Length] : ' ';
                                    if (!Char.IsLetter(c))
                                    {
                                        boxStart = textBox3.Text.Substring(0, selStart);
                                        boxEnd = textBox3.Text.Substring(selStart + findForm.FindText.Length);
                                        textBox3.Text = boxStart + findForm.ChangeText + boxEnd;
                                        selStart += findForm.ChangeText.Length;
                                    }
                                    else selStart += findForm.FindText.Length;
                                }
                            } while (selStart > -1);
                        }
                    }
                    else
                    {
                        if (findForm.FindText == findForm.ChangeText)
                        {
                            CMessageBox.Show(true, "A keresett- és csere szövegnek különbözőnek kell lennie!");
                        }
                        else if (selStart > 0 && selText.Length > 0)
                        {
                            if (selText[selText.Length - 1].ToString() == " ")
                                textBox3.Text = boxStart + findForm.ChangeText + " " + boxEnd;
                            else
                                textBox3.Text = boxStart + findForm.ChangeText + boxEnd;
                        }
                        else
                        {
                            selStart = textBox3.Text.IndexOf(findForm.FindText);
                            if (selStart < 0)
                            {
                                CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                            }
                            else
                            {
                                boxStart = textBox3.Text.Substring(0, selStart);
                                boxEnd = textBox3.Text.Substring(selStart + findForm.FindText.Length);

                                textBox3.Text = boxStart + findForm.ChangeText + boxEnd;
                            }
                        }
                    }
                }
            }
            else if (textBox4.Focused)
            {
                // Same replace logic as the first box, applied to the fourth box. The early
                // returns here end the method just as falling through the if-else does in the
                // other branches.
                selStart = textBox4.SelectionStart;
                selText = textBox4.SelectedText;
                boxStart = textBox4.Text.Substring(0, selStart);
                boxEnd = textBox4.Text.Substring(selStart + selText.Length);

                FindChangeForm findForm = new FindChangeForm(textBox4.Text, textBox4.SelectedText, 0, false);
                findForm.ShowDialog();

                if (findForm.IsOk)
                {
                    if (findForm.AllChange)
                    {
                        selStart = textBox4.Text.IndexOf(findForm.FindText);
                        if (selStart < 0)
                        {
                            CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                            return;
                        }
                        else
                        {
                            char c = ' ';
                            do
                            {
                                selStart = textBox4.Text.IndexOf(findForm.FindText, selStart);
                                if (selStart > -1)
                                {
                                    c = selStart + findForm.FindText.Length < textBox4.Text.Length ? textBox4.Text[selStart + findForm.FindText.Length] : ' ';
                                    if (!Char.IsLetter(c))
                                    {
                                        boxStart = textBox4.Text.Substring(0, selStart);
                                        boxEnd = textBox4.Text.Substring(selStart + findForm.FindText.Length);
                                        textBox4.Text = boxStart + findForm.ChangeText + boxEnd;
                                        selStart += findForm.ChangeText.Length;
                                    }
                                    else selStart += findForm.FindText.Length;
                                }
                            } while (selStart > -1);
                        }
                    }
                    else
                    {
                        if (findForm.FindText == findForm.ChangeText)
                        {
                            CMessageBox.Show(true, "A keresett- és csere szövegnek különbözőnek kell lennie!");
                            return;
                        }
                        if (selStart > 0 && selText.Length > 0)
                        {
                            if (selText[selText.Length - 1].ToString() == " ")
                                textBox4.Text = boxStart + findForm.ChangeText + " " + boxEnd;
                            else
                                textBox4.Text = boxStart + findForm.ChangeText + boxEnd;
                        }
                        else
                        {
                            selStart = textBox4.Text.IndexOf(findForm.FindText);
                            if (selStart < 0)
                            {
                                CMessageBox.Show(true, "'" + findForm.FindText + "' nincs a szövegben");
                                return;
                            }
                            else
                            {
                                boxStart = textBox4.Text.Substring(0, selStart);
                                boxEnd = textBox4.Text.Substring(selStart + findForm.FindText.Length);
                                textBox4.Text = boxStart + findForm.ChangeText + boxEnd;
                            }
                        }
                    }
                }
            }
        }
        #endregion Change

        #region ChangeFont
        /// <summary>
        /// change font in textbox
        /// </summary>
        private void ChangeFont()
        {
            // The chosen font goes only to the focused box. Cancelling the dialog, or having no
            // box focused, leaves every font unchanged.
            FontDialog changeFont = new FontDialog();
            if (changeFont.ShowDialog() == DialogResult.OK)
            {
                if (textBox.Focused)
                {
                    textBox.Font = changeFont.Font;
                }
                else if (textBox2.Focused)
                {
                    textBox2.Font = changeFont.Font;
                }
                else if (textBox3.Focused)
                {
                    textBox3.Font = changeFont.Font;
                }
                else if (textBox4.Focused)
                {
                    textBox4.Font = changeFont.Font;
                }
            }
        }
        #endregion ChangeFont

        #region Paragraph change
        /// <summary>
        /// Toggles mParagraph at the start of the caret's line in the focused box: it is removed if
        /// present and inserted if absent. The caret is then put back at the line start.
        /// </summary>
        private void addParagraphBtn_Click(object sender, EventArgs e)
        {
            string firstRow = string.Empty;
            string restRows = string.Empty;
            int index = 0;

            int lineNumber;
            int lIndex;
            int cInL;

            // Any exception from the index arithmetic or Substring calls is swallowed, so on
            // failure the text stays exactly as it was.
            try
            {
                if (textBox.Focused)
                {
                    lineNumber = textBox.GetLineFromCharIndex(textBox.SelectionStart);
                    lIndex = textBox.GetFirstCharIndexFromLine(lineNumber);
                    // The caret's column within the current line.
                    cInL = textBox.SelectionStart - lIndex;
                    // Subtracting the column from the caret index gives the line's first character
                    // index, the same value as lIndex. With a line starting at 10 and the caret at
                    // 13, the column is 3 and the index is 10.
                    index = textBox.SelectionStart - cInL;

                    // Compares exactly mParagraph.Length characters starting at the line start.
                    // This needs that many characters to remain in the box.
                    if (textBox.Text.Substring(index, mParagraph.Length) == mParagraph)
                    {
                        firstRow = textBox.Text.Substring(0, index);
                        // Rebuilds the text without the prefix. The tail length is the total
                        // length minus the line start minus the prefix length.
                        restRows = textBox.Text.Substring(index + mParagraph.Length, textBox.TextLength - index - mParagraph.Length);
                        textBox.Text = firstRow + restRows;
                        // Setting Text moves the caret, so it is put back at the start of the
                        // edited line.
                        textBox.SelectionStart = index;
                    }
                    else
                    {
                        firstRow = textBox.Text.Substring(0, index);
                        restRows = textBox.Text.Substring(index, textBox.TextLength - index);
                        // Inserts the prefix at the line start. The rest of the text shifts right
                        // by mParagraph.Length, which is 6 with the default prefix.
                        textBox.Text = firstRow + mParagraph + restRows;
                        textBox.SelectionStart = index;
                    }
                }
                else if (textBox2.Focused)
                {
                    // Same toggle applied to the second box.
                    lineNumber = textBox2.GetLineFromCharIndex(textBox2.SelectionStart);
                    lIndex = textBox2.GetFirstCharIndexFromLine(lineNumber);
                    cInL = textBox2.SelectionStart - lIndex;
                    index = textBox2.SelectionStart - cInL;

                    if (textBox2.Text.Substring(index, mParagraph.Length) == mParagraph)
                    {
                        firstRow = textBox2.Text.Substring(0, index);
                        restRows = textBox2.Text.Substring(index + mParagraph.Length, textBox2.TextLength - index - mParagraph.Length);
                        textBox2.Text = firstRow + restRows;
                        textBox2.SelectionStart = index;
                    }
                    else
                    {
                        firstRow = textBox2.Text.Substring(0, index);
                        restRows = textBox2.Text.Substring(index, textBox2.TextLength - index);
                        textBox2.Text = firstRow + mParagraph + restRows;
                        textBox2.SelectionStart = index;
                    }
                }
                else if (textBox3.Focused)
                {
                    // Same toggle applied to the third box.
                    lineNumber = textBox3.GetLineFromCharIndex(textBox3.SelectionStart);
                    lIndex = textBox3.GetFirstCharIndexFromLine(lineNumber);
                    cInL = textBox3.SelectionStart - lIndex;
                    index = textBox3.SelectionStart - cInL;

                    if (textBox3.Text.Substring(index, mParagraph.Length) == mParagraph)
                    {
                        firstRow = textBox3.Text.Substring(0, index);
                        restRows = textBox3.Text.Substring(index + mParagraph.Length, textBox3.TextLength - index - mParagraph.Length);
                        textBox3.Text = firstRow + restRows;
                        textBox3.SelectionStart = index;
                    }
                    else
                    {
                        firstRow = textBox3.Text.Substring(0, index);
                        restRows = textBox3.Text.Substring(index, textBox3.TextLength - index);
                        textBox3.Text = firstRow + mParagraph + restRows;
                        textBox3.SelectionStart = index;
                    }
                }
                else if (textBox4.Focused)
                {
                    // Same toggle applied to the fourth box.
                    lineNumber = textBox4.GetLineFromCharIndex(textBox4.SelectionStart);
                    lIndex = textBox4.GetFirstCharIndexFromLine(lineNumber);
                    cInL = textBox4.SelectionStart - lIndex;
                    index = textBox4.SelectionStart - cInL;

                    if (textBox4.Text.Substring(index, mParagraph.Length) == mParagraph)
                    {
                        firstRow = textBox4.Text.Substring(0, index);
                        restRows = textBox4.Text.Substring(index + mParagraph.Length, textBox4.TextLength - index - mParagraph.Length);
                        textBox4.Text = firstRow + restRows;
                        textBox4.SelectionStart = index;
                    }
                    else
                    {
                        firstRow = textBox4.Text.Substring(0, index);
                        restRows = textBox4.Text.Substring(index, textBox4.TextLength - index);
                        textBox4.Text = firstRow + mParagraph + restRows;
                        textBox4.SelectionStart = index;
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion Paragraph change
        
        #region Keydown
        /// <summary>
        /// Keyboard shortcuts: Ctrl+F find, Ctrl+H replace, Ctrl+A select all, F3 find next. The
        /// designer attaches this handler to both the first box and the control itself, and the
        /// other three boxes have identical copies. The command that runs still picks its target
        /// box by focus.
        /// </summary>
        private void CTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.F)
                {
                    FindText();
                }
                else if (e.Control && e.KeyCode == Keys.H)
                {
                    ChangeText();
                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    SelectAll();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    FindNextText(true);
                }

                // Runs on every key, shortcut or not. KeyDown fires before the key is processed,
                // so the label shows the position before this key; TextChanged refreshes it after
                // edits in the first box.
                ShowLineColumnNr();
            }
            catch (Exception ex) { CMessageBox.Show(true, ex.Message); }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.F)
                {
                    FindText();
                }
                else if (e.Control && e.KeyCode == Keys.H)
                {
                    ChangeText();
                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    SelectAll();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    FindNextText(true);
                }

                ShowLineColumnNr();
            }
            catch (Exception ex) { CMessageBox.Show(true, ex.Message); }
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.F)
                {
                    FindText();
                }
                else if (e.Control && e.KeyCode == Keys.H)
                {
                    ChangeText();
                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    SelectAll();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    FindNextText(true);
                }

                ShowLineColumnNr();
            }
            catch (Exception ex) { CMessageBox.Show(true, ex.Message); }
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.F)
                {
                    FindText();
                }
                else if (e.Control && e.KeyCode == Keys.H)
                {
                    ChangeText();
                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    SelectAll();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    FindNextText(true);
                }

                ShowLineColumnNr();
            }
            catch (Exception ex) { CMessageBox.Show(true, ex.Message); }
        }
        #endregion Keydown
        #endregion Event Functions

        #region FileDrag&Drop
        /// <summary>
        /// Loads only the first dropped file into the first box, decoded as code page 1250. If the
        /// box already has text, the user chooses whether to append or replace.
        /// </summary>
        private void CTextBox_DragDrop(object sender, DragEventArgs e)
        {
            string filename = string.Empty;
            // DragEnter accepts only file drops, so the data here is expected to be a file-name
            // array.
            string[] files = (string[])(e.Data.GetData(DataFormats.FileDrop, false));

            // An empty array leaves the name empty. The StreamReader constructor then throws, and
            // the catch shows the message.
            if (files.Length > 0) filename = files[0];

            // this is in case a file is given
            try
            {
                StreamReader sr = null;
                // Code page 1250 is the Windows Central European encoding. Every read and write in
                // this control uses it, so files saved here reload unchanged.
                sr = new StreamReader(filename, System.Text.Encoding.GetEncoding(1250));

                if (textBox.Text.Length > 0)
                {
                    // Appending puts the file's content straight after the existing text, with no
                    // separator added.
                    if (CMessageBox.Show(false, "Meglévő adatokhoz hozzáfűzni?")) textBox.Text += sr.ReadToEnd();
                    else textBox.Text = sr.ReadToEnd();
                }
                else textBox.Text = sr.ReadToEnd();

                sr.Close();
            }
            catch (Exception new_ex)
            {
                CMessageBox.Show(true, new_ex.Message);
            }
        }

        /// <summary>
        /// Shows the copy cursor only for file drops. Any other data is refused, so
        /// CTextBox_DragDrop never sees it.
        /// </summary>
        private void CTextBox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion FileDrag&Drop

        #region Panel visibility change ( textBox1 ... textBox4 )
        /// <summary>
        /// Runs on every resize of the column area. It switches the toolbar between icon-only and
        /// icon-plus-text, then shows and sizes the extra columns for mTextBoxNr.
        /// </summary>
        private void textBoxPanel_SizeChanged(object sender, EventArgs e)
        {
            // Measured on the whole control, not the panel. Below 585 pixels the six main buttons
            // drop their captions.
            if (this.Width < 585)
            {
                findTextBtn.DisplayStyle = nextFindBtn.DisplayStyle = changeTextBtn.DisplayStyle = selectAllTextBtn.DisplayStyle = deleteTextBtn.DisplayStyle = changeFontBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            else
            {
                findTextBtn.DisplayStyle = nextFindBtn.DisplayStyle = changeTextBtn.DisplayStyle = selectAllTextBtn.DisplayStyle = deleteTextBtn.DisplayStyle = changeFontBtn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }

            // The extra columns are docked to the right with fixed widths, and the first box fills
            // what is left. A count of 1, or any value outside 2 to 4, matches no case, and panels
            // shown earlier stay visible.
            switch (mTextBoxNr)
            {
                case 2:
                    panel2.Visible = textBox2Panel.Visible = true;
                    // Integer division. An 810-pixel panel gives the second column 405 pixels.
                    textBox2Panel.Width = textBoxPanel.Width / 2;
                    break;
                case 3:
                    panel3.Visible = panel2.Visible = textBox2Panel.Visible = textBox3Panel.Visible = true;
                    // An 810-pixel panel gives 270 pixels each to the second and third columns.
                    textBox2Panel.Width = textBox3Panel.Width = textBoxPanel.Width / 3;
                    break;
                case 4:
                    panel4.Visible = panel3.Visible = panel2.Visible = textBox2Panel.Visible = textBox3Panel.Visible = textBox4Panel.Visible = true;
                    // 810 / 4 = 202 pixels each for columns two to four, with the remainder going
                    // to the fill column.
                    textBox2Panel.Width = textBox3Panel.Width = textBox4Panel.Width = textBoxPanel.Width / 4;
                    break;
            }
        }
        #endregion

        #region File save & Get
        /// <summary>
        /// Classic File Open dialog
        /// </summary>
        private void openFileBtn_Click(object sender, EventArgs e)
        {
            // Shared by the toolbar item and the context-menu item.
            OpenFile();
        }

        /// <summary>
        /// open text file
        /// </summary>
        private void OpenFile()
        {
            // The returned text is discarded. With pIsOpenFile true the call is used only to learn
            // which column the file should go into.
            int columnNr = 0;
            GetOperationText(true, out columnNr);
            // -1 means the column chooser was cancelled, so no file dialog is shown.
            if (columnNr == -1)
            {//operation cancel
            }
            else
            {
                try
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        StreamReader sr = null;
                        sr = new StreamReader(ofd.FileName, System.Text.Encoding.GetEncoding(1250));

                        // The append/replace question is asked even when the target column is
                        // empty.
                        if (CMessageBox.Show(false, "Meglévő adatokhoz hozzáfűzni?"))
                        {
                            // Columns 1 to 4 map to the four boxes. Any other number reads nothing
                            // and leaves the boxes unchanged.
                            switch (columnNr)
                            {
                                case 1: textBox.Text += sr.ReadToEnd(); break;
                                case 2: textBox2.Text += sr.ReadToEnd(); break;
                                case 3: textBox3.Text += sr.ReadToEnd(); break;
                                case 4: textBox4.Text += sr.ReadToEnd(); break;
                            }
                        }
                        else
                        {
                            switch (columnNr)
                            {
                                case 1: textBox.Text = sr.ReadToEnd(); break;
                                case 2: textBox2.Text = sr.ReadToEnd(); break;
                                case 3: textBox3.Text = sr.ReadToEnd(); break;
                                case 4: textBox4.Text = sr.ReadToEnd(); break;
                            }
                        }

                        sr.Close();
                    }
                }
                catch (Exception new_ex)
                {
                    CMessageBox.Show(true, new_ex.Message);
                }
            }
        }

        /// <summary>
        /// Replaces the first box's text with a file from the backup folder. Unlike OpenFile, it
        /// offers no column choice and no append option.
        /// </summary>
        private void openArchiveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                SelectArchiveFilename saf = new SelectArchiveFilename();
                saf.ShowDialog();
                if (saf.IsOk)
                {
                    StreamReader sr = null;
                    // The chosen name is appended to backupPath, so it must be a bare file name
                    // inside that folder.
                    sr = new StreamReader(backupPath + saf.FileName, System.Text.Encoding.GetEncoding(1250));
                    textBox.Text = sr.ReadToEnd();

                    sr.Close();
                }
            }
            catch (Exception new_ex)
            {
                CMessageBox.Show(true, new_ex.Message);
            }
        }

        /// <summary>
        /// save text to a new file
        /// </summary>
        private void saveFileBtn_Click(object sender, EventArgs e)
        {
            SaveToFile();
        }

        /// <summary>
        /// Writes one column, or the combined text, to a file chosen by the user. A cancelled
        /// column chooser or file dialog writes nothing.
        /// </summary>
        private void SaveToFile()
        {
            int columnNr = 0;
            string textToFile = GetOperationText(false, out columnNr);

            if (columnNr == -1)
            {//operation cancel
            }
            else
            {
                try
                {
                    SaveFileDialog savefileDialog1 = new SaveFileDialog();
                    // Only .txt is offered. The name the user types is used as returned by the
                    // dialog.
                    savefileDialog1.Filter = "TXT Text|*.txt";
                    savefileDialog1.Title = "Mentés fájlba";
                    if (savefileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The false argument overwrites an existing file instead of appending to
                        // it.
                        using (StreamWriter sw = new StreamWriter(savefileDialog1.FileName, false, System.Text.Encoding.GetEncoding(1250)))
                        {
                            // WriteLine adds a line break after the text, so the file is one
                            // newline longer than the box content.
                            sw.WriteLine(textToFile);
                        }
                        CMessageBox.Show(true, "Művelet sikeresen végrehajtva");
                    }
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, ex.Message);
                }
            }
        }

        /// <summary>
        /// Like SaveToFile, but the file goes into backupPath under a name taken from
        /// ArchiveFilenameForm.
        /// </summary>
        private void saveArchiveBtn_Click(object sender, EventArgs e)
        {
            int columnNr = 0;
            string textToFile = GetOperationText(false, out columnNr);

            if (columnNr == -1)
            {//operation cancel
            }
            else
            {
                try
                {
                    // The form receives the backup folder path, and the extension is set before
                    // the form is shown.
                    ArchiveFilenameForm form = new ArchiveFilenameForm(false, backupPath);
                    form.FileExtension = "txt";
                    form.ShowDialog();
                    // Closing the name form without confirming writes nothing, and no success
                    // message is shown.
                    if (!form.IsOk) return;
                    // The backup folder is not created here. If it is missing, StreamWriter throws
                    // and the catch shows the error.
                    using (StreamWriter sw = new StreamWriter(backupPath + form.FileName, false, System.Text.Encoding.GetEncoding(1250)))
                    {
                        sw.WriteLine(textToFile);
                    }
                    CMessageBox.Show(true, "Művelet sikeresen végrehajtva");
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, ex.Message);
                }
            }
        }
        #endregion

        #region PrintDocument
        /// <summary>
        /// Prints the chosen column, or the combined text, using the first box's font and text
        /// colour.
        /// </summary>
        private void printBtn_Click(object sender, EventArgs e)
        { 
            int columnNr = 0;
            string printText = GetOperationText(false, out columnNr);

            // A cancelled column chooser ends the method before any print resources are created.
            if (columnNr == -1) return;

            // The font is always the first box's, even when another column is printed.
            Font printFont = textBox.Font;
            SolidBrush solidBrush = new SolidBrush(textBox.ForeColor);


            // The handler captures the text, font and brush. It draws everything in one call into
            // a rectangle the size of the default printable area, so text that does not fit is
            // clipped and only one page is produced.
            PrintPageEventHandler printPage = delegate (object sender1, PrintPageEventArgs e1)
            {
                e1.Graphics.DrawString(printText, printFont, solidBrush, new RectangleF(0, 0, printDocument1.DefaultPageSettings.PrintableArea.Width, printDocument1.DefaultPageSettings.PrintableArea.Height));
            };
            // The handler is attached only for this print and removed in finally. Leaving it
            // attached would make the next print draw once per earlier click.
            printDocument1.PrintPage += printPage;
            
            try
            {
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // Copies the printer the user picked onto the document, which otherwise would
                    // use its own printer settings.
                    printDocument1.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;          
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
            finally
            {
                // Runs whether printing succeeded, was cancelled or threw. This detaches the
                // handler and frees the brush created above.
                printDocument1.PrintPage -= printPage;
                solidBrush.Dispose();
            }
        }

        /// <summary>
        /// nyomtatás előtti előkészítés: a szöveg sorokra bontása, a sorvégi '\r' levágása
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            string[] arrayTextLines = textBox.Text.Split('\n'); ;
            int i = 0;
            foreach (string raw in arrayTextLines)
            {
                arrayTextLines[i++] = raw.TrimEnd('\r');
            }
        }
        #endregion PrintDocument

        #region Check Edit Operation Get Text
        /// <summary>
        /// select text for operation (open, save to file, print)
        /// </summary>
        /// <param name="pIsOpenFile">is from open file operation</param>
        /// <param name="pColumnNr">selected text is in column 1, 2, 3, 4</param>
        /// <returns>text</returns>
        private string GetOperationText(bool pIsOpenFile, out int pColumnNr)
        {
            // Defaults to the first box. With a single column no dialog is shown and the first
            // box's text is returned as column 1.
            pColumnNr = 1;
            string text = textBox.Text;

            if (mTextBoxNr > 1)
            {
                // The chooser receives all four texts, the open/save flag and the column count. It
                // reports IsOk and a column number.
                CTextBoxSelect tbSel = new CTextBoxSelect(textBox.Text, textBox2.Text, textBox3.Text, textBox4.Text, pIsOpenFile, mTextBoxNr);
                tbSel.ShowDialog();

                if (tbSel.IsOk)
                {
                    pColumnNr = tbSel.ColumnNr;
                    // Column 1 keeps the default first-box text. Values 2 to 4 pick that box, and
                    // 5 joins all of them.
                    switch (tbSel.ColumnNr)
                    {
                        case 2: text = textBox2.Text; break;
                        case 3: text = textBox3.Text; break;
                        case 4: text = textBox4.Text; break;
                        // Joins the columns with a blank line between them. The first box is
                        // always included, even when empty, and other columns only if they are
                        // non-empty. Boxes "A", "", "C" give "A", two newlines, then "C"; an empty
                        // first box and a second box "B" give two newlines followed by "B".
                        case 5:
                            text = textBox.Text;
                            if (textBox2.TextLength > 0)
                            {
                                text = text + Environment.NewLine + Environment.NewLine + textBox2.Text;
                            }
                            if (textBox3.TextLength > 0)
                            {
                                text = text + Environment.NewLine + Environment.NewLine + textBox3.Text;
                            }
                            if (textBox4.TextLength > 0)
                            {
                                text = text + Environment.NewLine + Environment.NewLine + textBox4.Text;
                            }
                            break;
                    }
                    return text;
                }
                else
                {
                    // -1 tells every caller that the user cancelled, so they stop without touching
                    // files or printers.
                    pColumnNr = -1;
                    return string.Empty;
                }
            }
            else return text;
        }
        #endregion Check Edit Operation Get Text

    }
}
