/*
 * A modal dialog that builds one radio button per column at run time, labelled with the start of
 * that column's text. It can add a hidden or shown all-columns choice. OK turns the checked button
 * into ColumnNr, with 5 standing for all columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// Lets the user choose the column of an operation: 1 to pTextBoxNr, or 5 for all columns
    /// joined, which opening a file does not offer. The caller reads IsOk and ColumnNr.
    /// </summary>
    public class CTextBoxSelect : Form
    {
        private RadioButton[] columnRadios;
        private RadioButton allColumnRadio;
        private Button okBtn;
        private Button cancelBtn;

        public bool IsOk { get; private set; }
        public int ColumnNr { get; private set; }

        public CTextBoxSelect(string pText1, string pText2, string pText3, string pText4, bool pIsOpenFile, int pTextBoxNr)
        {
            InitializeComponent();
            string[] texts = { pText1, pText2, pText3, pText4 };
            // pTextBoxNr must be 1 to 4, because texts holds four entries and the first radio is
            // checked below.
            columnRadios = new RadioButton[pTextBoxNr];
            for (int i = 0; i < pTextBoxNr; i++)
            {
                // Each choice shows the start of its column's text.
                string start = texts[i].Length > 30 ? texts[i].Substring(0, 30) + "..." : texts[i];
                columnRadios[i] = new RadioButton();
                columnRadios[i].AutoSize = true;
                columnRadios[i].Location = new Point(12, 12 + i * 24);
                columnRadios[i].Name = "column" + (i + 1) + "Radio";
                // Newlines become spaces so each choice stays on one line. For example, a
                // 40-character text shows its first 30 characters and then "...".
                columnRadios[i].Text = string.Format("{0}. oszlop: {1}", i + 1, start.Replace(Environment.NewLine, " "));
                this.Controls.Add(columnRadios[i]);
            }
            columnRadios[0].Checked = true;
            // The all-columns choice sits below the last column, at y = 12 + 2 * 24 = 60 when
            // there are two columns.
            allColumnRadio.Location = new Point(12, 12 + pTextBoxNr * 24);
            allColumnRadio.Visible = !pIsOpenFile;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // 5 remains only when no column radio is checked, which is when allColumnRadio is the
            // checked one.
            ColumnNr = 5;
            for (int i = 0; i < columnRadios.Length; i++)
            {
                if (columnRadios[i].Checked) ColumnNr = i + 1;
            }
            IsOk = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.allColumnRadio = new RadioButton();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.SuspendLayout();
            // 
            // allColumnRadio
            // 
            this.allColumnRadio.AutoSize = true;
            this.allColumnRadio.Name = "allColumnRadio";
            this.allColumnRadio.Text = "Összes oszlop";
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(124, 140);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = "OK";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(205, 140);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Mégse";
            // 
            // CTextBoxSelect
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(292, 175);
            this.Controls.Add(this.allColumnRadio);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CTextBoxSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Oszlop választás";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
