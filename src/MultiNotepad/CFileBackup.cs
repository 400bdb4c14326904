/*
 * Keeps copies of user-chosen files in a FileBackUp folder next to the executable and lists them
 * in a grid bound to the FileBackupTable of a typed dataset. Adding a file, through the open
 * dialog or a drop, copies it into the folder and appends a table row. Deleting removes the folder
 * copy and the row. Other commands copy a stored file out, open it, or print the grid. RefreshGrid
 * makes the grid match the folder, and a host can read or load the table and per-cell styles
 * through the two DataTable properties. Printing keeps its page position in fields shared between
 * PrintPage calls.
 */
namespace MultiNotepad
{
    using System;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;

    public class CFileBackup : UserControl
    {
        /// <summary>
        /// Backing field for TextFont. SetCellStyles gives it to every cell before stored styles
        /// are applied. It stays null until a host sets TextFont.
        /// </summary>
        private Font mFont = null;
        /// <summary>
        /// Holds the FileBackupCell rows that Select returns for the cell SetCellStyles is
        /// currently styling.
        /// </summary>
        private DataRow[] dtRow = null;
        private CFileBackupDataSet.FileBackupCellRow crow = null;
        /// <summary>
        /// Reused by the add and drop handlers to build the new table row before it is appended.
        /// </summary>
        private CFileBackupDataSet.FileBackupTableRow frow = null;
        /// <summary>
        /// Parses the Font text stored in FileBackupCell rows back into Font objects, for example a
        /// string such as "Arial, 10pt".
        /// </summary>
        private TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));

        /// <summary>
        /// The trailing separator lets RefreshGrid append a bare file name and compare the result
        /// with the full paths Directory.GetFiles returns for this folder.
        /// </summary>
        private string backupPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FileBackUp") + Path.DirectorySeparatorChar;

        private System.ComponentModel.IContainer components = null;

        public CFileBackup()
        {
            this.InitializeComponent();
        }
        //==========================================================================================================
        private void CFileBackup_Load(object sender, EventArgs e)
        {
            // The folder must exist before RefreshGrid lists it. Directory.CreateDirectory leaves
            // an existing folder unchanged.
            if (!File.Exists(backupPath))
                Directory.CreateDirectory(backupPath);

            // Passing true keeps the first refresh silent, so it shows neither a success nor an
            // error message while the control loads.
            this.RefreshGrid(true);
            // The handler is attached on Load, so printBtn_Click depends on Load having run first.
            printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);
        }
        //=============================================================================================================
        public string DefaultStyle
        {
            get
            {
                // Returns the FontStyle flags as text, for example "Regular" or "Bold, Italic".
                return fileGrid.Font.Style.ToString();
            }
        }
        //=============================================================================================================
        public DataTable FileBackupTable
        {
            // Returns the live bound table, so a caller that changes it also changes what the grid
            // shows.
            get
            {
                return cFileBackupDataSet.FileBackupTable;
            }
            set
            {
                // Unlike the FileBackupCell setter, this one does not clear first: loaded rows are
                // appended after any existing ones. The source table must have Name, Filename,
                // Extension and Note columns, or the indexer throws. ToString turns DBNull into an
                // empty string.
                CFileBackupDataSet.FileBackupTableRow row;
                
                foreach (DataRow dr in value.Rows)
                {
                    row = cFileBackupDataSet.FileBackupTable.NewFileBackupTableRow();
                    // The name is the user's label, already without the file's extension.
                    row.Name = dr["Name"].ToString();
                    row.Filename = dr["Filename"].ToString();
                    row.Extension = dr["Extension"].ToString();
                    row.Note = dr["Note"].ToString();
                    cFileBackupDataSet.FileBackupTable.AddFileBackupTableRow(row);
                }
            }
        }
        //=============================================================================================================
        public DataTable FileBackupCell
        {
            get
            {
                return cFileBackupDataSet.FileBackupCell;
            }
            set
            {
                // Clearing first makes the setter replace the stored styles, not merge into them.
                cFileBackupDataSet.FileBackupCell.Clear();
                CFileBackupDataSet.FileBackupCellRow row;
                foreach (DataRow dr in value.Rows)
                {
                    row = cFileBackupDataSet.FileBackupCell.NewFileBackupCellRow();
                    row.RowNr = dr["RowNr"].ToString();
                    row.ColumnNr = dr["ColumnNr"].ToString();
                    row.Font = dr["Font"].ToString();
                    row.ForeColor = dr["ForeColor"].ToString();
                    row.BackColor = dr["BackColor"].ToString();
                    cFileBackupDataSet.FileBackupCell.AddFileBackupCellRow(row);
                }
            }
        }
        //==========================================================================================================
        private void fileGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // DataBindingComplete fires again whenever the bound list changes, so cell styles are
            // reapplied after each add, remove or reset.
            this.SetCellStyles();
        }
        //============================================================================================================
        private void SetCellStyles()
        {
            try
            {
                // Styles are matched by grid position, not by file. Sorting or removing rows
                // shifts which cell a stored style lands on.
                for (int r = 0; r < fileGrid.Rows.Count; r++)
                {
                    for (int c = 0; c < fileGrid.Columns.Count; c++)
                    {
                        // The host font goes on first, so a cell with no stored style keeps
                        // TextFont, and a matching FileBackupCell row overrides it below.
                        fileGrid.Rows[r].Cells[c].Style.Font = this.TextFont;
                    }

                    for (int c = 0; c < fileGrid.Columns.Count; c++)
                    {
                        // Builds a filter such as "RowNr = 2 AND ColumnNr = 0". When several rows
                        // match, only the first one is used.
                        dtRow = cFileBackupDataSet.FileBackupCell.Select
                            (string.Format("RowNr = {0} AND ColumnNr = {1}", r.ToString(), c.ToString()));
                        if (dtRow.Length > 0)
                        {
                            // Colors are stored as ARGB integers in text form. For example,
                            // "-16777216" is 0xFF000000, which FromArgb turns into opaque black.
                            fileGrid.Rows[r].Cells[c].Style.BackColor = Color.FromArgb(Convert.ToInt32(dtRow[0]["BackColor"].ToString()));
                            fileGrid.Rows[r].Cells[c].Style.ForeColor = Color.FromArgb(Convert.ToInt32(dtRow[0]["ForeColor"].ToString()));

                            fileGrid.Rows[r].Cells[c].Style.Font = (Font)converter.ConvertFromString(dtRow[0]["Font"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad color or font string, stops styling the remaining
                // cells and shows the exception message.
                CMessageBox.Show(true, ex.Message);
            }
        }
        //=============================================================================================================
        public Font GridFont
        {
            get { return fileGrid.Font; }
        }
        //=============================================================================================================
        public Font TextFont
        {
            get { return mFont; }
            set { mFont = value; }
        }
        //===============================================================================================================
        private void addRowBtn_Click(object sender, EventArgs e)
        {
            string pFilename = string.Empty;
            string pExtension = string.Empty;

            try
            {
                using (OpenFileDialog fDlg = new OpenFileDialog())
                {
                    fDlg.Filter = "Minden fájl|*.*";
                    if (fDlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // For "C:\docs\report.pdf", this gives Filename "report.pdf", Extension
                        // "pdf" (the dot removed) and Name "report".
                        pFilename = Path.GetFileName(fDlg.FileName);
                        pExtension = Path.GetExtension(fDlg.FileName).Replace(".","");
                        // File.Copy is called without overwrite, so a file of the same name
                        // already in the folder throws. The catch then shows the message and no
                        // row is added.
                        File.Copy(fDlg.FileName, backupPath + "\\" + pFilename);

                        frow = cFileBackupDataSet.FileBackupTable.NewFileBackupTableRow();

                        frow.Name = Path.GetFileNameWithoutExtension(pFilename);
                        frow.Filename = pFilename;
                        frow.Extension = pExtension;
                        frow.Note = string.Empty;

                        // Adding to the table is enough for the row to appear, because the grid is
                        // bound to this table through the binding source.
                        cFileBackupDataSet.FileBackupTable.AddFileBackupTableRow(frow);
                    }
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }
        //================================================================================================================
        private void saveFileBtn_Click(object sender, EventArgs e)
        {
            // Returns when no row is selected, or when the selected row is the grid's empty
            // new-row placeholder.
            if (fileGrid.CurrentRow == null || fileGrid.CurrentRow.IsNewRow)
                return;

            string pFolder = string.Empty;
            try
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    pFolder = fd.SelectedPath;
                }
                else
                    return;

                // Copies the stored file into the chosen folder under its stored name. The copy
                // throws if that folder already has a file of the same name.
                File.Copy(backupPath + "\\" +
                    fileGrid.CurrentRow.Cells[filenameColumn.Index].Value.ToString(),
                    pFolder + "\\" + fileGrid.CurrentRow.Cells[filenameColumn.Index].Value.ToString());
                CMessageBox.Show(true, "Művelet sikeresen végrehajtva");
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }
        //================================================================================================================
        private void showFileBtn_Click(object sender, EventArgs e)
        {
            if (fileGrid.CurrentRow == null || fileGrid.CurrentRow.IsNewRow)
            {
                return;
            }
            else
            {
                try
                {
                    // Starts the stored copy with Process.Start. Errors, such as a file removed
                    // from the folder, are shown in a message box.
                    System.Diagnostics.Process.Start(backupPath + "\\" +
                        fileGrid.CurrentRow.Cells[filenameColumn.Index].Value.ToString());
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, ex.Message);
                }
            }
        }
        //================================================================================================================
        private void deleteRowBtn_Click(object sender, EventArgs e)
        {
            if (fileGrid.CurrentRow == null || fileGrid.CurrentRow.IsNewRow)
                return;

            // Also returns when the file name cell holds DBNull or an empty string, because no
            // path could be built for it.
            if (!(fileGrid.CurrentRow.Cells[filenameColumn.Index].Value is string)
                || fileGrid.CurrentRow.Cells[filenameColumn.Index].Value.ToString().Length <= 0)
                return;
            string pFile = fileGrid.CurrentRow.Cells[filenameColumn.Index].Value.ToString();

            // The row is deleted only when CMessageBox.Show in its false mode returns true.
            if (CMessageBox.Show(false, 
                "Biztosan törölni a(z)" + Environment.NewLine + pFile.ToUpper() + Environment.NewLine + "archivált fájlt?"))
            {
                try
                {
                    // The file is deleted before the row, so a failed delete leaves the row in
                    // place. Removing the grid row also removes the bound table row.
                    File.Delete(backupPath + "\\" + pFile);

                    fileGrid.Rows.Remove(fileGrid.CurrentRow);
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, ex.Message);
                }
            }
        }
        //================================================================================================================
        private void deleteAllBtn_Click(object sender, EventArgs e)
        {
            // The warning is always shown, before the question that asks whether to continue.
            CMessageBox.Show(true,
                "Figyelem! A művelet hatására fizikailag is törlésere kerülnek az archivált fájlok!" + Environment.NewLine +
                "(Nem törlődnek a fájlok eredeti helyükön)");

            if (CMessageBox.Show(false, "Biztosan törölni az összes sort?"))
            {
                try
                {
                    // The table is cleared before any file is deleted. If a delete then fails, the
                    // remaining files stay in the folder with no rows, and a later refresh adds
                    // them back.
                    cFileBackupDataSet.FileBackupTable.Clear();
                    // Every file in the folder is deleted, including files that have no row.
                    string[] files = Directory.GetFiles(backupPath);

                    for (int i = 0; i < files.Length; i++)
                    {
                        File.Delete(files[i]);
                    }
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, ex.Message);
                }                
            }
        }
        //================================================================================================================
        private void refreshBtn_Click(object sender, EventArgs e)
        {
            this.RefreshGrid(false);
        }
        //================================================================================================================
        private void RefreshGrid(bool pIsFromLoad)
        {
            try
            {
                // Works in two passes. The first drops rows whose file is gone from the folder.
                // The second adds a row for each folder file that has no row.
                string[] files = Directory.GetFiles(backupPath);

                // Walks backwards so that removing row i does not shift the rows still to be
                // visited.
                for (int i = fileGrid.Rows.Count - 1; i > -1; i--)
                {
                    if (fileGrid.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    else if (!File.Exists(backupPath + fileGrid.Rows[i].Cells[filenameColumn.Index].Value.ToString()))
                    {
                        fileGrid.Rows.Remove(fileGrid.Rows[i]);
                    }
                }

                bool pInsert = true;

                for (int i = 0; i < files.Length; i++)
                {
                    pInsert = true;
                    // Matching is an exact, case-sensitive string comparison of full paths. The
                    // loop keeps going after a match, so it scans every row for each file.
                    for (int j = 0; j < fileGrid.Rows.Count; j++)
                    {
                        if (fileGrid.Rows[j].IsNewRow)
                        {
                            continue;
                        }
                        else if (files[i] == backupPath + fileGrid.Rows[j].Cells[filenameColumn.Index].Value.ToString())
                        {
                            pInsert = false;
                        }
                        else
                        { }
                    }

                    // Example: the folder holds a.txt and b.txt, and the grid has rows for a.txt
                    // and c.txt. The first pass removes c.txt, and this step adds b.txt with an
                    // empty Note.
                    if (pInsert)
                    {
                        CFileBackupDataSet.FileBackupTableRow row = cFileBackupDataSet.FileBackupTable.NewFileBackupTableRow();

                        row.Name = Path.GetFileNameWithoutExtension(files[i]);
                        row.Filename = Path.GetFileName(files[i]);
                        row.Extension = Path.GetExtension(files[i]).Replace(".", "");
                        row.Note = string.Empty;

                        cFileBackupDataSet.FileBackupTable.AddFileBackupTableRow(row);
                    }
                }

                // Only a refresh the user starts reports success. During Load, both the message
                // and the error are suppressed.
                if(!pIsFromLoad)
                    CMessageBox.Show(true, "Művelet sikeresen végrehajtav");
            }
            catch (Exception ex)
            {
                if (!pIsFromLoad)
                    CMessageBox.Show(true, ex.Message);
            }
        }
        //================================================================================================================
        private void CFileBackup_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the copy cursor. Any other dragged data is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        //================================================================================================================
        private void CFileBackup_DragDrop(object sender, DragEventArgs e)
        {
            // With a MaxRow of 10 and a licence status other than 1, this message appears once the
            // grid holds 10 or more rows.
            if (fileGrid.Rows.Count > LicenceInfo.MaxRow - 1 && LicenceInfo.LicfileStatus != 1)
            {
                CMessageBox.Show(true, string.Format("Nem regisztrált esetben csak {0} sor hozható létre!", LicenceInfo.MaxRow.ToString()));
            }

            string pFile = string.Empty;
            string pFilename = string.Empty;
            string pExtension = string.Empty;

            try
            {
                // Only the first dropped file is stored. With none, pFile stays empty, and
                // File.Copy then throws into the catch.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                if (files.Length > 0)
                    pFile = files[0];
                
                pFilename = Path.GetFileName(pFile);
                pExtension = Path.GetExtension(pFile).Replace(".", "");
                // As in addRowBtn_Click, the copy does not overwrite, so a name already in the
                // folder fails and no row is added.
                File.Copy(pFile, backupPath + "\\" + pFilename);

                frow = cFileBackupDataSet.FileBackupTable.NewFileBackupTableRow();

                frow.Name = Path.GetFileNameWithoutExtension(pFile);
                frow.Filename = pFilename;
                frow.Extension = pExtension;
                frow.Note = string.Empty;

                cFileBackupDataSet.FileBackupTable.AddFileBackupTableRow(frow);
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }
        //===================================================================================================
        private void fileGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // With a MaxRow of 10, entering the row at index 10 (the eleventh row) shows the
            // message when the licence status is not 1.
            if (e.RowIndex > LicenceInfo.MaxRow - 1 && LicenceInfo.LicfileStatus != 1)
            {
                CMessageBox.Show(true, string.Format("Nem regisztrált esetben csak {0} sor hozható létre!", LicenceInfo.MaxRow.ToString()));
            }
        }
        //===================================================================================================
        private void fileGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header reports RowIndex -1, which has no row to open.
            if (e.RowIndex < 0)
                return;

            if (fileGrid.Rows[e.RowIndex].Cells[filenameColumn.Index].Value is string
                  && fileGrid.Rows[e.RowIndex].Cells[filenameColumn.Index].Value.ToString().Length > 0)
            {
                try
                {
                    System.Diagnostics.Process.Start(backupPath + "\\" +
                        fileGrid.Rows[e.RowIndex].Cells[filenameColumn.Index].Value.ToString());
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, ex.Message);
                }
            }
        }
        //===================================================================================================
        private void printBtn_Click(object sender, EventArgs e)
        {
            // The steps run in this order: the printer is chosen first, then the font, then Print
            // starts PrintPage.
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                GetFontType frType = new GetFontType();
                frType.ShowDialog();

                // Cancelling the font dialog, or returning an empty font name, keeps the previous
                // font. At first that is Arial 10.
                if (frType.IsOk && frType.FontType.Length > 0)
                    font = new Font(frType.FontType, frType.FontSize);
                frType.Dispose();

                printDocument.Print();
            }
        }
        //===================================================================================================
        private int currentRow = 0;
        private string delimiter = string.Empty;
        private Font font = new Font("Arial", 10f);
        /// <summary>
        /// The same document is given to PrintDialog, so the printer settings chosen there are used
        /// by Print.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Headers are drawn at the top of every page, because each PrintPage call starts again
            // from these coordinates.
            int x = 50;
            int y = 50;
            int lineHeight = 20;
            Brush brush = Brushes.Black;

            // Kiíratjuk a fejléceket
            foreach (DataGridViewColumn column in fileGrid.Columns)
            {
                e.Graphics.DrawString(column.HeaderText, font, brush, x, y);
                x += column.Width;
            }

            y += lineHeight;
            x = 50;

            // Kiíratjuk a sorokat
            while (currentRow < fileGrid.Rows.Count)
            {
                DataGridViewRow row = fileGrid.Rows[currentRow];
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        e.Graphics.DrawString(cell.Value.ToString(), font, brush, x, y);
                    }
                    x += cell.OwningColumn.Width;
                }

                y += lineHeight;
                x = 50;
                currentRow++;

                // Ha nem fér el a sor, akkor új oldalt nyitunk
                if (currentRow < fileGrid.Rows.Count && y + lineHeight > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
            }

            // Resetting here lets the next print job start from the first row again.
            currentRow = 0; // Alaphelyzetbe állítjuk az indexet
            e.HasMorePages = false;
        }


        //====================================================================================================
        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding source and the context menu, so disposing
            // it releases them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup. The grid's columns bind by DataPropertyName with AutoGenerateColumns
        /// off. The file name column is read-only, while Name and Note can be edited. Toolbar
        /// buttons and context menu items share the same click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fileGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filenameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extensionColumn = new MultiNotepad.FileTypeColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowNrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileBackupTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cFileBackupDataSet = new MultiNotepad.CFileBackupDataSet();
            this.selPanel = new System.Windows.Forms.Panel();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addRowBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFileBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.showFileBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteRowBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.allDeleteMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.allDeleteBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFileBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFile2Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.showFile2Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllManu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.fileTypeColumn1 = new MultiNotepad.FileTypeColumn();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.printBtn = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.fileGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileBackupTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFileBackupDataSet)).BeginInit();
            this.menuPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileGrid
            // 
            this.fileGrid.AutoGenerateColumns = false;
            this.fileGrid.BackgroundColor = System.Drawing.Color.White;
            this.fileGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fileGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fileGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.filenameColumn,
            this.extensionColumn,
            this.noteColumn,
            this.rowNrColumn});
            this.fileGrid.DataSource = this.fileBackupTableBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fileGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.fileGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileGrid.Location = new System.Drawing.Point(0, 26);
            this.fileGrid.MultiSelect = false;
            this.fileGrid.Name = "fileGrid";
            this.fileGrid.Size = new System.Drawing.Size(800, 113);
            this.fileGrid.TabIndex = 0;
            this.fileGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileGrid_CellDoubleClick);
            this.fileGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.fileGrid_DataBindingComplete);
            this.fileGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileGrid_RowEnter);
            this.fileGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.CFileBackup_DragDrop);
            this.fileGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.CFileBackup_DragEnter);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Width = 200;
            // 
            // filenameColumn
            // 
            this.filenameColumn.DataPropertyName = "Filename";
            this.filenameColumn.HeaderText = "Fájl neve";
            this.filenameColumn.Name = "filenameColumn";
            this.filenameColumn.ReadOnly = true;
            this.filenameColumn.Width = 300;
            // 
            // extensionColumn
            // 
            this.extensionColumn.DataPropertyName = "Extension";
            this.extensionColumn.HeaderText = "T";
            this.extensionColumn.Name = "extensionColumn";
            this.extensionColumn.ReadOnly = true;
            this.extensionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.extensionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.extensionColumn.ToolTipText = "Típus";
            this.extensionColumn.Width = 30;
            // 
            // noteColumn
            // 
            this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteColumn.DataPropertyName = "Note";
            this.noteColumn.HeaderText = "Megjegyzés";
            this.noteColumn.Name = "noteColumn";
            // 
            // rowNrColumn
            // 
            this.rowNrColumn.DataPropertyName = "RowNr";
            this.rowNrColumn.HeaderText = "RowNr";
            this.rowNrColumn.Name = "rowNrColumn";
            this.rowNrColumn.Visible = false;
            this.rowNrColumn.Width = 30;
            // 
            // fileBackupTableBindingSource
            // 
            this.fileBackupTableBindingSource.DataMember = "FileBackupTable";
            this.fileBackupTableBindingSource.DataSource = this.cFileBackupDataSet;
            // 
            // cFileBackupDataSet
            // 
            this.cFileBackupDataSet.DataSetName = "CFileBackupDataSet";
            this.cFileBackupDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selPanel
            // 
            this.selPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.selPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selPanel.Location = new System.Drawing.Point(0, 139);
            this.selPanel.Name = "selPanel";
            this.selPanel.Size = new System.Drawing.Size(800, 1);
            this.selPanel.TabIndex = 4;
            this.selPanel.Visible = false;
            // 
            // menuPanel
            // 
            this.menuPanel.Controls.Add(this.toolStrip1);
            this.menuPanel.Controls.Add(this.panel1);
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel.Location = new System.Drawing.Point(0, 0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(800, 26);
            this.menuPanel.TabIndex = 21;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowBtn,
            this.toolStripSeparator2,
            this.saveFileBtn,
            this.toolStripSeparator4,
            this.showFileBtn,
            this.toolStripSeparator3,
            this.refreshBtn,
            this.toolStripSeparator5,
            this.deleteRowBtn,
            this.toolStripSeparator1,
            this.allDeleteMenu,
            this.toolStripSeparator6,
            this.printBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addRowBtn
            // 
            this.addRowBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.addRowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRowBtn.Name = "addRowBtn";
            this.addRowBtn.Size = new System.Drawing.Size(83, 22);
            this.addRowBtn.Text = "Hozzáadás";
            this.addRowBtn.Click += new System.EventHandler(this.addRowBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // saveFileBtn
            // 
            this.saveFileBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveFileBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveFileBtn.Name = "saveFileBtn";
            this.saveFileBtn.Size = new System.Drawing.Size(66, 22);
            this.saveFileBtn.Text = "Mentés";
            this.saveFileBtn.Click += new System.EventHandler(this.saveFileBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // showFileBtn
            // 
            this.showFileBtn.Image = global::MultiNotepad.Properties.Resources.Kereses;
            this.showFileBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showFileBtn.Name = "showFileBtn";
            this.showFileBtn.Size = new System.Drawing.Size(57, 22);
            this.showFileBtn.Text = "Nézet";
            this.showFileBtn.Click += new System.EventHandler(this.showFileBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshBtn
            // 
            this.refreshBtn.Image = global::MultiNotepad.Properties.Resources.refresh2;
            this.refreshBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(68, 22);
            this.refreshBtn.Text = "Frissítés";
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.Image = global::MultiNotepad.Properties.Resources.rec_del;
            this.deleteRowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.Size = new System.Drawing.Size(82, 22);
            this.deleteRowBtn.Text = "Sor törlése";
            this.deleteRowBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // allDeleteMenu
            // 
            this.allDeleteMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allDeleteBtn});
            this.allDeleteMenu.Image = global::MultiNotepad.Properties.Resources.error_in_row;
            this.allDeleteMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.allDeleteMenu.Name = "allDeleteMenu";
            this.allDeleteMenu.Size = new System.Drawing.Size(109, 22);
            this.allDeleteMenu.Text = "Összes törlése";
            // 
            // allDeleteBtn
            // 
            this.allDeleteBtn.Image = global::MultiNotepad.Properties.Resources.delete;
            this.allDeleteBtn.Name = "allDeleteBtn";
            this.allDeleteBtn.Size = new System.Drawing.Size(147, 22);
            this.allDeleteBtn.Text = "Összes törlése";
            this.allDeleteBtn.Click += new System.EventHandler(this.deleteAllBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 1);
            this.panel1.TabIndex = 22;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileBtn,
            this.saveFile2Btn,
            this.showFile2Btn,
            this.refreshCBtn,
            this.deleteFileBtn,
            this.deleteAllManu});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(148, 136);
            // 
            // addFileBtn
            // 
            this.addFileBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.addFileBtn.Name = "addFileBtn";
            this.addFileBtn.Size = new System.Drawing.Size(147, 22);
            this.addFileBtn.Text = "Hozzáadás";
            this.addFileBtn.Click += new System.EventHandler(this.addRowBtn_Click);
            // 
            // saveFile2Btn
            // 
            this.saveFile2Btn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveFile2Btn.Name = "saveFile2Btn";
            this.saveFile2Btn.Size = new System.Drawing.Size(147, 22);
            this.saveFile2Btn.Text = "Mentés";
            this.saveFile2Btn.Click += new System.EventHandler(this.saveFileBtn_Click);
            // 
            // showFile2Btn
            // 
            this.showFile2Btn.Image = global::MultiNotepad.Properties.Resources.Kereses;
            this.showFile2Btn.Name = "showFile2Btn";
            this.showFile2Btn.Size = new System.Drawing.Size(147, 22);
            this.showFile2Btn.Text = "Nézet";
            this.showFile2Btn.Click += new System.EventHandler(this.showFileBtn_Click);
            // 
            // refreshCBtn
            // 
            this.refreshCBtn.Image = global::MultiNotepad.Properties.Resources.refresh2;
            this.refreshCBtn.Name = "refreshCBtn";
            this.refreshCBtn.Size = new System.Drawing.Size(147, 22);
            this.refreshCBtn.Text = "Frissítés";
            this.refreshCBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // deleteFileBtn
            // 
            this.deleteFileBtn.Image = global::MultiNotepad.Properties.Resources.rec_del;
            this.deleteFileBtn.Name = "deleteFileBtn";
            this.deleteFileBtn.Size = new System.Drawing.Size(147, 22);
            this.deleteFileBtn.Text = "Sor törlése";
            this.deleteFileBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // deleteAllManu
            // 
            this.deleteAllManu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteAllCBtn});
            this.deleteAllManu.Image = global::MultiNotepad.Properties.Resources.error_in_row;
            this.deleteAllManu.Name = "deleteAllManu";
            this.deleteAllManu.Size = new System.Drawing.Size(147, 22);
            this.deleteAllManu.Text = "Összes törlése";
            // 
            // deleteAllCBtn
            // 
            this.deleteAllCBtn.Image = global::MultiNotepad.Properties.Resources.delete;
            this.deleteAllCBtn.Name = "deleteAllCBtn";
            this.deleteAllCBtn.Size = new System.Drawing.Size(147, 22);
            this.deleteAllCBtn.Text = "Összes törlése";
            this.deleteAllCBtn.Click += new System.EventHandler(this.deleteAllBtn_Click);
            // 
            // fileTypeColumn1
            // 
            this.fileTypeColumn1.DataPropertyName = "Extension";
            this.fileTypeColumn1.HeaderText = "T";
            this.fileTypeColumn1.Name = "fileTypeColumn1";
            this.fileTypeColumn1.ReadOnly = true;
            this.fileTypeColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileTypeColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileTypeColumn1.ToolTipText = "Típus";
            this.fileTypeColumn1.Width = 30;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // printBtn
            // 
            this.printBtn.Image = global::MultiNotepad.Properties.Resources.print;
            this.printBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(85, 22);
            this.printBtn.Text = "Nyomtatás";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // CFileBackup
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.fileGrid);
            this.Controls.Add(this.selPanel);
            this.Controls.Add(this.menuPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CFileBackup";
            this.Size = new System.Drawing.Size(800, 140);
            this.Load += new System.EventHandler(this.CFileBackup_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CFileBackup_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CFileBackup_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.fileGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileBackupTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFileBackupDataSet)).EndInit();
            this.menuPanel.ResumeLayout(false);
            this.menuPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Every file handler reads the stored file name from this grid, through
        /// filenameColumn.Index on the current or clicked row.
        /// </summary>
        private DataGridView fileGrid;
        private Panel selPanel;
        private Panel menuPanel;
        private ToolStrip toolStrip1;
        private ColorDialog colorDialog;
        /// <summary>
        /// Binds the grid to the FileBackupTable member, so table row adds and grid row removals
        /// show up on both sides.
        /// </summary>
        private BindingSource fileBackupTableBindingSource;
        /// <summary>
        /// Typed dataset holding both the file rows and the per-cell style rows that the two
        /// DataTable properties expose.
        /// </summary>
        private CFileBackupDataSet cFileBackupDataSet;
        private ToolStripButton deleteRowBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton showFileBtn;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton addRowBtn;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton saveFileBtn;
        private ToolStripSeparator toolStripSeparator4;
        private FileTypeColumn fileTypeColumn1;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem addFileBtn;
        private ToolStripMenuItem saveFile2Btn;
        private ToolStripMenuItem showFile2Btn;
        private ToolStripMenuItem deleteFileBtn;
        private ToolStripMenuItem deleteAllManu;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton refreshBtn;
        private ToolStripDropDownButton allDeleteMenu;
        private ToolStripMenuItem refreshCBtn;
        private ToolStripMenuItem allDeleteBtn;
        private ToolStripMenuItem deleteAllCBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        /// <summary>
        /// Its Index locates the stored file name in each row. Every path to a file in the backup
        /// folder is built from this cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn filenameColumn;
        private FileTypeColumn extensionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rowNrColumn;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton printBtn;
    }
}
