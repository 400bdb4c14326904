/*
 * Hosts an editable name, phone, email and note table in a grid bound to a typed DataSet, with
 * per-cell formatting, web links, file import, clipboard export and printing. Row data lives in
 * the EmailPhone table, which the EmailPhone setter also mirrors into EmailPhone1. Formatting
 * lives in EmailCell, with one record per grid row and column position holding a font string, ARGB
 * fore and back colours and a link flag. Each style or link edit first changes the live cell style
 * and then calls SaveChanges, which inserts or updates that record. SetCellStyles runs after every
 * data binding and after the table-wide font handlers; it gives every cell TextFont and then
 * reapplies each stored record, so a record's values take priority over the table font.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;

namespace MultiNotepad
{
    /// <summary> Tábla típusú szerkesztő </summary>
    public partial class CEmailPhone : UserControl
    {
        /// <summary>
        /// Shared out target for the Uri.TryCreate checks in setWeblinkBtn_Click and
        /// emailPhoneGrid_CellContentClick; each check overwrites it, so it carries nothing from
        /// one call to the next.
        /// </summary>
        private Uri uriResult;

        /// <summary> Tábla tartalom objektum visszaadása/betöltése </summary>
        public DataTable EmailPhone
        {
            // Returns the bound table itself rather than a copy, so edits made in the grid are
            // visible through it at once.
            get { return cEmailPhoneDataSet.EmailPhone; }
            set
            {
                // Both tables are emptied first, so the setter replaces the content instead of
                // appending; EmailCell is not touched, so existing formatting records keep
                // applying to the same positions.
                cEmailPhoneDataSet.EmailPhone.Clear();
                cEmailPhoneDataSet.EmailPhone1.Clear();

                // Every source row must have Name, Email, Phone and Note columns or the indexer
                // throws; a DBNull value becomes an empty string through ToString, so a null Note
                // arrives as "" in both tables.
                foreach(DataRow dr in value.Rows)
                {
                    CEmailPhoneDataSet.EmailPhoneRow epRow = cEmailPhoneDataSet.EmailPhone.NewEmailPhoneRow();
                    epRow.Name = dr["Name"].ToString();
                    epRow.Email = dr["Email"].ToString();
                    epRow.Phone = dr["Phone"].ToString();
                    epRow.Note = dr["Note"].ToString();
                    cEmailPhoneDataSet.EmailPhone.AddEmailPhoneRow(epRow);

                    CEmailPhoneDataSet.EmailPhone1Row epRow1 = cEmailPhoneDataSet.EmailPhone1.NewEmailPhone1Row();
                    epRow1.Name = dr["Name"].ToString();
                    epRow1.Email = dr["Email"].ToString();
                    epRow1.Phone = dr["Phone"].ToString();
                    epRow1.Note = dr["Note"].ToString();
                    cEmailPhoneDataSet.EmailPhone1.AddEmailPhone1Row(epRow1);
                }
            }
        }

        /// <summary> Szöveg cella teletek objektum visszaadása/betöltése </summary>
        public DataTable EmailCell
        {
            // Returns the live formatting table, which SaveChanges and SetDefault edit in place.
            get { return cEmailPhoneDataSet.EmailCell; }
            set
            {
                // All records are replaced, and every field is copied as text, so RowNr and
                // ColumnNr stay strings such as "3" and "0", just as SaveChanges writes them.
                cEmailPhoneDataSet.EmailCell.Clear();

                foreach (DataRow dr in value.Rows)
                {
                    CEmailPhoneDataSet.EmailCellRow ecRow = cEmailPhoneDataSet.EmailCell.NewEmailCellRow();
                    ecRow.RowNr = dr["RowNr"].ToString();
                    ecRow.ColumnNr = dr["ColumnNr"].ToString();
                    ecRow.Font = dr["Font"].ToString();
                    ecRow.ForeColor = dr["ForeColor"].ToString();
                    ecRow.BackColor = dr["BackColor"].ToString();
                    // Any value that isn't a bool, DBNull included, becomes false, so the link
                    // flag is never left null.
                    if (dr["IsWeblinkCell"] is bool) ecRow.IsWeblinkCell = (bool)dr["IsWeblinkCell"]; else ecRow.IsWeblinkCell = false;
                    cEmailPhoneDataSet.EmailCell.AddEmailCellRow(ecRow);
                }
            }
        }

        /// <summary> Rács cella betűtípusa </summary>
        public Font GridFont
        {
            // Read-only; setTableDefaultBtn_Click also uses this font as the reset target for
            // formatted cells.
            get { return emailPhoneGrid.Font; }
        }

        /// <summary> Szerkesztőben használt betűtípus </summary>
        public Font TextFont
        {
            // Null until assigned. SetCellStyles writes it into every cell style, and a null style
            // font makes the cell fall back to the grid's inherited font.
            get { return mFont; }
            set { mFont = value; }
        }
        private Font mFont = null;

        /// <summary> Szövegben használt elválasztó karakter </summary>
        private string delimiter = string.Empty;

        /// <summary> Adatsor </summary>
        private CEmailPhoneDataSet.EmailPhoneRow epRow = null;
        /// <summary>
        /// Scratch result of EmailCell lookups, shared by SaveChanges and the two table-wide font
        /// handlers; SaveChanges overwrites it, so those handlers read it before they call
        /// SaveChanges.
        /// </summary>
        private DataRow[] dtRow = null;

        /// <summary>
        /// Converts fonts to and from the text kept in EmailCell.Font; SaveChanges writes with it
        /// and SetCellStyles and SetDefault read back with it.
        /// </summary>
        System.ComponentModel.TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
        PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// printDocument is the document printBtn_Click prints and printDocument_PrintPage renders.
        /// </summary>
        PrintDocument printDocument = new PrintDocument();
        /// <summary>
        /// Index of the next row to print. It persists between PrintPage calls so each page resumes
        /// where the previous one stopped, and it is reset to 0 once the last page is done.
        /// </summary>
        int currentRow = 0;
        /// <summary>
        /// Print font; printBtn_Click replaces it when the font dialog returns a name, and that
        /// choice stays for later print jobs.
        /// </summary>
        Font font = new Font("Arial", 10);

        public CEmailPhone()
        {
            InitializeComponent();
        }

        private void CEmailPhone_Load(object sender, EventArgs e)
        {
            // Attaches each PrintDocument to its page handler.
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
        }

        private void emailPhoneGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Reapplies the stored formatting and link cells each time the binding completes, so
            // the grid reflects EmailCell after the data changes.
            SetCellStyles();
        }

        /// <summary> Cella tulajdonságainak beállítása </summary>
        private void SetCellStyles()
        {
            // Each row takes two passes: first every cell gets TextFont, then any EmailCell record
            // at the same position overrides font and both colours. Example: with TextFont Arial
            // 10 and a record for row 2, column 1 holding Verdana 12 and ForeColor "-65536", that
            // cell shows Verdana 12 in red, while the rest of row 2 shows Arial 10.
            try
            {
                DataRow[] dr = null;

                for (int row = 0; row < emailPhoneGrid.Rows.Count; row++)
                {
                    for (int col = 0; col < emailPhoneGrid.Columns.Count; col++)
                    {
                        emailPhoneGrid.Rows[row].Cells[col].Style.Font = TextFont;
                    }

                    for (int col = 0; col < emailPhoneGrid.Columns.Count; col++)
                    {
                        // Records are matched by grid position, not by data row, so a format stays
                        // with its row and column number when rows are removed or reordered; only
                        // the first matching record is used.
                        dr = cEmailPhoneDataSet.EmailCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", row.ToString(), col.ToString()));
                        if (dr.Length > 0)
                        {
                            // Colours are read back from the signed ARGB integer text written by
                            // SaveChanges; text that isn't a number throws and ends the whole pass
                            // through the catch below.
                            emailPhoneGrid.Rows[row].Cells[col].Style.BackColor = Color.FromArgb(Convert.ToInt32(dr[0]["BackColor"].ToString()));
                            emailPhoneGrid.Rows[row].Cells[col].Style.ForeColor = Color.FromArgb(Convert.ToInt32(dr[0]["ForeColor"].ToString()));
                            emailPhoneGrid.Rows[row].Cells[col].Style.Font = (Font)converter.ConvertFromString(dr[0]["Font"].ToString());

                            if (dr[0]["IsWeblinkCell"] is bool && (bool)dr[0]["IsWeblinkCell"])
                            {
                                // Replacing the cell object discards its style, so the restored
                                // style and the link colour are set on the new cell. This runs on
                                // every DataBindingComplete, which restores link cells after the
                                // data is rebound.
                                DataGridViewCellStyle cellStyle = emailPhoneGrid.Rows[row].Cells[col].Style;
                                emailPhoneGrid.Rows[row].Cells[col] = new DataGridViewLinkCell();
                                DataGridViewLinkCell cell = emailPhoneGrid.Rows[row].Cells[col] as DataGridViewLinkCell;
                                cell.LinkColor = Color.Blue;
                                cell.Style = cellStyle;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops styling for all remaining cells and is only reported to the
                // user.
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Adatok betöltése fájlból </summary>
        private void importBtn_Click(object sender, EventArgs e)
        {
            // True keeps the existing rows and appends the imported ones.
            bool hozzaAddHozzaf = false;

            // The first question cancels the import when declined; the second only chooses between
            // appending and replacing.
            if (!CMessageBox.Show(false, "Címtár adatok import művelet indulhat?")) return;

            if (CMessageBox.Show(false, "Meglévő adatokhoz hozzáfűzni?")) hozzaAddHozzaf = true;

            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The extension picks the delimiter: ".csv" splits on semicolons and ".txt" on
                // tabs. The comparison is exact, so an upper-case ".CSV" goes to the error branch.
                if (Path.GetExtension(ofd.FileName) == ".csv")
                {
                    delimiter = ";";
                }
                else if (Path.GetExtension(ofd.FileName) == ".txt")
                {
                    delimiter = "\t";
                }
                else
                {
                    CMessageBox.Show(true, "Érvénytelen fájltípus!" + Environment.NewLine + "(TXT vagy CSV kiterjesztésű fájl szüksééges)");
                    return;
                }

                StreamReader sr = null;

                try
                {
                    sr = new StreamReader(ofd.FileName);

                    // Replace mode clears only the row data; EmailCell records remain and apply to
                    // whichever imported rows land at their positions.
                    if (!hozzaAddHozzaf) cEmailPhoneDataSet.EmailPhone.Clear();

                    string sVessz = sr.ReadToEnd();
                    // Lines are split on Environment.NewLine, so a file whose lines end
                    // differently is read as one long line.
                    string[] sArray_Sorpoz = System.Text.RegularExpressions.Regex.Split(sVessz, System.Environment.NewLine);

                    // Uses a local copy so the header is skipped once per import without changing
                    // the checkbox.
                    bool bElsoSorFej = elsoSorFejlecCheckBox.Checked;

                    foreach (string sSorX in sArray_Sorpoz)
                    {
                        // üres sorok kihagyása
                        if (sSorX.Length == 0) { continue; }

                        // érvénytelen sorok kihagyása (kevesebb mint 4 mező)
                        string[] sorFeldolg = sSorX.Replace("\r\t","\n").Split(delimiter.ToCharArray());
                        // Lines with fewer than four fields are dropped before the header check,
                        // so the skipped header is the first line that has at least four fields;
                        // fields after the fourth are ignored.
                        if (sorFeldolg.Length < 4) continue;

                        if (sSorX == "") continue;

                        if (bElsoSorFej) // ha fejléc az első sor, akkor kihagyjuk  
                        {
                            bElsoSorFej = false;
                        }
                        else // adatsorok
                        {
                            CEmailPhoneDataSet.EmailPhoneRow epUjRow = cEmailPhoneDataSet.EmailPhone.NewEmailPhoneRow();
                            epUjRow.Name = sorFeldolg[0];
                            epUjRow.Phone = sorFeldolg[1];
                            epUjRow.Email = sorFeldolg[2];
                            epUjRow.Note = sorFeldolg[3];

                            // New rows reach the grid through the binding source.
                            cEmailPhoneDataSet.EmailPhone.AddEmailPhoneRow(epUjRow);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // A failure partway through keeps the rows already added; nothing is rolled
                    // back.
                    CMessageBox.Show(true, ex.Message);
                    return;
                }

                finally
                {
                    // Runs on every path, including the return in the catch, so the file is always
                    // closed.
                    if (sr != null) sr.Close();
                }
            }
        }

        /// <summary> Adatok törlése </summary>
        private void clearBrowseBtn_Click(object sender, EventArgs e)
        {
            // Clears the formatting along with the data, so no old record applies to rows that
            // later land at the same positions.
            if (CMessageBox.Show(false, "Biztosan törölni az adatokat?"))
            {
                cEmailPhoneDataSet.EmailPhone.Clear();
                cEmailPhoneDataSet.EmailCell.Clear();
            }
        }

        private void CEmailPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Delete removes the current row; this handler serves both the grid's and the
            // control's KeyDown.
            if (emailPhoneGrid.CurrentRow == null) { return; }

            try
            {
                if (e.Control && e.KeyCode == Keys.Delete)
                {
                    // Any exception from Remove, such as one for the uncommitted new row, is shown
                    // as a message instead of propagating.
                    emailPhoneGrid.Rows.Remove(emailPhoneGrid.CurrentRow);
                }
            }
            catch(Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Sor törlése </summary>
        private void deleteRowBtn_Click(object sender, EventArgs e)
        {
            // The new-row placeholder is filtered out; removing a bound row deletes it from
            // EmailPhone through the binding source.
            if (emailPhoneGrid.CurrentRow == null || emailPhoneGrid.CurrentRow.IsNewRow) return;
            emailPhoneGrid.Rows.Remove(emailPhoneGrid.CurrentRow);
        }

        /// <summary> Táblázat tartalmát vágólapra rakja </summary>
        private void copyClipboardBtn_Click(object sender, EventArgs e)
        {
            using (StringWriter sw = new StringWriter())
            {
                // Writes the header line and every data row into memory as tab-separated text
                // before the clipboard is touched.
                TxtExport(sw, "\t");

                try
                {
                    // A clipboard failure, for example when another process holds the clipboard,
                    // is reported to the user instead of thrown.
                    Clipboard.SetText(sw.ToString());
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, "Hiba a műveletben" + Environment.NewLine + ex.Message);                    
                }

                sw.Close();
            }

        }

        /// <summary> Táblázat adatainak kiírása szövegként </summary>
        internal void TxtExport(TextWriter tw, string colSeparator)
        {
            // Output is one header line of visible column captions, then one line per data row,
            // with fields joined by colSeparator and not quoted. Example: with "\t" the header
            // reads "Név\tTelefonszám\tEmail cím/Honlap cím\tMegjegyzés".
            bool first = true;
            foreach (DataGridViewColumn col in emailPhoneGrid.Columns)
            {
                if (!col.Visible)
                    continue;

                if (first)
                    first = false;
                else
                    tw.Write(colSeparator);
                tw.Write(col.HeaderText);
            }
            tw.WriteLine();

            foreach (DataGridViewRow row in emailPhoneGrid.Rows)
            {
                // The new-row placeholder has no data and is left out.
                if (row.IsNewRow)
                    continue;

                first = true;
                foreach (DataGridViewColumn col in emailPhoneGrid.Columns)
                {
                    if (!col.Visible)
                        continue;
                    if (first)
                        first = false;
                    else
                        tw.Write(colSeparator);
                    string value = string.Empty;
                    // The displayed text is exported, not the raw value, so the output matches
                    // what the grid shows.
                    object formattedValue = row.Cells[col.Index].FormattedValue;
                    if (formattedValue != null)
                    {
                        // An image cell exports its tooltip text instead of the image object's
                        // name.
                        if (formattedValue is System.Drawing.Image)
                        {
                            value = row.Cells[col.Index].ToolTipText;
                        }
                        else
                            value = formattedValue.ToString();
                    }
                    // replace non-breaking space
                    value = value.Replace('\xA0', ' ');
                    tw.Write(value);
                }
                tw.WriteLine();
            }
        }


        /// <summary> Cella betűszínének beállítása </summary>
        private void setCellColorBtn_Click(object sender, EventArgs e)
        {
            // The current cell must exist and belong to a real data row; the placeholder row gets
            // no formatting.
            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;

            // colorDialog is shared, so it opens with the colour chosen last time.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SetForeColor(emailPhoneGrid.CurrentCell.RowIndex, emailPhoneGrid.CurrentCell.ColumnIndex, colorDialog.Color);
            }
        }

        /// <summary> Cella háttérszínének beállítása </summary>
        private void setCellBackcolorBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SetBackColor(emailPhoneGrid.CurrentCell.RowIndex, emailPhoneGrid.CurrentCell.ColumnIndex, colorDialog.Color);
            }
        }

        /// <summary> Cella betűtípusának és méretének beállítása </summary>
        private void setCellFontBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;

            FontDialog fd = new FontDialog();
            // The dialog opens with the cell's own style font, which is null for a cell that has
            // never been given one.
            fd.Font = emailPhoneGrid.CurrentCell.Style.Font;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                SetFont(emailPhoneGrid.CurrentCell.RowIndex, emailPhoneGrid.CurrentCell.ColumnIndex, fd.Font);
            }

        }

        /// <summary> Cella visszaállítása az alapértelmezettre </summary>
        private void setCellDefaultBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;
            // Resets only the current cell and drops its EmailCell record.
            SetDefault(emailPhoneGrid.CurrentCell.RowIndex, emailPhoneGrid.CurrentCell.ColumnIndex);
        }

        /// <summary> Teljes sor betűtípusának és méretének beállítása </summary>
        private void setRowFontBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentRow == null || emailPhoneGrid.CurrentRow.IsNewRow) return;
            FontDialog fd = new FontDialog();
            // The row handlers call the single-cell setter once per column, so a four-column row
            // gets four EmailCell records.
            fd.Font = emailPhoneGrid.Font;                                  // egyelőre az alapértelmezés lesz mutatva

            if (fd.ShowDialog() == DialogResult.OK)
            {
                for (int ixc = 0; ixc < emailPhoneGrid.Columns.Count; ixc++)
                {
                    SetFont(emailPhoneGrid.CurrentRow.Index, ixc, fd.Font);
                }
            }
        }

        /// <summary> Teljes sor betűszínének beállítása </summary>
        private void setRowColorBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentRow == null || emailPhoneGrid.CurrentRow.IsNewRow) return;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                for (int ixc = 0; ixc < emailPhoneGrid.Columns.Count; ixc++)
                {
                    SetForeColor(emailPhoneGrid.CurrentRow.Index, ixc, colorDialog.Color);
                }
    
            }
        }

        /// <summary> Teljes sor háttérszínének beállítása </summary>
        private void setRowBackcolorBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentRow == null || emailPhoneGrid.CurrentRow.IsNewRow) return;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                for (int ixc = 0; ixc < emailPhoneGrid.Columns.Count; ixc++)
                {
                    SetBackColor(emailPhoneGrid.CurrentRow.Index, ixc, colorDialog.Color);
                }

            }
        }

        /// <summary> Sor visszaállítása az alapértelmezettre </summary>
        private void setRowDefaultBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentRow == null || emailPhoneGrid.CurrentRow.IsNewRow) return;
            for (int ixc = 0; ixc < emailPhoneGrid.Columns.Count; ixc++)
            {
                SetDefault(emailPhoneGrid.CurrentRow.Index, ixc);
            }
        }

        /// <summary> Betűtípus, betűméret beállítása </summary>
        private void SetFont(int pRowIx, int pCellIx, Font pFont)
        {
            try
            {
                // A cell's own colour is Color.Empty when never set, so it is taken only when the
                // cell has one.
                Color cCellFore = emailPhoneGrid.ForeColor;
                // The fallback back colour is the grid's BackgroundColor, so saving a font also
                // stores the cell's current colours.
                if (!emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor.IsEmpty) cCellFore = emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor;
                Color cCellBack = emailPhoneGrid.BackgroundColor;
                if (!emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor.IsEmpty) cCellBack = emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor;
                emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.Font = pFont;
                // All three attributes are saved together because SetCellStyles applies font, fore
                // colour and back colour from a record at the same time.
                SaveChanges(pRowIx, pCellIx, cCellFore, cCellBack, pFont);
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }

        }

        /// <summary> Cellán belüli betű színének beállítása </summary>
        private void SetForeColor(int pRowIx, int pCellIx, Color pForeColor)
        {
            try
            {
                // A cell without its own font records the grid font, so a later rebind shows the
                // font that was visible when the colour was chosen.
                Font cCellFont = emailPhoneGrid.Font;
                if (emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.Font != null) cCellFont = emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.Font;
                Color cCellBack = emailPhoneGrid.BackgroundColor;
                if (!emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor.IsEmpty) cCellBack = emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor;
                emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor = pForeColor;
                SaveChanges(pRowIx, pCellIx, pForeColor, cCellBack, cCellFont);
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Cellán belüli háttér szín beállítása </summary>
        private void SetBackColor(int pRowIx, int pCellIx, Color pBackColor)
        {
            try
            {
                Color cCellFore = emailPhoneGrid.ForeColor;
                if (!emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor.IsEmpty) cCellFore = emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor;
                Font cCellFont = emailPhoneGrid.Font;
                if (emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.Font != null) cCellFont = emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.Font;
                emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor = pBackColor;
 
                // Saves the new back colour along with the cell's present fore colour and font.
                SaveChanges(pRowIx, pCellIx, cCellFore, pBackColor, cCellFont);
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Cella beállítása az alapértelmezettre </summary>
        private void SetDefault(int pRowIx, int pCellIx)
        {
            try
            {
                // The style goes back to the grid defaults, and the font becomes a fresh copy of
                // TextFont through a string round-trip, so the cell holds its own Font instance.
                emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor = emailPhoneGrid.DefaultCellStyle.BackColor;
                emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor = emailPhoneGrid.ForeColor;
                emailPhoneGrid.Rows[pRowIx].Cells[pCellIx].Style.Font = (Font)converter.ConvertFromString(converter.ConvertToString(TextFont));

                // Removes every record at this position; AcceptChanges takes the deleted rows out
                // of the table for good, so they are not kept in the Deleted state.
                DataRow[] dr = cEmailPhoneDataSet.EmailCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", pRowIx.ToString(), pCellIx.ToString()));
                foreach (DataRow row in dr)
                {
                    row.Delete();
                    cEmailPhoneDataSet.EmailCell.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Egégsz tábla cellái betűinek beállítása </summary>
        private void setTableStyleBtn_Click(object sender, EventArgs e)
        {
            // True when cells that already have a formatting record should also take the new font.
            bool figyelembeVesz = false;

            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = TextFont;                                                     // egyelőre az alapértelmezés lesz mutatva

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    if (CMessageBox.Show(false, "A formázott cellák betűtípusát is módosítani?")) figyelembeVesz = true;

                    for (int ixr = 0; ixr < emailPhoneGrid.Rows.Count; ixr++)
                    {
                        for (int ixc = 0; ixc < emailPhoneGrid.Columns.Count; ixc++)
                        {
                            dtRow = cEmailPhoneDataSet.EmailCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", ixr.ToString(), ixc.ToString()));
                            // Answering yes gives every cell the font and rewrites the record of
                            // each formatted cell with it; answering no changes only cells without
                            // a record, and formatted cells keep their stored font.
                            if (figyelembeVesz)
                            {
                                emailPhoneGrid.Rows[ixr].Cells[ixc].Style.Font = fd.Font;

                                if (dtRow.Length != 0)                                              // a DataTable-tól kérdezzük meg, nem a grid-től
                                {
                                    emailPhoneGrid.Rows[ixr].Cells[ixc].Style.Font = fd.Font;

                                    Color cCellFore = emailPhoneGrid.ForeColor;
                                    if (!emailPhoneGrid.Rows[ixr].Cells[ixc].Style.ForeColor.IsEmpty) cCellFore = emailPhoneGrid.Rows[ixr].Cells[ixc].Style.ForeColor;
                                    Color cCellBack = emailPhoneGrid.BackgroundColor;
                                    if (!emailPhoneGrid.Rows[ixr].Cells[ixc].Style.BackColor.IsEmpty) cCellBack = emailPhoneGrid.Rows[ixr].Cells[ixc].Style.BackColor;
                                    // The record is rewritten with the new font and the cell's
                                    // current colours, so the colours survive.
                                    SaveChanges(ixr, ixc, cCellFore, cCellBack, fd.Font);
                                }
                            }
                            else
                            {
                                if (dtRow.Length == 0)
                                {
                                    emailPhoneGrid.Rows[ixr].Cells[ixc].Style.Font = fd.Font;
                                }
                            }
                        }
                    }

                }
                // Runs whether or not the dialog was confirmed.
                mFont = fd.Font;
                // SetCellStyles sets every cell to the new TextFont and then reapplies the
                // records, so a cell whose record wasn't rewritten, for example one stored in
                // Verdana, shows its stored font again.
                SetCellStyles();
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Tábla visszaállítása az alapértelmezkerttre </summary>
        private void setTableDefaultBtn_Click(object sender, EventArgs e)
        {
            bool figyelembeVesz = false;
            bool szinFelulir = false;

            try
            {
                // The colour question is asked only after the user agrees to reset formatted
                // fonts; answering no to the first question skips it.
                if (CMessageBox.Show(false, "A formázott cellák betűtípusát is visszaállítani?"))
                {
                    figyelembeVesz = true;

                    if (CMessageBox.Show(false, "A formázott cellák betű/háttér színét is visszaállítani?"))
                    {
                        szinFelulir = true;
                    }
                }

                for (int ixr = 0; ixr < emailPhoneGrid.Rows.Count; ixr++)
                {
                    for (int ixc = 0; ixc < emailPhoneGrid.Columns.Count; ixc++)
                    {
                        dtRow = cEmailPhoneDataSet.EmailCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", ixr.ToString(), ixc.ToString()));
                        if (figyelembeVesz)
                        {
                            emailPhoneGrid.Rows[ixr].Cells[ixc].Style.Font = TextFont;

                            if (dtRow.Length != 0)						// a DataTable-tól kérdezzük meg, nem a grid-től
                            {
                                emailPhoneGrid.Rows[ixr].Cells[ixc].Style.Font = emailPhoneGrid.Font;

                                Color cCellFore = emailPhoneGrid.ForeColor;
                                // With szinFelulir set, the stored colours become the grid's
                                // ForeColor and BackgroundColor; otherwise the cell's current
                                // colours are kept.
                                if (!szinFelulir) if (!emailPhoneGrid.Rows[ixr].Cells[ixc].Style.ForeColor.IsEmpty) cCellFore = emailPhoneGrid.Rows[ixr].Cells[ixc].Style.ForeColor;
                                Color cCellBack = emailPhoneGrid.BackgroundColor;
                                if (!szinFelulir) if (!emailPhoneGrid.Rows[ixr].Cells[ixc].Style.BackColor.IsEmpty) cCellBack = emailPhoneGrid.Rows[ixr].Cells[ixc].Style.BackColor;
                                // Formatted cells keep their record, now holding the grid font.
                                SaveChanges(ixr, ixc, cCellFore, cCellBack, emailPhoneGrid.Font);
                            }
                        }
                        else
                        {
                            if (dtRow.Length == 0)
                            {
                                emailPhoneGrid.Rows[ixr].Cells[ixc].Style.Font = emailPhoneGrid.Font;
                            }
                        }
                    }
                }
                // TextFont becomes the grid font; SetCellStyles then applies it everywhere and
                // reapplies the records, including any colours just rewritten.
                mFont = emailPhoneGrid.Font;
                SetCellStyles();
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Cella engedélyezése weblink elemül </summary>
        private void setWeblinkBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;

            int iRow = emailPhoneGrid.CurrentRow.Index;
            int iCol = emailPhoneGrid.CurrentCell.ColumnIndex;

            // A cell that is already a link is left as it is.
            if (emailPhoneGrid.Rows[iRow].Cells[iCol] is DataGridViewLinkCell)
            {
                CMessageBox.Show(true, "A cella már tartalmaz hivatkozást");
                return;
            }

            string sHonlapVagyEmail = emailPhoneGrid.Rows[iRow].Cells[iCol].Value.ToString();
            if (!Uri.TryCreate(sHonlapVagyEmail, UriKind.Absolute, out uriResult) || (uriResult.Scheme != Uri.UriSchemeHttp && uriResult.Scheme != Uri.UriSchemeHttps))
            {
                CMessageBox.Show(true, "A hivatkozás nem érvényes honlap cím");
                return;
            }

            try
            {
                if (!(emailPhoneGrid.Rows[iRow].Cells[iCol] is DataGridViewLinkCell))
                {
                    // The new cell takes over the replaced cell's style, which is saved below.
                    DataGridViewCellStyle cellStyle = emailPhoneGrid.Rows[iRow].Cells[iCol].Style;
                    emailPhoneGrid.Rows[iRow].Cells[iCol] = new DataGridViewLinkCell();
                    DataGridViewLinkCell cell = emailPhoneGrid.Rows[iRow].Cells[iCol] as DataGridViewLinkCell;
                    cell.LinkColor = Color.Blue;
                    cell.Style = cellStyle;

                    Color cCellFore = emailPhoneGrid.ForeColor;
                    if (!emailPhoneGrid.Rows[iRow].Cells[iCol].Style.ForeColor.IsEmpty) cCellFore = emailPhoneGrid.Rows[iRow].Cells[iCol].Style.ForeColor;
                    Color cCellBack = emailPhoneGrid.BackgroundColor;
                    if (!emailPhoneGrid.Rows[iRow].Cells[iCol].Style.BackColor.IsEmpty) cCellBack = emailPhoneGrid.Rows[iRow].Cells[iCol].Style.BackColor;
                    Font cCellFont = emailPhoneGrid.Font;
                    if (emailPhoneGrid.Rows[iRow].Cells[iCol].Style.Font != null) cCellFont = emailPhoneGrid.Rows[iRow].Cells[iCol].Style.Font;
                    // SaveChanges must run after the cell is replaced, because it sets
                    // IsWeblinkCell from the cell's current type; that flag is what lets
                    // SetCellStyles recreate the link after a rebind.
                    SaveChanges(iRow, iCol, cCellFore, cCellBack, cCellFont);
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Cellán a link engedélyezésének törlése </summary>
        private void deleteWeblinkBtn_Click(object sender, EventArgs e)
        {
            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;

            int iRow = emailPhoneGrid.CurrentRow.Index;
            int iCol = emailPhoneGrid.CurrentCell.ColumnIndex;

            try
            {
                if (emailPhoneGrid.Rows[iRow].Cells[iCol] is DataGridViewLinkCell)
                {
                    // The new cell takes over the link cell's style, which is saved below.
                    DataGridViewCellStyle cellStyle = emailPhoneGrid.Rows[iRow].Cells[iCol].Style;
                    emailPhoneGrid.Rows[iRow].Cells[iCol] = new DataGridViewTextBoxCell();
                    emailPhoneGrid.Rows[iRow].Cells[iCol].Style = cellStyle;

                    Color cCellFore = emailPhoneGrid.ForeColor;
                    if (!emailPhoneGrid.Rows[iRow].Cells[iCol].Style.ForeColor.IsEmpty) cCellFore = emailPhoneGrid.Rows[iRow].Cells[iCol].Style.ForeColor;
                    Color cCellBack = emailPhoneGrid.BackgroundColor;
                    if (!emailPhoneGrid.Rows[iRow].Cells[iCol].Style.BackColor.IsEmpty) cCellBack = emailPhoneGrid.Rows[iRow].Cells[iCol].Style.BackColor;
                    Font cCellFont = emailPhoneGrid.Font;
                    if (emailPhoneGrid.Rows[iRow].Cells[iCol].Style.Font != null) cCellFont = emailPhoneGrid.Rows[iRow].Cells[iCol].Style.Font;
                    // The record is kept with its font and colours, and since the cell is now a
                    // text box SaveChanges stores IsWeblinkCell as false.
                    SaveChanges(iRow, iCol, cCellFore, cCellBack, cCellFont);
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Cella tulajdonságainak mentése </summary>
        private void SaveChanges(int pRowIx, int pColumnIx, Color pForeColor, Color pBackColor, Font pFont)
        {
            // Inserts or updates the single formatting record for a grid position, so repeated
            // edits of one cell never create duplicates.
            CEmailPhoneDataSet.EmailCellRow ecRow = null;
            dtRow = cEmailPhoneDataSet.EmailCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", pRowIx.ToString(), pColumnIx.ToString()));

            if (dtRow.Length > 0)
            {
                ecRow = (CEmailPhoneDataSet.EmailCellRow)dtRow[0];
            }
            else
            {
                // The new record is added to the table while still empty and filled in below.
                ecRow = cEmailPhoneDataSet.EmailCell.NewEmailCellRow();
                cEmailPhoneDataSet.EmailCell.AddEmailCellRow(ecRow);
            }

            ecRow.RowNr = pRowIx.ToString();
            ecRow.ColumnNr = pColumnIx.ToString();
            ecRow.Font = converter.ConvertToString(pFont);
            // Colours are stored as signed ARGB text; Color.Red.ToArgb() is -65536, stored as
            // "-65536", and SetCellStyles turns it back with Color.FromArgb.
            ecRow.ForeColor = Convert.ToString(pForeColor.ToArgb());
            ecRow.BackColor = Convert.ToString(pBackColor.ToArgb());

            // The flag reflects the cell's type at the moment of saving.
            if (emailPhoneGrid.Rows[pRowIx].Cells[pColumnIx] is DataGridViewLinkCell) ecRow.IsWeblinkCell = true; else ecRow.IsWeblinkCell = false;
        }

        /// <summary> Cella kattintáskori eseménykezelője </summary>
        private void emailPhoneGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool hibaJelent = false;    // lehetséges mail-es hiba jelzése

            if (emailPhoneGrid.CurrentCell == null || emailPhoneGrid.CurrentRow.IsNewRow) return;

            int iRow = emailPhoneGrid.CurrentRow.Index;
            int iCol = emailPhoneGrid.CurrentCell.ColumnIndex;
            string s = emailPhoneGrid.Rows[iRow].Cells[iCol].Value.ToString();

            try
            {
                if (emailPhoneGrid.Rows[iRow].Cells[iCol] is DataGridViewLinkCell)
                {
                    // The address is checked again on each click, so a link cell whose text was
                    // later changed to a non-web value does nothing.
                    if (Uri.TryCreate(s, UriKind.RelativeOrAbsolute, out uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps))
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo(s);
                        Process.Start(startInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                if (hibaJelent)
                {
                    CMessageBox.Show(true, "Nem található az elepértelmezett levelező program");
                }
                else CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary> Email cím ellenprzése </summary>
        bool IsValidEmail(string email)
        {
            string trimmedEmail = email.Trim();

            if (trimmedEmail.EndsWith("."))
            {
                return false;
            }

            try
            {
                var address = new MailAddress(email);
                return address.Address == trimmedEmail;
            }
            catch
            {
                return false;
            }
        }

        /// <summary> Ingyenes használat miatt megadott sorok ellenőrzése </summary>
        private void emailPhoneGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only warns and does not block the row. Example: with MaxRow 20 and LicfileStatus not
            // 1, entering index 20 (the 21st row) or any later row shows the message.
            if (e.RowIndex > LicenceInfo.MaxRow-1 && LicenceInfo.LicfileStatus != 1)
            {
                CMessageBox.Show(true, string.Format("Nem regisztrált esetben csak {0} sor hozható létre!", LicenceInfo.MaxRow.ToString()));
            }
        }

        /// <summary>Print the file.</summary>
        private void printBtn_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            // Printer settings chosen in the dialog go into printDocument.
            pd.Document = printDocument;

            if (pd.ShowDialog() == DialogResult.OK)
            {
                GetFontType gfType = new GetFontType();
                gfType.ShowDialog();

                if (gfType.IsOk)
                {
                    // An empty font name keeps the previous print font; the size is used only
                    // together with a name.
                    if (gfType.FontType.Length > 0) font = new Font(gfType.FontType, gfType.FontSize);
                }
                gfType.Dispose();

                // Calls printDocument_PrintPage once for each page.
                printDocument.Print();
            }
        }

        /// <summary> Táblázat tartalmának nyomtatása </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawing starts at 50,50 and each line is 20 units below the last; x moves by each
            // grid column's width, so printed columns keep the on-screen widths, and text isn't
            // clipped at the column edge.
            int x = 50; int y = 50; int offset = 20;
            Brush brush = Brushes.Black;

            // A fejlécelemek kiiratása
            foreach (DataGridViewColumn col in emailPhoneGrid.Columns)
            {
                // Each page call starts by drawing the header, so it repeats on every page.
                e.Graphics.DrawString(col.HeaderText, font, brush, x, y);
                x += col.Width;
            }

            y += offset;
            x = 50;

            // A cellák adatainak kiiratása
            while (currentRow < emailPhoneGrid.Rows.Count)
            {
                DataGridViewRow row = emailPhoneGrid.Rows[currentRow];

                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells with a null Value, such as those of the new-row placeholder, draw
                    // nothing but still move x.
                    if (cell.Value != null)
                    {
                        e.Graphics.DrawString(cell.Value.ToString(), font, brush, x, y);
                    }
                    x += cell.OwningColumn.Width;
                }

                y += offset;
                x = 50;
                currentRow++;

                // A sor elérte az oldal határát, folytatás a következő oldalon
                if (currentRow < emailPhoneGrid.Rows.Count && y + offset > e.MarginBounds.Bottom)
                {
                    // Example: with MarginBounds.Bottom 1000, rows start at y 70; after 46 rows y
                    // is 990 and 990 + 20 exceeds 1000, so 46 rows fit on the first page when more
                    // rows remain.
                    e.HasMorePages = true;
                    return;
                }
            }

            // Reset so the next print job starts again at row 0.
            currentRow = 0;
            e.HasMorePages = false;
        }

        /// <summary> Adattábla tartalmának nyomtatása </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Font printFont = new Font("Arial", 12);
            float lineHeight = printFont.GetHeight(e.Graphics) + 4;
            float x = 50;
            float y = 50;

            // Fejlécmezők kiíratása
            foreach (DataColumn col in cEmailPhoneDataSet.EmailPhone.Columns)
            {
                e.Graphics.DrawString(col.ColumnName, printFont, Brushes.Black, x, y);
                x += 150;
            }

            y += lineHeight;
            x = 50;

            // Adatok kiíratása 
            while (currentRow < cEmailPhoneDataSet.EmailPhone.Rows.Count)
            {
                foreach (object field in cEmailPhoneDataSet.EmailPhone.Rows[currentRow].ItemArray)
                {
                    e.Graphics.DrawString(field.ToString(), printFont, Brushes.Black, x, y);
                    x += 150;
                }
                currentRow++;
                x = 50;
                y += lineHeight;

                if (currentRow < cEmailPhoneDataSet.EmailPhone.Rows.Count && y > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
            }
            currentRow = 0;
            e.HasMorePages = false;
        }
    }
}
