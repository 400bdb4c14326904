/*
 * Lets the user edit one memo in a borderless multiline text box, using a context menu for font,
 * select all, clearing, three fixed heights, toggling a bullet marker at the caret's line, and
 * back color. A host reads and restores the memo's state through the public properties, with
 * height kept as a one-letter code. The pin button opens a ToolTipForm that shows a copy of the
 * memo text, and the control tracks whether that window is still open. If PinType was set to 0 or
 * higher before Load, the Load handler reopens that window using the stored pin sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace MultiNotepad {
    public partial class CMemoBox : UserControl
    {
        /// <summary>
        /// -1 means no pin window was requested; 0 means one was opened normally, and 1 means the
        /// user accepted the always-on-top prompt. Load reads it to decide whether to reopen the
        /// window.
        /// </summary>
        int mPinType = -1;
        /// <summary>
        /// Only Load passes these values to ToolTipForm; the PinSizeX and PinSizeY getters report
        /// the live window size instead.
        /// </summary>
        int mPinSizeX = 0;
        int mPinSizeY = 0;
        /// <summary>
        /// The toggle compares text against this exact string, so after it changes, markers
        /// inserted with the old value are no longer recognised and removed.
        /// </summary>
        string mParagraph = "   ▪  ";
        ToolTipForm toolTipForm = null;

        /// <summary>
        /// The TextBoxHeight getter matches these exact pixel values, so they must stay distinct;
        /// any height set in another way reads back as "N".
        /// </summary>
        const int normalSize = 80;
        const int halfSize = normalSize - 27;
        const int doubleSize = normalSize + 54;

        public string MemoText
        {
            get { return memoTextBox.Text; }
            set { memoTextBox.Text = value; }
        }

        public Font TextFont
        {
            get { return memoTextBox.Font; }
            set { memoTextBox.Font = value; }
        }

        public Color TextBackColor
        {
            get { return memoTextBox.BackColor; }
            set { memoTextBox.BackColor = value; }
        }

        /// <summary>
        /// Maps Height to a code and back. halfSize is 80 - 27 = 53 and doubleSize is 80 + 54 =
        /// 134. Any other height reads as "N", and any unknown code sets the normal 80.
        /// </summary>
        public string TextBoxHeight {
            get {
                switch (this.Height) {
                    case doubleSize:        return "D";
                    case halfSize:          return "F";
                    default:                return "N";
                }
            }
            set {
                switch (value) {
                    case "D":
                        this.Height = doubleSize;
                        break;
                    case "F":
                        this.Height = halfSize;
                        break;
                    default:
                        this.Height = normalSize;
                        break;
                }
            }

        }

        public int PinType
        {
            // Returns -1 once the window is closed, so a saved value reflects a window that is
            // still open rather than the last choice made.
            get {
                if (toolTipForm == null || toolTipForm.IsDisposed) return -1;
                return mPinType;
            }
            set { mPinType = value; }
        }

        public int PinSizeX
        {
            // Returns the live window width, or 0 when no window exists; the setter only stores a
            // value for Load.
            get {
                if (toolTipForm != null && !toolTipForm.IsDisposed)
                    return toolTipForm.Width;
                return 0;
            }
            set { mPinSizeX = value; }
        }

        public int PinSizeY
        {
            get {
                if (toolTipForm != null && !toolTipForm.IsDisposed)
                    return toolTipForm.Height;
                return 0;
            }
            set { mPinSizeY = value; }
        }

        public string Paragraph {
            get { return mParagraph; }
            set { mParagraph = value;  }
        }

        public CMemoBox() {
            InitializeComponent();
            // Sets the starting height to normalSize (80) so the TextBoxHeight getter reads "N".
            this.Height = normalSize;

            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(cancelPanelBtn, "Emlékeztető törlése");
            ToolTip toolTip2 = new ToolTip();
            toolTip2.SetToolTip(pinPanelBtn, "Emlékeztető kitűzése mozgatható, átméretezhető ablakba");
        }

        private void CMemoBox_Load(object sender, EventArgs e)
        {
            bool pinType = false;
            // Runs only when PinType was set to 0 or higher before the control loaded; any value
            // other than 1 opens the window without pinType.
            if (mPinType > -1) {
                if (mPinType == 1) pinType = true;
                toolTipForm = new ToolTipForm(this.memoTextBox.Text, pinType, memoTextBox.BackColor);
                toolTipForm.PinSizeX = mPinSizeX;
                toolTipForm.PinSizeY = mPinSizeY;
                toolTipForm.TextFont = memoTextBox.Font;
                toolTipForm.Show();
            }
        }

        private void controlPanel_Resize(object sender, EventArgs e)
        {
            
        }

        private void memoTextBox_VisibleChanged(object sender, EventArgs e)
        {
            if (memoTextBox.Visible)
            {
                // Puts the caret at the end and scrolls to it, so the end of the text is in view
                // whenever the box becomes visible.
                memoTextBox.SelectionStart = memoTextBox.TextLength;
                memoTextBox.ScrollToCaret();
            }           
        }

        private void memoTextBox_TextChanged(object sender, EventArgs e)
        {
            // Counts only non-blank lines: three text lines plus five empty lines give 3, so no
            // scrollbar appears.
            int nrOfLines = memoTextBox.Lines.Where(line => !string.IsNullOrWhiteSpace(line)).Count();
            if (nrOfLines > 3)
                memoTextBox.ScrollBars = ScrollBars.Vertical;
            else
                memoTextBox.ScrollBars = ScrollBars.None;
        }

        private void fontBtn_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            if (fontDialog.ShowDialog() == DialogResult.OK) {
                memoTextBox.Font = fontDialog.Font;
            }
        }

        private void selectAllBtn_Click(object sender, EventArgs e)
        {
            memoTextBox.SelectAll();
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            // The text is cleared only after the user confirms.
            if (CMessageBox.Show(false, "Biztosan törölni a jegyzet tartalmát?"))
            {
                memoTextBox.Text = string.Empty;
            }
        }

        private void normalSizeBtn_Click(object sender, EventArgs e) {
            this.Height = normalSize;
        }

        private void halfSizeBtn_Click(object sender, EventArgs e) {
            this.Height = halfSize;
        }

        private void duobleSizeBtn_Click(object sender, EventArgs e) {
            this.Height = doubleSize;
        }

        private void cancelPanelBtn_Click(object sender, EventArgs e)
        {
            // Texts of 10 or more characters are cut to their first 10 characters plus "..." for
            // the prompt; a 12-character text shows 10 characters.
            string title = this.memoTextBox.Text;
            if (title.Length > 9)
                title = title.Substring(0, 10) + "...";

            if (!CMessageBox.Show(false, string.Format("Biztosan törölni a [{0}] jegyzetet?", title))) return;

            // Removing the control from its parent's collection is the whole deletion; the host
            // learns about it only through its own Controls.
            this.Parent.Controls.Remove(this);
        }

        /// <summary>
        /// Toggles mParagraph at the start of the caret's line. With text "ab\r\ncd" and the caret
        /// at 6, the line is 1, firstCharIndex is 4, column is 2 and riCaretPos is 4. No marker
        /// sits at 4, so the marker is inserted there; a second click finds it and removes it.
        /// </summary>
        private void addParagraphBtn_Click(object sender, EventArgs e)
        {
            string sLineStart = string.Empty; 
            string sLineEnd = string.Empty; 

            int riCaretPos = 0;
            int lineNumber = 0;
            int firstCharIndex = 0;
            int column = 0;


            try
            {
                lineNumber = memoTextBox.GetLineFromCharIndex(memoTextBox.SelectionStart);
                firstCharIndex = memoTextBox.GetFirstCharIndexFromLine(lineNumber);
                column = (memoTextBox.SelectionStart - firstCharIndex);
                riCaretPos = this.memoTextBox.SelectionStart - column;
                if (this.memoTextBox.SelectionStart <= this.memoTextBox.TextLength)
                {
                    // The length check keeps Substring in bounds when the line starts too near the
                    // end of the text to hold a full marker.
                    if (riCaretPos + mParagraph.Length <= memoTextBox.TextLength && memoTextBox.Text.Substring(riCaretPos, mParagraph.Length) == mParagraph)
                    {
                        sLineStart = this.memoTextBox.Text.Substring(0, riCaretPos);
                        sLineEnd = this.memoTextBox.Text.Substring(riCaretPos + mParagraph.Length, this.memoTextBox.TextLength - riCaretPos - mParagraph.Length);
                        this.memoTextBox.Text = sLineStart + sLineEnd;
                        // Assigning Text moves the caret, so it is put back at the start of the
                        // line.
                        this.memoTextBox.SelectionStart = riCaretPos;
                    }
                    else
                    {
                        sLineStart = this.memoTextBox.Text.Substring(0, riCaretPos);
                        sLineEnd = this.memoTextBox.Text.Substring(riCaretPos, this.memoTextBox.TextLength - riCaretPos);
                        this.memoTextBox.Text = sLineStart + mParagraph + sLineEnd;
                        this.memoTextBox.SelectionStart = riCaretPos;
                    }
                }
                else
                    this.memoTextBox.Text += mParagraph;
            }
            catch (Exception)
            {
            }

        }

        private void pinPanelBtn_Click(object sender, EventArgs e)
        {
            // Allows only one pin window per memo; once that window is disposed, a new one can be
            // opened.
            if (toolTipForm != null && !toolTipForm.IsDisposed) {
                CMessageBox.Show(true, "Egy emlékeztető csak egy példányban jeleníthető meg");
            } else {
                bool pinType = false;
                mPinType = 0;
                if (CMessageBox.Show(false, "Mindíg felül maradjon?")) {
                    pinType = true;
                    mPinType = 1;
                }

                // The window receives a snapshot of the current text, back color and font; stored
                // pin sizes are applied only in Load.
                toolTipForm = new ToolTipForm(this.memoTextBox.Text, pinType, memoTextBox.BackColor);
                toolTipForm.TextFont = memoTextBox.Font;
                toolTipForm.Show();
            }
        }

        private void backColorBtn_Click(object sender, EventArgs e) {
            // The using block disposes the dialog after the chosen color is applied.
            using (ColorDialog colorDialog = new ColorDialog()) {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                    memoTextBox.BackColor = colorDialog.Color;

            }
        }
    }
}
