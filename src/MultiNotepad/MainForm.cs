using System.IO;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// The main window: one tab for each page of the notebook.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The program's data file beside the executable.
        /// </summary>
        private string dataFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "MultiNote.xml");
        private MultiNoteDataSet multiNoteDataSet = new MultiNoteDataSet();

        public MainForm(string pLicenceOwner)
        {
            InitializeComponent();
            this.Text = "MultiNotepad - " + pLicenceOwner;
            // The grid pages start with their grid's own font as the table font.
            cMoneyBox.TextFont = cMoneyBox.GridFont;
            cPassword.TextFont = cPassword.GridFont;
            cEmailPhone.TextFont = cEmailPhone.GridFont;
            cFileBackup.TextFont = cFileBackup.GridFont;
            // The cash-flow types come from the data file; without it the type list stays empty.
            if (File.Exists(dataFile))
                multiNoteDataSet.ReadXml(dataFile);
            cMoneyBox.CashflowType = multiNoteDataSet.CashflowType;
        }
    }
}
