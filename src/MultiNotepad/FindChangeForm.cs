/*
 * A modal dialog for search, or for search and replace. It keeps the caller's text and start
 * position. On OK it refuses an empty search text, then looks for the text from that position and
 * stores the result in StartIndex. The replacement text and the all-matches flag are only read
 * back by the caller, and they are hidden in search-only mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// Asks for a search text, and with pFindOnly false also for its replacement and whether every
    /// match is to be replaced. The caller reads IsOk, FindText, ChangeText, AllChange and, for a
    /// search, StartIndex: the index of FindText in the text from pStartIndex, or -1.
    /// </summary>
    public class FindChangeForm : Form
    {
        private Label findLabel;
        private TextBox findTextBox;
        private Label changeLabel;
        private TextBox changeTextBox;
        private CheckBox allChangeCheckBox;
        private Button okBtn;
        private Button cancelBtn;

        /// <summary>
        /// A copy of the text to search, which is only read when OK is pressed.
        /// </summary>
        private string mText;
        private int mStartIndex;

        public bool IsOk { get; private set; }
        public int StartIndex { get; private set; }

        public string FindText
        {
            get { return findTextBox.Text; }
        }

        public string ChangeText
        {
            get { return changeTextBox.Text; }
        }

        public bool AllChange
        {
            get { return allChangeCheckBox.Checked; }
        }

        public FindChangeForm(string pText, string pSelectedText, int pStartIndex, bool pFindOnly)
        {
            InitializeComponent();
            mText = pText;
            mStartIndex = pStartIndex;
            // StartIndex stays -1 until OK, so a cancelled dialog reports no match.
            StartIndex = -1;
            findTextBox.Text = pSelectedText;
            if (pFindOnly)
            {
                // A search asks for the search text only.
                this.Text = "Keresés";
                changeLabel.Visible = changeTextBox.Visible = allChangeCheckBox.Visible = false;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Only an empty text is refused, so a search for spaces alone is accepted.
            if (findTextBox.TextLength == 0)
            {
                CMessageBox.Show(true, "Adja meg a keresett szöveget!");
                return;
            }
            // The search uses string.IndexOf with the current culture and is case-sensitive. For
            // example, "abcabc" searched for "c" from 3 gives 5. mStartIndex must lie between 0
            // and the text's length, or IndexOf throws.
            StartIndex = mText.IndexOf(FindText, mStartIndex);
            IsOk = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.findLabel = new Label();
            this.findTextBox = new TextBox();
            this.changeLabel = new Label();
            this.changeTextBox = new TextBox();
            this.allChangeCheckBox = new CheckBox();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.SuspendLayout();
            // 
            // findLabel
            // 
            this.findLabel.AutoSize = true;
            this.findLabel.Location = new Point(12, 15);
            this.findLabel.Name = "findLabel";
            this.findLabel.Text = "Keresett szöveg";
            // 
            // findTextBox
            // 
            this.findTextBox.Location = new Point(110, 12);
            this.findTextBox.Name = "findTextBox";
            this.findTextBox.Size = new Size(220, 20);
            // 
            // changeLabel
            // 
            this.changeLabel.AutoSize = true;
            this.changeLabel.Location = new Point(12, 41);
            this.changeLabel.Name = "changeLabel";
            this.changeLabel.Text = "Csere szöveg";
            // 
            // changeTextBox
            // 
            this.changeTextBox.Location = new Point(110, 38);
            this.changeTextBox.Name = "changeTextBox";
            this.changeTextBox.Size = new Size(220, 20);
            // 
            // allChangeCheckBox
            // 
            this.allChangeCheckBox.AutoSize = true;
            this.allChangeCheckBox.Location = new Point(110, 64);
            this.allChangeCheckBox.Name = "allChangeCheckBox";
            this.allChangeCheckBox.Text = "Összes cseréje";
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(174, 92);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = "OK";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(255, 92);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Mégse";
            // 
            // FindChangeForm
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(342, 127);
            this.Controls.Add(this.findLabel);
            this.Controls.Add(this.findTextBox);
            this.Controls.Add(this.changeLabel);
            this.Controls.Add(this.changeTextBox);
            this.Controls.Add(this.allChangeCheckBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindChangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Keresés és csere";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
