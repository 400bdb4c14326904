using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// The main window: one tab for each page of the notebook.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm(string pLicenceOwner)
        {
            InitializeComponent();
            this.Text = "MultiNotepad - " + pLicenceOwner;
            // The grid pages start with their grid's own font as the table font.
            cPassword.TextFont = cPassword.GridFont;
        }
    }
}
