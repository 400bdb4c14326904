/*
 * A modal dialog that asks for a file name inside the archive folder. OK trims the text and
 * refuses an empty name. It adds FileExtension when the name has no extension, and refuses a name
 * already in the folder unless overwriting is allowed. Only when every check passes does it create
 * the folder, set FileName and IsOk and close, so Cancel leaves IsOk false.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// Asks for the name of a new file in the archive folder. The caller reads IsOk and FileName,
    /// a bare name with its extension: FileExtension is added when the user typed none.
    /// </summary>
    public class ArchiveFilenameForm : Form
    {
        private Label fileNameLabel;
        private TextBox fileNameTextBox;
        private Button okBtn;
        private Button cancelBtn;

        private bool mIsOverwrite;
        private string mFolder;

        public bool IsOk { get; private set; }
        public string FileName { get; private set; }

        /// <summary> Extension without its dot, for example "txt". </summary>
        public string FileExtension { get; set; }

        /// <param name="pIsOverwrite">whether the name of an archived file may be given again</param>
        /// <param name="pFolder">the archive folder</param>
        public ArchiveFilenameForm(bool pIsOverwrite, string pFolder)
        {
            InitializeComponent();
            mIsOverwrite = pIsOverwrite;
            mFolder = pFolder;
            FileExtension = string.Empty;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            string fileName = fileNameTextBox.Text.Trim();
            if (fileName.Length == 0)
            {
                CMessageBox.Show(true, "Adja meg a fájl nevét!");
                return;
            }
            // For example, with FileExtension "txt", "notes" becomes "notes.txt" while "notes.md"
            // stays as typed.
            if (Path.GetExtension(fileName).Length == 0 && FileExtension.Length > 0)
                fileName += "." + FileExtension;
            // The check uses the completed name, so "notes" is refused when "notes.txt" already
            // exists.
            if (!mIsOverwrite && File.Exists(Path.Combine(mFolder, fileName)))
            {
                CMessageBox.Show(true, string.Format("Már van {0} nevű archivált fájl!", fileName));
                return;
            }
            // The archive folder is made on its first use.
            Directory.CreateDirectory(mFolder);
            FileName = fileName;
            IsOk = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.fileNameLabel = new Label();
            this.fileNameTextBox = new TextBox();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.SuspendLayout();
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new Point(12, 15);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Text = "Fájl neve";
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new Point(80, 12);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new Size(200, 20);
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(124, 46);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = "OK";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(205, 46);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Mégse";
            // 
            // ArchiveFilenameForm
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(292, 81);
            this.Controls.Add(this.fileNameLabel);
            this.Controls.Add(this.fileNameTextBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArchiveFilenameForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mentés az archívumba";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
