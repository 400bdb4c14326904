/*
 * The constructor fills a sorted list with the bare names of the archive folder's files. The OK
 * button, Enter and a double-click share one handler, which records the selection and closes the
 * dialog, while Cancel or Escape close it with IsOk left false.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// Lists the files of the archive folder (FileBackUp beside the program) for the user to pick
    /// one. The caller reads IsOk and FileName, the bare name of the chosen file.
    /// </summary>
    public class SelectArchiveFilename : Form
    {
        private ListBox fileListBox;
        private Button okBtn;
        private Button cancelBtn;

        private string backupPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FileBackUp");

        public bool IsOk { get; private set; }
        public string FileName { get; private set; }

        public SelectArchiveFilename()
        {
            InitializeComponent();
            // A missing folder leaves the list empty, and OK then only shows the prompt.
            if (Directory.Exists(backupPath))
            {
                foreach (string file in Directory.GetFiles(backupPath))
                {
                    fileListBox.Items.Add(Path.GetFileName(file));
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            if (fileListBox.SelectedIndex < 0)
            {
                CMessageBox.Show(true, "Válasszon archivált fájlt!");
                return;
            }
            // FileName is set before IsOk, so a caller that sees IsOk true always finds a name.
            FileName = fileListBox.SelectedItem.ToString();
            IsOk = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.fileListBox = new ListBox();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.SuspendLayout();
            // 
            // fileListBox
            // 
            this.fileListBox.Location = new Point(12, 12);
            this.fileListBox.Name = "fileListBox";
            this.fileListBox.Size = new Size(268, 186);
            this.fileListBox.Sorted = true;
            this.fileListBox.DoubleClick += new EventHandler(this.okBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(124, 206);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = "OK";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(205, 206);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Mégse";
            // 
            // SelectArchiveFilename
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(292, 241);
            this.Controls.Add(this.fileListBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectArchiveFilename";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Archivált fájl választása";
            this.ResumeLayout(false);
        }
    }
}
