using System;
using System.Drawing;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// A movable, resizable window that shows a memo's text with the memo's back colour, pinned on
    /// the desktop. Closing it disposes it.
    /// </summary>
    public class ToolTipForm : Form
    {
        private TextBox memoTextBox;

        public Font TextFont
        {
            set { memoTextBox.Font = value; }
        }

        /// <summary> Width of the window; 0 leaves the default. </summary>
        public int PinSizeX
        {
            set { if (value > 0) this.Width = value; }
        }

        /// <summary> Height of the window; 0 leaves the default. </summary>
        public int PinSizeY
        {
            set { if (value > 0) this.Height = value; }
        }

        public ToolTipForm(string pText, bool pTopMost, Color pBackColor)
        {
            InitializeComponent();
            memoTextBox.Text = pText;
            memoTextBox.BackColor = pBackColor;
            memoTextBox.Select(0, 0);
            this.TopMost = pTopMost;
        }

        private void InitializeComponent()
        {
            this.memoTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // memoTextBox
            // 
            this.memoTextBox.BorderStyle = BorderStyle.None;
            this.memoTextBox.Dock = DockStyle.Fill;
            this.memoTextBox.Multiline = true;
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.ReadOnly = true;
            this.memoTextBox.ScrollBars = ScrollBars.Vertical;
            // 
            // ToolTipForm
            // 
            this.ClientSize = new Size(250, 120);
            this.Controls.Add(this.memoTextBox);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "ToolTipForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Emlékeztető";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
