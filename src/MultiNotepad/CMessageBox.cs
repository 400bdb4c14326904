using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// The program's own message window. With pIsInfo true it shows the text with an OK button
    /// only; with false it asks a Yes/No question.
    /// </summary>
    public class CMessageBox : Form
    {
        private Label messageLabel;
        private Button yesBtn;
        private Button noBtn;

        public CMessageBox(bool pIsInfo, string pText)
        {
            InitializeComponent();
            messageLabel.Text = pText;
            if (pIsInfo)
            {
                // An information has one button, which closes the window as OK.
                yesBtn.Text = "OK";
                yesBtn.DialogResult = DialogResult.OK;
                noBtn.Visible = false;
                CancelButton = yesBtn;
            }
        }

        /// <summary>
        /// Shows the window modally. Returns true when the question is answered with Igen; an
        /// information always returns false.
        /// </summary>
        public static bool Show(bool pIsInfo, string pText)
        {
            // Windows gives the focus back to the control that had it before ShowDialog returns;
            // Mono does so later or never, so it is given back here. Without a window manager
            // Mono has no active window: then the program's main window is taken.
            Control focused = Form.ActiveForm ?? Application.OpenForms.OfType<MainForm>().FirstOrDefault();
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            using (CMessageBox messageBox = new CMessageBox(pIsInfo, pText))
            {
                bool isYes = messageBox.ShowDialog() == DialogResult.Yes;
                if (focused != null) focused.Focus();
                return isYes;
            }
        }

        private void InitializeComponent()
        {
            this.messageLabel = new Label();
            this.yesBtn = new Button();
            this.noBtn = new Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(356, 70);
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // yesBtn
            // 
            this.yesBtn.DialogResult = DialogResult.Yes;
            this.yesBtn.Location = new Point(112, 90);
            this.yesBtn.Name = "yesBtn";
            this.yesBtn.Size = new Size(75, 23);
            this.yesBtn.Text = "Igen";
            // 
            // noBtn
            // 
            this.noBtn.DialogResult = DialogResult.No;
            this.noBtn.Location = new Point(193, 90);
            this.noBtn.Name = "noBtn";
            this.noBtn.Size = new Size(75, 23);
            this.noBtn.Text = "Nem";
            // 
            // CMessageBox
            // 
            this.AcceptButton = this.yesBtn;
            this.CancelButton = this.noBtn;
            this.ClientSize = new Size(380, 125);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.yesBtn);
            this.Controls.Add(this.noBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MultiNotepad";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
