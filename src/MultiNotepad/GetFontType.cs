/*
 * A modal dialog that offers every installed font family in a sorted drop-down list, with a size
 * from 6 to 72 points that starts at 10. OK only sets IsOk and closes, and the caller then reads
 * the family name and size straight from the controls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// Asks for the font of a print: a font family and a size. The caller reads IsOk, FontType
    /// and FontSize after the window has closed.
    /// </summary>
    public class GetFontType : Form
    {
        private ComboBox fontCombo;
        private NumericUpDown sizeEdit;
        private Label fontLabel;
        private Label sizeLabel;
        private Button okBtn;
        private Button cancelBtn;

        /// <summary> True only when the window was closed with OK. </summary>
        public bool IsOk { get; private set; }

        /// <summary> The chosen font family's name. </summary>
        public string FontType
        {
            get { return fontCombo.Text; }
        }

        /// <summary> The chosen size in points. </summary>
        public float FontSize
        {
            get { return (float)sizeEdit.Value; }
        }

        public GetFontType()
        {
            InitializeComponent();
            // Each family once; "Arial" is preselected where it is installed, else the first family.
            fontCombo.Items.AddRange(FontFamily.Families.Select(f => f.Name).Distinct().ToArray());
            // Without Arial, the alphabetically first family is chosen. The list is a
            // DropDownList, so FontType is always one of the listed names.
            fontCombo.SelectedItem = fontCombo.Items.Contains("Arial") ? "Arial" : fontCombo.Items[0];
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            IsOk = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.fontLabel = new Label();
            this.fontCombo = new ComboBox();
            this.sizeLabel = new Label();
            this.sizeEdit = new NumericUpDown();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.sizeEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // fontLabel
            // 
            this.fontLabel.AutoSize = true;
            this.fontLabel.Location = new Point(12, 15);
            this.fontLabel.Name = "fontLabel";
            this.fontLabel.Text = "Betűtípus";
            // 
            // fontCombo
            // 
            this.fontCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fontCombo.Location = new Point(80, 12);
            this.fontCombo.Name = "fontCombo";
            this.fontCombo.Size = new Size(200, 21);
            this.fontCombo.Sorted = true;
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.Location = new Point(12, 44);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Text = "Méret";
            // 
            // sizeEdit
            // 
            this.sizeEdit.Location = new Point(80, 42);
            this.sizeEdit.Maximum = 72;
            this.sizeEdit.Minimum = 6;
            this.sizeEdit.Name = "sizeEdit";
            this.sizeEdit.Size = new Size(60, 20);
            this.sizeEdit.Value = 10;
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(124, 76);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = "OK";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(205, 76);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Mégse";
            // 
            // GetFontType
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(292, 111);
            this.Controls.Add(this.fontLabel);
            this.Controls.Add(this.fontCombo);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.sizeEdit);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetFontType";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nyomtatás betűtípusa";
            ((System.ComponentModel.ISupportInitialize)(this.sizeEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
