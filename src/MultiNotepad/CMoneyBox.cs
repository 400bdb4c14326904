/*
 * Keeps a dated ledger of income and outcome rows in a grid bound to a typed table, with a type
 * combo column fed by a separate cash-flow type table. Rows arrive through the MoneyTable setter,
 * through import from a CSV or TXT file, or by editing the grid. The date boxes and the month
 * counter set a row filter on the binding source (SelectCashflowItems). The date boxes and the
 * type combo also drive the totals in the bottom panel (CalcSumValue), and amount edits recompute
 * those totals too. Load must run first: it sets new-row defaults, fills the range with the
 * current month and hooks the print handler, whose currentRow field carries the position from page
 * to page.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing.Printing;

namespace MultiNotepad
{
    public partial class CMoneyBox : UserControl
    {
        /// <summary>
        /// The getter hands out the dataset's own table. The setter appends rather than replaces:
        /// each source row is copied field by field into a new typed row. The source must have
        /// Date, Name, Income, Outcome, InOutType and Note columns, or the indexer throws. Id is
        /// not copied. ToString turns DBNull into an empty string.
        /// </summary>
        public DataTable MoneyTable
        {
            get { return cMoneyBoxDataSet.MoneyTable; }
            set
            {
                foreach (DataRow r in value.Rows)
                {
                    CMoneyBoxDataSet.MoneyTableRow newRow = cMoneyBoxDataSet.MoneyTable.NewMoneyTableRow();
                    newRow.Date = r["Date"].ToString();
                    newRow.Name = r["Name"].ToString();
                    newRow.Income = r["Income"].ToString();
                    newRow.Outcome = r["Outcome"].ToString();
                    try
                    {
                        // Convert.ToInt32 throws on DBNull or non-numeric text, so a missing or
                        // bad type becomes -1, the same marker that import uses for a row without
                        // a type.
                        newRow.InOutType = Convert.ToInt32(r["InOutType"]);
                    }
                    catch
                    {
                        newRow.InOutType = -1;
                    }
                    newRow.Note = r["Note"].ToString();
                    cMoneyBoxDataSet.MoneyTable.AddMoneyTableRow(newRow);

                }
            }
        }
        /// <summary>
        /// Both consumers of the type table are unbound while it is cleared and refilled, then
        /// bound again with their display and value members. Only Name is copied, so each type gets
        /// whatever Id the typed table assigns. Grid rows refer to types by that Id.
        /// </summary>
        public DataTable CashflowType
        {
            get { return multiNoteDataSet.CashflowType; }
            set
            {
                inOutTypeColumn.DataSource = null;
                typeFilterCombo.DataSource = null;
                multiNoteDataSet.CashflowType.Clear();
                foreach (DataRow r in value.Rows)
                {
                    MultiNoteDataSet.CashflowTypeRow newRow = multiNoteDataSet.CashflowType.NewCashflowTypeRow();
                    newRow.Name = r["Name"].ToString();
                    multiNoteDataSet.CashflowType.AddCashflowTypeRow(newRow);
                    
                }
                inOutTypeColumn.DataSource = cashflowTypeBindingSource;
                inOutTypeColumn.DisplayMember = "Name";
                inOutTypeColumn.ValueMember = "Id";
                typeFilterCombo.DataSource = cashflowTypeBindingSource1;
                typeFilterCombo.DisplayMember = "Name";
                typeFilterCombo.ValueMember = "Id";

            }
        }

        /// <summary>
        /// Both getters parse the box text with the current culture and throw FormatException when
        /// the text is not a date, for example while a box is empty.
        /// </summary>
        public DateTime FromDate { get { return Convert.ToDateTime(fromDateEdit.Text); } }
        public DateTime ToDate { get { return Convert.ToDateTime(toDateEdit.Text); } }
        public Font GridFont
        {
            get { return moneyGrid.Font; }
        }

        /// <summary>
        /// Write-only. True sorts descending on the date column. False does nothing and leaves any
        /// existing order in place. Date is held as text (see the MoneyTable setter), so the order
        /// is that of the strings.
        /// </summary>
        public bool Sorting {
            set
            {
                if (value)
                {
                    moneyGrid.Sort(moneyGrid.Columns[dateColumn.Index], ListSortDirection.Descending);
                }
            }
        }

        /// <summary>
        /// The font given to every cell when binding completes. It is null until TextFont or one of
        /// the font menu items sets it; a null cell font falls back to the grid's inherited font.
        /// </summary>
        private Font mFont = null;
        public Font TextFont {
            get {
                return mFont; }
            set {
                mFont = value;
            } }

        /// <summary>
        /// Set by importBtn_Click from the file extension before any line is split.
        /// </summary>
        private string delimiter = string.Empty;

        private PrintDocument printDocument = new PrintDocument();
        /// <summary>
        /// Index of the next grid row to print. It survives between PrintPage calls so each page
        /// continues where the last one stopped, and it returns to 0 after the last page.
        /// </summary>
        private int currentRow = 0;
        /// <summary>
        /// The print font. printBtn_Click replaces it and the choice is kept for later prints.
        /// </summary>
        private Font font = new Font("Arial", 10);

        public CMoneyBox()
        {
            InitializeComponent();
        }

        private void CMoneyBox_Load(object sender, EventArgs e)
        {
            // New grid rows start with type 0 and today's date as text.
            cMoneyBoxDataSet.MoneyTable.InOutTypeColumn.DefaultValue = 0;
            cMoneyBoxDataSet.MoneyTable.DateColumn.DefaultValue = DateTime.Today.ToShortDateString();
            fromDateEdit.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToShortDateString();
            // The last day of the month is the first day of the next month minus one day. Taking
            // the year from the shifted date makes December roll into January of the next year.
            toDateEdit.Text = new DateTime(DateTime.Today.AddMonths(1).Year, DateTime.Today.AddMonths(1).Month, 1).AddDays(-1).ToShortDateString();
            // -1 means no type filter, so the first totals cover every type.
            typeFilterCombo.SelectedIndex = -1;
            SelectCashflowItems();
            CalcSumValue(typeFilterCombo.SelectedIndex);
            // Attached here, so the print handler is hooked when Load runs.
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
        }

        private void moneyGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind and applies TextFont to every cell, the new row included.
            for (int r = 0; r < moneyGrid.Rows.Count; r++)
            {
                for (int c = 0; c < moneyGrid.Columns.Count; c++)
                {
                    moneyGrid.Rows[r].Cells[c].Style.Font = TextFont;
                }
            }
        }

        private void importBtn_Click(object sender, EventArgs e)
        {
            bool isAdd = false;
            // Rows.Count includes the trailing new row, so the question is asked only when at
            // least one real row exists. The answer is gathered before the file is chosen, but
            // clearing waits until the file is open.
            if (moneyGrid.Rows.Count > 1)
            {
                if (CMessageBox.Show(false, "Meglévő adatokhoz hozzáfűzni?")) isAdd = true;
            }
            OpenFileDialog openDlg = new OpenFileDialog();
            if (openDlg.ShowDialog() != DialogResult.OK) return;
            // The test is an exact string match, so only lowercase .csv (semicolon) and .txt (tab)
            // extensions are accepted.
            if (Path.GetExtension(openDlg.FileName) == ".csv")
            {
                delimiter = ";";
            }
            else
            {
                if (Path.GetExtension(openDlg.FileName) == ".txt")
                {
                    delimiter = "\t";
                }
                else
                {
                    CMessageBox.Show(true, "Érvénytelen fájltípus!" + Environment.NewLine + "(TXT vagy CSV kiterjesztésű fájl szükséges)");
                    return;
                }
            }
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(openDlg.FileName);
                if (!isAdd) cMoneyBoxDataSet.MoneyTable.Clear(); 
                string tartalom = sr.ReadToEnd();
                // The text is split on Environment.NewLine, so the whole file becomes one line if
                // it uses a different line break.
                string[] Lines = Regex.Split(tartalom, Environment.NewLine);
                foreach (string line in Lines)
                {
                    // Skips empty lines such as the one after a final line break.
                    if (line.Length == 0) continue;
                    string[] tmp = line.Replace("\r\t","\n").Split(delimiter.ToCharArray());
                    // Fewer than two fields means a blank or foreign line, which is skipped. Lines
                    // with 2 or 3 fields still index tmp[2] and tmp[3]; the throw this causes skips
                    // the line in the check below. A line of four fields has no type.
                    if (tmp.Length < 2) continue;
                    // Validation only checks that the date and any amounts convert under the
                    // current culture; the original strings are stored, not the parsed values. For
                    // example, the fields date;Rent;;500;2;monthly give Name Rent, empty Income,
                    // Outcome 500, type 2 and note monthly.
                    try
                    {
                        //a dátum és amount-nak muszályosan meg kell felelni
                        Convert.ToDateTime(tmp[0]);
                        if (tmp[2].Length > 0) Convert.ToDecimal(tmp[2]);
                        if (tmp[3].Length > 0) Convert.ToDecimal(tmp[3]);

                    }
                    catch
                    {
                        //ha nem sikerult hopp
                        continue;
                    }
                    CMoneyBoxDataSet.MoneyTableRow newRow = cMoneyBoxDataSet.MoneyTable.NewMoneyTableRow();
                    newRow.Date = tmp[0];
                    newRow.Name = tmp[1];
                    newRow.Income = tmp[2];
                    newRow.Outcome = tmp[3];
                    // A type that is present but not a number throws here. That is outside the
                    // per-line check, so the outer catch stops the whole import; rows already
                    // added stay, and when not appending the old rows are already gone.
                    if (tmp.Length > 4 && tmp[4].Length > 0) newRow.InOutType = Convert.ToInt32(tmp[4]);
                    else newRow.InOutType = -1;
                    // Fields after the sixth are dropped, so a note that contains the delimiter is
                    // cut at it.
                    if (tmp.Length > 5) newRow.Note = tmp[5];
                    else newRow.Note = string.Empty;
                    cMoneyBoxDataSet.MoneyTable.AddMoneyTableRow(newRow);
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading or adding ends the loop; the message is shown and the
                // partial result is kept.
                CMessageBox.Show(true, ex.Message);
            }
            finally
            { if (sr != null) sr.Close(); }
            
        }

        private void clearBrowseBtn_Click(object sender, EventArgs e)
        {
            if (CMessageBox.Show(false, "Biztosan törölni az adatokat?"))
            {
                cMoneyBoxDataSet.MoneyTable.Clear();
            }
        }

        /// <summary>
        /// Hooked to both the grid and the control. Ctrl+Delete removes the current row; removing
        /// the new row throws, and the catch shows the message instead.
        /// </summary>
        private void CMoneyBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (moneyGrid.CurrentRow == null) return;
            try
            {
                //delete row
                if (e.Control && (e.KeyCode == Keys.Delete))
                {
                    moneyGrid.Rows.Remove(moneyGrid.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }

        }

        private void deleteRowBtn_Click(object sender, EventArgs e)
        {
            // Unlike Ctrl+Delete, this path checks for the new row before removing.
            if (moneyGrid.CurrentRow == null || moneyGrid.CurrentRow.IsNewRow) return;
            moneyGrid.Rows.Remove(moneyGrid.CurrentRow);
            
        }

        private void copyClipboardBtn_Click(object sender, EventArgs e)
        {
            using (StringWriter s = new StringWriter())
            {
                // The text always holds at least the header line break, so SetText never gets an
                // empty string. A clipboard failure is shown to the user.
                TxtExport(s, "\t");

                try
                {
                    Clipboard.SetText(s.ToString());
                }
                catch (Exception ex)
                {
                    CMessageBox.Show(true, "Hiba a műveletben" + Environment.NewLine + ex.Message);
                }
                s.Close();
            }
        }

        /// <summary>
        /// Writes one header line of visible column titles, then one line per data row, with
        /// colSeparator between cells and no quoting. FormattedValue is used, so the type column
        /// gives the type name rather than its Id, and the hidden Id column is left out. A
        /// separator inside a value will look like a cell break.
        /// </summary>
        internal void TxtExport(TextWriter tw, string colSeparator)
        {
            bool isFirst = true; //első oszlop elé nem kerül elválasztó
            //fejlécnevek kiirása, gyakorlatilag végigiterálok a columns-on
            foreach (DataGridViewColumn dc in moneyGrid.Columns)
            {
                if (!dc.Visible) continue; // -- ha nem látszik akkor ignoráljuk
                if (isFirst) isFirst = false; else tw.Write(colSeparator); //ha nem első akkor kirakjuk az elválasztót
                tw.Write(dc.HeaderText); //fejlécnév megírása
            }
            tw.WriteLine();
            //sorok kiirása, végigmegyek a rekordokon
            foreach (DataGridViewRow dr in moneyGrid.Rows)
            {
                if (dr.IsNewRow) continue; //ha a new sor akkor nem kell vele pakolni
                isFirst = true; //minden sor elején mindjárt az első cella
                foreach (DataGridViewColumn dc in moneyGrid.Columns) //végigiterálok a cellákon
                {
                    if (!dc.Visible) continue;
                    if (isFirst) isFirst = false; else tw.Write(colSeparator);
                    string str = string.Empty; //üres sztring, amibe konvertálom a tartalmat
                    object obj = dr.Cells[dc.Index].FormattedValue; //lementem a tartalmat 
                    if (obj != null)
                    {
                        if (obj is Image) //ha kép van benne
                        {
                            str = dr.Cells[dc.Index].ToolTipText; //kép esetén a cella tooltip szövege kerül ki
                        }
                        else
                        { //minden mást simán ki lehet szedni
                            str = obj.ToString();
                        }
                    }
                    // replace non-breaking space with normal space
                    str = str.Replace('\xA0', ' ');
                    tw.Write(str);
                }
                tw.WriteLine();
            }
        }

        /// <summary>
        /// Sums Income and Outcome of the grid rows whose date lies within the box range and, when
        /// a type index is given, whose type matches. The grid already holds only the rows that
        /// pass the binding-source date filter, so the range is applied on top of it. When either
        /// box is empty, a wide fixed bound stands in for it. When both boxes are filled but do not
        /// parse, the message is shown and the labels keep their old values.
        /// </summary>
        private void CalcSumValue(int pTypeFilter)
        {
            //datumok helyességének ellenörzése
            if (fromDateEdit.TextLength > 0 && toDateEdit.TextLength > 0)
            {
                try
                {
                    Convert.ToDateTime(fromDateEdit.Text);
                    Convert.ToDateTime(toDateEdit.Text);
                }
                catch
                {
                    CMessageBox.Show(true, "Dátumtartomány adatai nem értelmezhetők dátumként");
                    return;
                }
            }
            decimal totalIn = 0;
            decimal totalOut = 0;
            try
            {
                DateTime fromDate = new DateTime(2000, 1, 1);
                if (fromDateEdit.TextLength > 0) fromDate = Convert.ToDateTime(fromDateEdit.Text);

                DateTime toDate = new DateTime(2999, 1, 1);
                if (toDateEdit.TextLength > 0) toDate = Convert.ToDateTime(toDateEdit.Text);


                // Cells are read by position: 0 date, 2 income, 3 outcome, 4 type, so moving grid
                // columns changes what is summed. Stopping at Count - 1, together with the
                // IsNewRow test, keeps the trailing new row out.
                for (int r = 0; r < moneyGrid.Rows.Count - 1; r++)
                {
                    //utolsó üres sor ne vegyük figyelembe !!!
                    if (moneyGrid.Rows[r].IsNewRow) continue;

                    if (pTypeFilter == -1)
                    {
                        // An unparsable date cell throws here, and the outer catch reports it; no
                        // label is updated then.
                        if (Convert.ToDateTime(moneyGrid.Rows[r].Cells[0].Value) >= fromDate
                        && Convert.ToDateTime(moneyGrid.Rows[r].Cells[0].Value) <= toDate)
                        {
                            // DBNull.ToString gives an empty string, which MakeSum counts as 0.
                            totalIn += MakeSum(moneyGrid.Rows[r].Cells[2].Value.ToString());
                            totalOut += MakeSum(moneyGrid.Rows[r].Cells[3].Value.ToString());
                        }
                    }
                    else
                    {
                        //ezek a cashflowTypes táblánék id-ja (megidézi) hozzá képest
                        if (!(moneyGrid.Rows[r].Cells[4].Value is int) ||
                        (int)moneyGrid.Rows[r].Cells[4].Value != pTypeFilter + 1) continue;
                        if (Convert.ToDateTime(moneyGrid.Rows[r].Cells[0].Value) >= fromDate
                        && Convert.ToDateTime(moneyGrid.Rows[r].Cells[0].Value) <= toDate)
                        {
                            totalIn += MakeSum(moneyGrid.Rows[r].Cells[2].Value.ToString());
                            totalOut += MakeSum(moneyGrid.Rows[r].Cells[3].Value.ToString());
                        }
                    }
                }
                inAmountLabel.Text = totalIn.ToString();
                outAmountLabel.Text = totalOut.ToString();
                // For example, income 1000 and outcome 1250 show -250 in red; zero or more shows
                // green.
                balanceAmountLabel.Text = (totalIn - totalOut).ToString();
                if (totalIn - totalOut < 0) balanceAmountLabel.ForeColor = Color.Red;
                else
                    balanceAmountLabel.ForeColor = Color.Green;
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, "Hibás adatok miatt az összesítés nem végezhető el" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Empty text and text that does not convert under the current culture both count as 0, so
        /// a badly formatted amount adds nothing and raises no message.
        /// </summary>
        private decimal MakeSum(string pAmount)
        {
            if (pAmount.Length == 0) return 0;
            try
            {
                return Convert.ToDecimal(pAmount);
            }
            catch
            {
                return 0;
            }
        }

        private void moneyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (row -1) are ignored. Only the income (2) and outcome (3) columns
            // react.
            if (e.RowIndex < 0) return;
            try
            {
                switch (e.ColumnIndex)
                {
                    case 2:
                        try
                        {
                            // Only non-empty string values are test-converted; DBNull and other
                            // types pass straight on to the checks.
                            if (moneyGrid.Rows[e.RowIndex].Cells[2].Value is string
                       && moneyGrid.Rows[e.RowIndex].Cells[2].Value.ToString().Length > 0)
                            {
                                Convert.ToDecimal(moneyGrid.Rows[e.RowIndex].Cells[2].Value);
                            }
                            CheckInOut(e.RowIndex, e.ColumnIndex);
                            CalcSumValue(typeFilterCombo.SelectedIndex);
                        }
                        catch
                        {
                            // Setting the cell to empty raises this event again. The empty value
                            // passes, so that inner run calls CheckInOut and recomputes the
                            // totals.
                            CMessageBox.Show(true, "Hibás szám adat");
                            // After a bad amount, the amount cell that was edited is cleared.
                            moneyGrid.Rows[e.RowIndex].Cells[2].Value = string.Empty;
                        }
                        break;
                    case 3:
                        try
                        {
                            if (moneyGrid.Rows[e.RowIndex].Cells[3].Value is string
                        && moneyGrid.Rows[e.RowIndex].Cells[3].Value.ToString().Length > 0)
                            {
                                Convert.ToDecimal(moneyGrid.Rows[e.RowIndex].Cells[3].Value);
                            }
                            CheckInOut(e.RowIndex, e.ColumnIndex);
                            CalcSumValue(typeFilterCombo.SelectedIndex);
                        }
                        catch
                        {
                            CMessageBox.Show(true, "Hibás szám adat");
                            // Same recovery as for income: the bad outcome is cleared, which
                            // triggers a new pass with an empty value.
                            moneyGrid.Rows[e.RowIndex].Cells[3].Value = string.Empty;
                        }
                        break;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// A row may hold an income or an outcome, not both. When both are non-empty strings, the
        /// cell just edited is cleared and the other is kept: with income 100 present, typing 40 as
        /// outcome clears the 40. The clear raises CellValueChanged again.
        /// </summary>
        private void CheckInOut(int pRowIndex, int pColumnIndex)
        {
            if (moneyGrid.Rows[pRowIndex].Cells[2].Value is string
                        && moneyGrid.Rows[pRowIndex].Cells[2].Value.ToString().Length > 0
                        && moneyGrid.Rows[pRowIndex].Cells[3].Value is string
                        && moneyGrid.Rows[pRowIndex].Cells[3].Value.ToString().Length > 0)
            {
                CMessageBox.Show(true, "Egy sorban nem lehet kiadás és bevétel egyszerre");
                moneyGrid.Rows[pRowIndex].Cells[pColumnIndex].Value = string.Empty;
            }
        }

        private void moneyGrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only the date column of a real row is normalized, through the same shorthand rules
            // as the date boxes.
            if (moneyGrid.CurrentRow.IsNewRow) return;
            if (e.ColumnIndex != 0) return;
                moneyGrid.CurrentRow.Cells[0].Value = CheckDateTime(moneyGrid.CurrentRow.Cells[0].Value.ToString());
                // An empty result, from blank input or a rejected date, falls back to today,
                // stored as a DateTime rather than as short date text.
                if (moneyGrid.CurrentRow.Cells[0].Value.ToString().Length == 0)
                {
                    moneyGrid.CurrentRow.Cells[0].Value = DateTime.Today;
                }
        }

        private void toDateBtn_Click(object sender, EventArgs e)
        {
            string dateCha = GetDate();
            // GetDate returns the full date-time text. Keeping the first ten characters keeps the
            // date part when the short date is ten characters long. An empty result from a
            // cancelled dialog leaves the box alone, but the filter and totals are still
            // recomputed.
            if (dateCha.Length > 10) dateCha = dateCha.Substring(0, 10);
            if (dateCha.Length > 0) toDateEdit.Text = dateCha;
            SelectCashflowItems();
            CalcSumValue(typeFilterCombo.SelectedIndex);
        }

        private void fromDateBtn_Click(object sender, EventArgs e)
        {
            string dateCha = GetDate();
            // Same as toDateBtn_Click, for the start of the range.
            if (dateCha.Length > 10) dateCha = dateCha.Substring(0, 10);
            if (dateCha.Length > 0) fromDateEdit.Text = dateCha;
            SelectCashflowItems();
            CalcSumValue(typeFilterCombo.SelectedIndex);
        }

        private void toDateEdit_Leave(object sender, EventArgs e)
        {
            if (toDateEdit.Text.Length == 0) return;
            // Typed shorthand is expanded by CheckDateTime. A rejected date empties the box, and
            // that removes the date filter, which needs ten characters in both boxes. Totals are
            // not recomputed here.
            toDateEdit.Text = CheckDateTime(toDateEdit.Text);
            try
            {
                SelectCashflowItems();
            }
            catch (Exception)
            { }
        }

        private void fromDateEdit_Leave(object sender, EventArgs e)
        {
            if (fromDateEdit.Text.Length == 0) return;
            // Same as toDateEdit_Leave, for the start of the range.
            fromDateEdit.Text = CheckDateTime(fromDateEdit.Text);
            try
            {
                SelectCashflowItems();
            }
            catch (Exception)
            { }
        }

        private void moneyGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shared by the toolbar menu and the grid context menu. Like the other date shortcuts, it
        /// acts only when the current cell is in the date column and writes short date text.
        /// </summary>
        private void todayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            moneyGrid.CurrentRow.Cells[0].Value = DateTime.Today.ToShortDateString();
        }

        private void yesterdayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            moneyGrid.CurrentRow.Cells[0].Value = DateTime.Today.AddDays(-1).ToShortDateString();
        }

        private void dayAfterBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            moneyGrid.CurrentRow.Cells[0].Value = DateTime.Today.AddDays(1).ToShortDateString();
        }

        private void calendarBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            string dateChanged = GetDate();
            // The picked text is parsed back and reformatted, which drops the time part.
            if (dateChanged.Length > 0) moneyGrid.CurrentRow.Cells[0].Value = Convert.ToDateTime(dateChanged).ToShortDateString();
        }

        private void monthFirstDayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToShortDateString();
        }

        private void monthLastDayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            // First day of next month minus one day, so it gives the 30th, the 31st or the last
            // day of February as needed.
            moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.AddMonths(1).Year, DateTime.Today.AddMonths(1).Month, 1).AddDays(-1).ToShortDateString();
        }

        private void quarterFirstDayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            // Months 1 to 3 give January 1, 4 to 6 April 1, 7 to 9 July 1, and the rest October 1.
            // In August, for example, the cell becomes July 1 of this year.
            if (DateTime.Today.Month < 4)
            {
                moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 1, 1).ToShortDateString();
            }
            else
            {
                if (DateTime.Today.Month > 3 && DateTime.Today.Month < 7)
                {
                    moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 4, 1).ToShortDateString();
                }
                else
                {
                    if (DateTime.Today.Month > 6 && DateTime.Today.Month < 10)
                    {
                        moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 7, 1).ToShortDateString();
                    }
                    else
                    {
                        moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 10, 1).ToShortDateString();
                    }
                }
            }
            // Commits the pending edit so the new value reaches the bound row.
            moneyGrid.EndEdit();
        }

        private void quarterLastDayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            // Quarter ends use fixed day numbers (31, 30, 30, 31), which are valid in every year.
            if (DateTime.Today.Month < 4)
            {
                moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 3, 31).ToShortDateString();
            }
            else
            {
                if (DateTime.Today.Month > 3 && DateTime.Today.Month < 7)
                {
                    moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 6, 30).ToShortDateString();
                }
                else
                {
                    if (DateTime.Today.Month > 6 && DateTime.Today.Month < 10)
                    {
                        moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 9, 30).ToShortDateString();
                    }
                    else
                    {
                        moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 12, 31).ToShortDateString();
                    }
                }
            }
        }

        private void yearFirstDayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 1, 1).ToShortDateString();
        }

        private void yearLastDayBtn_Click(object sender, EventArgs e)
        {
            if (!IsDateCell()) return;
            moneyGrid.CurrentRow.Cells[0].Value = new DateTime(DateTime.Today.Year, 12, 31).ToShortDateString();
        }

        /// <summary>
        /// Shows the date picker modally, starting at today. Time is read after Dispose. The result
        /// is the picked value's text, or empty when Time is null or when anything fails; each
        /// caller treats empty as no change.
        /// </summary>
        string GetDate()
        {
            try
            {
                DateTimeControl dateCtr = new DateTimeControl(DateTime.Today);
                dateCtr.ShowDialog();
                dateCtr.Dispose();
                if (dateCtr.Time != null)
                {
                    return dateCtr.Time.ToString();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
                return string.Empty;
            }

        }

        private bool IsDateCell()
        {
            // The date shortcuts act only when the current cell is in column 0 of a row.
            if (moneyGrid.CurrentRow.Index < 0) return false;
            if (moneyGrid.CurrentCell.ColumnIndex != 0) return false;
            return true;
        }

        /// <summary>
        /// Sets the binding source filter, so the grid shows only rows whose Date text falls
        /// between the two boxes. When either box has fewer than ten characters, the filter becomes
        /// empty and every row shows. Because Date is text, the comparison is between strings.
        /// </summary>
        private void SelectCashflowItems()
        {
            string dateFilter = string.Empty;
            try
            {
                if (fromDateEdit.TextLength >= 10 && toDateEdit.TextLength >= 10)
                {
                    string dateParam = "Date >= '{0}' AND Date < '{1}'";
                    string fromFilterDate = fromDateEdit.Text.Substring(0, 10);
                    DateTime toFilterDate = Convert.ToDateTime(toDateEdit.Text);
                    // The end day is made exclusive by adding one day: an end box holding some day
                    // D yields Date < (D + 1), so rows dated D itself still show.
                    toFilterDate = toFilterDate.AddDays(1);
                    dateFilter = string.Format(dateParam, fromFilterDate,
                    toFilterDate.ToString().Substring(0, 10));
                }
                moneyTableBindingSource.Filter = dateFilter;
            }
            catch (Exception ex)
            {
                // A date that does not parse leaves the previous filter in place.
                CMessageBox.Show(true, ex.Message);
            }


        }

        private void setTableStyleBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts at TextFont. On OK the chosen font goes to each existing cell.
                // mFont is assigned even on cancel, taking the dialog's font; the next binding
                // pass then applies mFont to all rows again.
                FontDialog fDg = new FontDialog();
                fDg.Font = TextFont;
                if (fDg.ShowDialog() == DialogResult.OK)
                {
                    for (int r = 0; r < moneyGrid.Rows.Count; r++)
                    {
                        for (int c = 0; c < moneyGrid.Columns.Count; c++)
                        {
                            moneyGrid.Rows[r].Cells[c].Style.Font = fDg.Font;
                        }
                    }
                }
                mFont = fDg.Font;
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        private void setTableDefaultBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets each cell to the grid's own font and stores that font as TextFont, so
                // later rebinds keep the default.
                for (int r = 0; r < moneyGrid.Rows.Count; r++)
                {
                    for (int c = 0; c < moneyGrid.Columns.Count; c++)
                    {
                        moneyGrid.Rows[r].Cells[c].Style.Font = moneyGrid.Font;
                    }
                }
                mFont = moneyGrid.Font;
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

        /// <summary>
        /// Having a handler suppresses the grid's default error dialog, so conversion and commit
        /// errors in cells raise no message.
        /// </summary>
        private void moneyGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //hibák lekezelése
        }

        private void monthEdit_ValueChanged(object sender, EventArgs e)
        {
            // A value of N moves the start box to the first day of the month N - 1 months back: 1
            // gives this month, 3 gives the month two months earlier. The end box is unchanged,
            // and only the filter is recomputed, not the totals.
            int addMonths = (int)monthEdit.Value - 1;
            fromDateEdit.Text = new DateTime(DateTime.Today.Year,
                DateTime.Today.Month, 1).AddMonths(addMonths * -1).ToShortDateString();
            SelectCashflowItems();
        }

        private void typeFilterCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type choice does not filter grid rows; it only narrows the totals.
            SelectCashflowItems();
            CalcSumValue(typeFilterCombo.SelectedIndex);
        }

        /// <summary>
        /// Expands typed shorthand by length, relative to today: 1 or 2 digits give that day of the
        /// current month, 3 give M plus DD, 4 give MM plus DD, 6 give YYMMDD in the 2000s (991231
        /// means day 31, month 12, year 2000 + 99), and 8 give YYYYMMDD. Any other length must
        /// parse as a date and is returned as typed. Empty input returns empty. A value that is out
        /// of range or not a number, such as 32 as a day, shows a message and returns empty.
        /// </summary>
        private string CheckDateTime(string pDate)
        {
            DateTime currDate = DateTime.Today;
            try
            {
                switch (pDate.Length)
                {
                    case 0:
                        return string.Empty;
                    case 1:
                        return new DateTime(currDate.Year, currDate.Month, Convert.ToInt32(pDate)).ToShortDateString();
                    case 2:
                        return new DateTime(currDate.Year, currDate.Month, Convert.ToInt32(pDate)).ToShortDateString();
                    case 3:
                        return new DateTime(currDate.Year, Convert.ToInt32(pDate.Substring(0, 1)),
                            Convert.ToInt32(pDate.Substring(1, 2))).ToShortDateString();
                    case 4:
                        return new DateTime(currDate.Year, Convert.ToInt32(pDate.Substring(0, 2)),
                            Convert.ToInt32(pDate.Substring(2, 2))).ToShortDateString();
                    case 6:
                        return new DateTime(2000 + Convert.ToInt32(pDate.Substring(0, 2)), Convert.ToInt32(pDate.Substring(2, 2)),
                           Convert.ToInt32(pDate.Substring(4, 2))).ToShortDateString();
                    case 8:
                        return new DateTime(Convert.ToInt32(pDate.Substring(0, 4)), Convert.ToInt32(pDate.Substring(4, 2)),
                           Convert.ToInt32(pDate.Substring(6, 2))).ToShortDateString();
                    default:
                        currDate = Convert.ToDateTime(pDate);
                        return pDate;
                }
            }
            catch
            {
                CMessageBox.Show(true, "Hibás dátum érték");
                return string.Empty;
            }
        }

        private void moneyGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            //limits ha nincs licence
            if (e.RowIndex > LicenceInfo.MaxRow - 1 && LicenceInfo.LicfileStatus != 1)
            {
                CMessageBox.Show(true, string.Format("Nem regisztrált esetben csak {0} sor hozható létre!", LicenceInfo.MaxRow.ToString()));
            }
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            PrintDialog printDlg = new PrintDialog();

            // Set the Document property to the PrintDocument for 
            // which the PrintPage Event has been handled. To display the
            // dialog, either this property or the PrinterSettings property 
            // must be set 
            printDlg.Document = printDocument;

            if (printDlg.ShowDialog() == DialogResult.OK)
            {
                // The font question comes after the printer is chosen. A cancelled or empty answer
                // keeps the previous print font.
                GetFontType fontDlg = new GetFontType();
                fontDlg.ShowDialog();
                if (fontDlg.IsOk && fontDlg.FontType.Length > 0)
                    font = new Font(fontDlg.FontType, fontDlg.FontSize);
                fontDlg.Dispose();
                // Print raises PrintPage once per page until HasMorePages is false.
                printDocument.Print(); // Print the content
            }
        }

        /// <summary>
        /// Draws every column header, hidden ones included, at fixed 50-unit margins, then raw cell
        /// values row by row at a fixed 20-unit step whatever the font size. The type column
        /// therefore prints its Id, not its name. Each page repeats the headers and continues from
        /// currentRow.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {

            int xLeft = 50; // Left margin
            int yTop = 50; // Top margin
            int rowH = 20; // Row height
            Brush brush = Brushes.Black; // Color for text

            //Print Headers
            foreach (DataGridViewColumn dc in moneyGrid.Columns)
            {
                e.Graphics.DrawString(dc.HeaderText, font, brush, xLeft, yTop);
                xLeft += dc.Width; // Move to the right by the width of the datagrid column
            }

            yTop += rowH;
            xLeft = 50; // Reset to the left margin to begin printing the column content
            // Print Rows
            while (currentRow < moneyGrid.Rows.Count)
            {
                //Print the content of each cell to the right by the width of the Column

                DataGridViewRow dgRow = moneyGrid.Rows[currentRow];

                foreach (DataGridViewCell dgCell in dgRow.Cells)
                {
                    if (dgCell.Value != null)
                    {
                        e.Graphics.DrawString(dgCell.Value.ToString(), font, brush, xLeft, yTop);
                    }

                    xLeft += dgCell.OwningColumn.Width; // Move to the right by the width of the datagrid column
                }
                yTop += rowH; // Move the top margin to the height of the row
                xLeft = 50; // Reset to the left margin to begin printing the next line
                currentRow++;


                // A page break happens when more rows remain and the next row would end below the
                // margin. With MarginBounds.Bottom at 1000, rows start at 70 and the last one on
                // the page is drawn at 970, so 46 rows fit.
                if (currentRow < moneyGrid.Rows.Count && (yTop + rowH) > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
            }
            // This will reset the page so that iter can print again from page 1 if needed.
            currentRow = 0;
            e.HasMorePages = false;

        }
    }
}
