/*
 * Shows a password list (place, identifier, login, password, note) in a grid that is bound through
 * a binding source to the PasswordTable of a typed data set, and keeps per-cell font and colour
 * overrides in that set's PasswordCell table. Each style change goes through SetFont, SetColor,
 * SetBackColor or SetDefault, which set the cell's own Style and then record or remove the
 * matching PasswordCell row. SetCellStyles replays that table onto the grid after every data
 * binding. Rows can come from a semicolon-separated .csv or tab-separated .txt import and leave as
 * tab-separated text on the clipboard. Entering a row past the licence's row limit only shows a
 * message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MultiNotepad
{
	public partial class CPassword : UserControl
	{
		public CPassword()
		{
			// Builds the grid, menus, binding source and data set declared in the designer part;
			// every other member here relies on those fields existing.
			InitializeComponent();
		}
		
		/// <summary>
		/// Gives the grid font's style flags as text, e.g. "Regular", or "Bold, Italic" when both
		/// flags are set.
		/// </summary>
		public string DefaultStyle
		{
			get {
				return passwordGrid.Font.Style.ToString();
			}
		}
		/// <summary>
		/// The getter hands out the live table, so changes made by the caller reach the grid
		/// through the binding source.
		/// </summary>
		public DataTable PasswordTable
		{
			get{
				return cPasswordDataSet.PasswordTable;
			}
			set{
				// Copies the five named columns of every incoming row as strings and appends them;
				// rows already in the table stay, and a missing column name in the source throws.
				foreach (DataRow passwordTableRow in value.Rows)
                {
                    CPasswordDataSet.PasswordTableRow row = cPasswordDataSet.PasswordTable.NewPasswordTableRow();
                    row.Name = passwordTableRow["Name"].ToString();
                    row.Login = passwordTableRow["Login"].ToString();
                    row.Password = passwordTableRow["Password"].ToString();
                    row.Note = passwordTableRow["Note"].ToString();
                    row.Identifier = passwordTableRow["Identifier"].ToString();
                    cPasswordDataSet.PasswordTable.AddPasswordTableRow(row);
                }
			}
		}
		/// <summary>
		/// Holds one row per styled cell, keyed by grid row index and column index stored as text.
		/// </summary>
		public DataTable PasswordCell {
			get {
				return cPasswordDataSet.PasswordCell;
			}
			set
			{
				// Unlike the PasswordTable setter, this one replaces the stored styles, so loading
				// styles twice does not duplicate entries.
				cPasswordDataSet.PasswordCell.Clear();
                foreach (DataRow passwordCellRow in value.Rows)
                {
                    CPasswordDataSet.PasswordCellRow row = cPasswordDataSet.PasswordCell.NewPasswordCellRow();
                    row.RowNr = passwordCellRow["RowNr"].ToString();
                    row.ColumnNr = passwordCellRow["ColumnNr"].ToString();
                    row.Font = passwordCellRow["Font"].ToString();
                    row.ForeColor = passwordCellRow["ForeColor"].ToString();
                    row.BackColor = passwordCellRow["BackColor"].ToString();
                    cPasswordDataSet.PasswordCell.AddPasswordCellRow(row);
                }
			}
		}
		/// <summary>
		/// The grid's own font, which is the fallback whenever a cell has no font of its own.
		/// </summary>
		public Font GridFont
		{
			get{
				return passwordGrid.Font;
			}
		}

		private Font mFont = null;
		/// <summary>
		/// Table-wide text font applied to every cell by SetCellStyles; it stays null until the
		/// table-style actions set it, and a null cell font makes the cell inherit the grid's font.
		/// </summary>
		public Font TextFont
		{
			get{
				return mFont;
			}
			set{
				mFont = value;
			}

		}
		/// <summary>
		/// Shared scratch results of the last PasswordCell lookup, reused by SetCellStyles,
		/// SaveChanges and the table-style handlers.
		/// </summary>
		private DataRow[] dtRow = null;
		private CPasswordDataSet.PasswordCellRow row = null;
		/// <summary>
		/// Turns a Font into text and back, e.g. "Arial, 10pt, style=Bold", so fonts can be kept as
		/// strings in PasswordCell.
		/// </summary>
		TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
		/// <summary>
		/// Set by importBtn_Click from the file extension just before it splits lines.
		/// </summary>
		string delimiter = string.Empty;
		private void CPassword_Load(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// Rebinding discards per-cell styles, so they are reapplied each time binding completes.
		/// </summary>
		private void passwordGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			
			SetCellStyles();
		}
		/// <summary>
		/// First gives every cell TextFont, then overrides the cells that have a stored record with
		/// its back colour, fore colour and font; any failure, such as a non-numeric colour, stops
		/// the whole pass and shows the message.
		/// </summary>
		private void SetCellStyles()
		{
			try
			{
				for (int f = 0; f < passwordGrid.Rows.Count; f++)
				{
					for (int c = 0; c < passwordGrid.Columns.Count; c++)
					{
						passwordGrid.Rows[f].Cells[c].Style.Font = TextFont;
					}
					for (int c = 0; c < passwordGrid.Columns.Count; c++)
					{
						// Looks up by grid position, so styles stay attached to an index rather
						// than to the data; after a row is removed, the styles of the rows below
						// it sit one row too low.
						dtRow = cPasswordDataSet.PasswordCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", f.ToString(), c.ToString()));
						if (dtRow.Length > 0)
						{
							// Colours are stored as signed ARGB integers; for example Color.Red is
							// kept as "-65536", and FromArgb(-65536) gives red again.
							passwordGrid.Rows[f].Cells[c].Style.BackColor = Color.FromArgb(Convert.ToInt32(dtRow[0]["BackColor"].ToString()));
							passwordGrid.Rows[f].Cells[c].Style.ForeColor = Color.FromArgb(Convert.ToInt32(dtRow[0]["ForeColor"].ToString()));
							passwordGrid.Rows[f].Cells[c].Style.Font = (Font)converter.ConvertFromString(dtRow[0]["Font"].ToString());
						}
					}
				}
			}
			catch (Exception x)
			{
				CMessageBox.Show(true, x.Message);
			}
		}
		#region Menu
		/// <summary>
		/// Fájl importálása
		/// </summary>
		private void importBtn_Click(object sender, EventArgs e)
		{
			// Decides whether imported rows are added to the current ones; when false, the table
			// is cleared after the file has been opened.
			bool hozzafuz = false;
			// Show with false is used as a yes/no question whose result gates the step.
			if (!CMessageBox.Show(false, "Jelszó adatok import művelet indulhat?")) return;

			if (CMessageBox.Show(false,"Meglévő adatokhoz hozzáfűzni?")) hozzafuz = true;
			OpenFileDialog of = new OpenFileDialog();
            if (of.ShowDialog() == DialogResult.OK)
            {
            	// The extension comparison is case-sensitive, so a file ending in ".CSV" or ".TXT"
            	// is rejected with the message below.
            	if(Path.GetExtension(of.FileName)==".csv")
            	{
            		delimiter = ";";
            	}
            	else
            	{
            		if(Path.GetExtension(of.FileName)==".txt")
            		{
            			delimiter = "\t";
            		}
            		else
            		{
            			CMessageBox.Show(true, "Érvénytelen fájltípus!"+System.Environment.NewLine+"(TXT vagy CSV kiterjesztésű fájl szüksééges)");
            			return;
            		}
            	}
            	StreamReader stream = null;
                try
                {
                	// Windows-1250 is read only when the box is ticked; otherwise StreamReader's
                	// default detection and encoding apply.
                	if(decodingCheckBox.Checked)
           			stream = new StreamReader(of.FileName, Encoding.GetEncoding(1250));
                	else
                	stream = new StreamReader(of.FileName);
	                // Only the password rows are cleared; the PasswordCell styles stay keyed to
	                // the old row positions.
	                if(!hozzafuz)
                    cPasswordDataSet.PasswordTable.Clear();
                    string welcome = stream.ReadToEnd();
                    // Splits on the platform newline, so on Windows a file with bare "\n" line
                    // ends arrives as one long line.
                    string[] items = Regex.Split(welcome, System.Environment.NewLine);
                    // When ticked, the first line that passes the empty and field-count checks is
                    // skipped as a header.
                    bool first = elsoSorFejlecCheckBox.Checked;
                    foreach (string text in items)
                    {
                        if (text.Length == 0)
                        {
                            continue;
                        }
                        // Splits on each delimiter character; for example "Bank;42;joe;pw" yields
                        // four fields with an empty note, and fields past the fifth are dropped.
                        string[] txt = text.Replace("\r\t", "\n").Split(delimiter.ToCharArray());
                        // Lines with fewer than four fields are skipped silently and do not
                        // consume the header flag.
                        if (txt.Length < 4)
                            continue;
						if(text=="")
							continue; 
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            CPasswordDataSet.PasswordTableRow row = cPasswordDataSet.PasswordTable.NewPasswordTableRow();
                            row.Name = txt[0];
                            row.Identifier = txt[1];
                            row.Login = txt[2];
                            row.Password = txt[3];
                            row.Note = txt.Length > 4 ? txt[4] : string.Empty;
                            cPasswordDataSet.PasswordTable.AddPasswordTableRow(row);
                        }
                    }
                }
                catch (Exception exceptionMsg)
                {
                    // Rows added before the failing line stay in the table.
                    CMessageBox.Show(true,exceptionMsg.Message);
                    return;
                }
                finally
                {
                	// Closes the file on every path, including the early return from the catch.
                	if (stream != null)
                		stream.Close();
                }
			}
		}
		/// <summary>
		/// Az egész tábla törlése
		/// </summary>
		void clearBrowseBtn_Click(object sender, EventArgs e)
		{
			if (CMessageBox.Show(false, "Biztosan törölni az adatokat?"))
            {
                // Clearing both tables removes the data and all stored cell styles together, so no
                // style is left for rows that no longer exist.
                cPasswordDataSet.PasswordTable.Clear();
                cPasswordDataSet.PasswordCell.Clear();
            }
		}
		#endregion
		#region Grid pop-up menü
		/// <summary>
		/// Wired to both the grid and the control, so Ctrl+Del removes the current row wherever
		/// focus is; removing the uncommitted new row throws, and the catch turns that into a
		/// message.
		/// </summary>
		private void CPassword_KeyDown(object sender, KeyEventArgs e)
		{
			if (passwordGrid.CurrentRow == null)
                return;
            try
            {
                if (e.Control && e.KeyCode == Keys.Delete)
                {
                    passwordGrid.Rows.Remove(passwordGrid.CurrentRow);
                }
            }
            catch (Exception x)
            {
                CMessageBox.Show(true, x.Message);
            }
			
		}
		void deleteRowBtn_Click(object sender, EventArgs e)
		{
			// The placeholder row for new input cannot be removed, so it is excluded along with
			// the case of no current row.
			if ((passwordGrid.CurrentRow == null ||passwordGrid.CurrentRow.IsNewRow))
                return;
            passwordGrid.Rows.Remove(passwordGrid.CurrentRow);
		}
		void copyClipboardBtn_Click(object sender, EventArgs e)
		{
			// The writer collects the whole table as text first, so the clipboard is set only
			// once, after the full export has been built.
			using (StringWriter stmWriter = new StringWriter())
	        {
	            TxtExport(stmWriter, "\t");
	            try
            	{
                	Clipboard.SetText(stmWriter.ToString());
            	}
            	catch (Exception errMessage)
            	{
                	CMessageBox.Show(true,"Hiba a műveletben"+System.Environment.NewLine+errMessage.Message);
            	}
                stmWriter.Close();
	        }
		}
		/// <summary>
		/// Writes a header line of visible column titles, then one line per data row, separated by
		/// colSeparator; the hidden RowNr column is left out, so a full row has five fields and
		/// four separators.
		/// </summary>
		internal void TxtExport(TextWriter tw, string colSeparator)
		{
	        bool firstField = true;
	
	        foreach (object colAsObject in passwordGrid.Columns)
	        {
	            DataGridViewColumn col = (DataGridViewColumn)colAsObject;
	            if (!col.Visible)
	            {
	                continue;
	            }
	
	            if (firstField)
	            {
	                firstField = false;
	            }
	            else
	            {
	                tw.Write(colSeparator);
	            }
	
	            tw.Write(col.HeaderText);
	        }
	        tw.WriteLine();
	        DataGridViewRow row;
	        foreach (DataGridViewRow rowAsObject in passwordGrid.Rows)
	        {
	            row = rowAsObject;
	            // The empty row kept for new input is not data, so it is skipped.
	            if (row.IsNewRow)
	            {
	                continue;
	            }
	
	            firstField = true;
	
	            foreach (object colAsObject in passwordGrid.Columns)
	            {
	                DataGridViewColumn col = (DataGridViewColumn)colAsObject;
	                if (!col.Visible)
	                {
	                    continue;
	                }
	
	                if (firstField)
	                {
	                    firstField = false;
	                }
	                else
	                {
	                    tw.Write(colSeparator);
	                }
	
	                string value = string.Empty;
	                // The formatted value is what the grid shows; image cells fall back to their
	                // tooltip text and null values become empty.
	                object cell = row.Cells[col.Index].FormattedValue;
	
	                if (cell != null)
	                {
	                    if (cell is Image)
	                    {
	                        value = row.Cells[col.Index].ToolTipText;
	                    }
	                    else
	                    {
	                        value = cell.ToString();
	                    }
	                }
	
	                // Non-breaking spaces become ordinary spaces so pasted text splits and matches
	                // normally.
	                value = value.Replace('\u00A0', ' ');
	
	                tw.Write(value);
	            }
	            tw.WriteLine();
	        }
		}
		#region Cell stílusok
		
		void setCellColorBtn_Click(object sender, EventArgs e)
		{
			// CurrentRow is read only after CurrentCell has been checked for null, because both
			// are set or unset together.
			if (passwordGrid.CurrentCell == null || passwordGrid.CurrentRow.IsNewRow)
                return;
			
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SetColor(passwordGrid.CurrentCell.RowIndex, passwordGrid.CurrentCell.ColumnIndex, colorDialog.Color);
            }
		}
		void setCellBackcolorBtn_Click(object sender, EventArgs e)
		{
			if (passwordGrid.CurrentCell == null || passwordGrid.CurrentRow.IsNewRow)
                return;
			
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SetBackColor(passwordGrid.CurrentCell.RowIndex, passwordGrid.CurrentCell.ColumnIndex, colorDialog.Color);
            }
		}
		void setCellFontBtn_Click(object sender, EventArgs e)
		{
			if (passwordGrid.CurrentCell == null || passwordGrid.CurrentRow.IsNewRow)
                return;
			FontDialog fg = new FontDialog();
            // Starts the dialog on the cell's own font; when the cell has none, the dialog uses
            // its default font.
            fg.Font = passwordGrid.CurrentCell.Style.Font;
            if (fg.ShowDialog() == DialogResult.OK)
            {
                SetFont(passwordGrid.CurrentCell.RowIndex, passwordGrid.CurrentCell.ColumnIndex, fg.Font);
            }
		}
		void setCellDefaultBtn_Click(object sender, EventArgs e)
		{
			if (passwordGrid.CurrentCell == null || passwordGrid.CurrentRow.IsNewRow)
                return;
            // Clears both the visible style and the stored record for this single cell.
            SetDefault(passwordGrid.CurrentCell.RowIndex, passwordGrid.CurrentCell.ColumnIndex);
		}
		#endregion
		#region Sor stílusok 
		void setRowFontBtn_Click(object sender, EventArgs e)
		{
			if ((passwordGrid.CurrentRow == null ||passwordGrid.CurrentRow.IsNewRow))
                return;
			FontDialog fg = new FontDialog();
			// The dialog starts from the current cell's font and not from a font shared by the
			// row.
			fg.Font = passwordGrid.CurrentCell.Style.Font;
            if (fg.ShowDialog() == DialogResult.OK)
             {
            	// Applies to every column, including the hidden RowNr column, so each column of
            	// the row gets its own stored record.
            	for(int i=0;i<passwordGrid.Columns.Count;i++)
            	{
            		SetFont(passwordGrid.CurrentRow.Index, i, fg.Font);
            	}
             }
		}
		void setRowColorBtn_Click(object sender, EventArgs e)
		{
			if ((passwordGrid.CurrentRow == null ||passwordGrid.CurrentRow.IsNewRow))
                return;
			
             if (colorDialog.ShowDialog() == DialogResult.OK)
             {
             	for(int i=0;i<passwordGrid.Columns.Count;i++)
            	{
            		SetColor(passwordGrid.CurrentRow.Index, i, colorDialog.Color);
            	}
             }
		}
		void setRowBackcolorBtn_Click(object sender, EventArgs e)
		{
			if ((passwordGrid.CurrentRow == null ||passwordGrid.CurrentRow.IsNewRow))
                return;
             if (colorDialog.ShowDialog() == DialogResult.OK)
             {
             	for(int i=0;i<passwordGrid.Columns.Count;i++)
            	{
            		SetBackColor(passwordGrid.CurrentRow.Index, i, colorDialog.Color);
            	}
             }
		}
		void setRowDefaultBtn_Click(object sender, EventArgs e)
		{
			if ((passwordGrid.CurrentRow == null ||passwordGrid.CurrentRow.IsNewRow))
                return;
             // Resets each cell separately; SetDefault removes each stored record one at a time.
             for(int i=0;i<passwordGrid.Columns.Count;i++)
            	{
            		SetDefault(passwordGrid.CurrentRow.Index, i);
            	}
		}
		
		/// <summary>
		/// Sets the cell font and records the complete style; the cell's existing colours are read
		/// first so the record keeps them, and the grid colours stand in when the cell has none.
		/// </summary>
		void SetFont(int pRowIx, int pCellIx, Font pFont)
		{
			try
            {
				Color foreClr = passwordGrid.ForeColor;
		        // A cell's Style.ForeColor and BackColor are Color.Empty when never set, so the
		        // cell's own colour is taken only when it has one.
		        if (!passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor.IsEmpty)
		        	foreClr = passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor;
		        Color backClr = passwordGrid.BackgroundColor;
		        if (!passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor.IsEmpty)
		        	backClr = passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor;
                passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.Font = pFont;
                SaveChanges(pRowIx, pCellIx, foreClr, backClr, pFont);
                }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		void SetColor(int pRowIx, int pCellIx, Color pColor)
		{
			try
            {
				// A null cell font means the cell inherits one, so the grid font is recorded in
				// that case.
				Font font = passwordGrid.Font ;
				if (passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.Font != null)
        			font = passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.Font;
				Color backClr = passwordGrid.BackgroundColor;
		        if (!passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor.IsEmpty)
		        	backClr = passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor;
                passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor = pColor;
                SaveChanges(pRowIx, pCellIx, pColor, backClr, font);
            }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		/// <summary>
		/// Same pattern as SetColor but for the background; the current fore colour and font are
		/// kept in the record.
		/// </summary>
		void SetBackColor(int pRowIx, int pCellIx, Color pBackColor)
		{
			try
            {
				Color foreClr = passwordGrid.ForeColor;
		        if (!passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor.IsEmpty)
		        	foreClr = passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor;
		        Font font = passwordGrid.Font;
				if (passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.Font != null)
        			font = passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.Font;
                passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor = pBackColor;
                SaveChanges(pRowIx, pCellIx, foreClr, pBackColor, font);
            }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		
		void SetDefault(int pRowIx, int pCellIx)
		{
			try
            {
                // Puts the default colours and the grid font on the cell itself rather than
                // clearing them.
                passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.BackColor = passwordGrid.DefaultCellStyle.BackColor;
                passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.ForeColor = passwordGrid.ForeColor;
                passwordGrid.Rows[pRowIx].Cells[pCellIx].Style.Font = passwordGrid.Font;
                DataRow[] dtRows = cPasswordDataSet.PasswordCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", pRowIx.ToString(), pCellIx.ToString()));
                foreach (DataRow dtRow in dtRows)
                {
                    dtRow.Delete();
                    // Commits each deletion so the record is removed from the table instead of
                    // staying marked as deleted.
                    cPasswordDataSet.PasswordCell.AcceptChanges();
                }
            }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		
		/// <summary>
		/// Mentések előkészítése
		/// </summary>
		private void SaveChanges(int pRowIx, int pColumnIx, Color pForColor, Color pBackColor, Font pFont)
		{
			dtRow = cPasswordDataSet.PasswordCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", pRowIx.ToString(), pColumnIx.ToString()));
            if (dtRow.Length > 0)
            {
                row = (CPasswordDataSet.PasswordCellRow)dtRow[0];
            }
            else
            {
            	row = cPasswordDataSet.PasswordCell.NewPasswordCellRow();
                cPasswordDataSet.PasswordCell.AddPasswordCellRow(row);
            }
            // Rewriting the keys also fixes them on a newly added row, which starts with empty
            // fields.
            row.RowNr = pRowIx.ToString();
            row.ColumnNr = pColumnIx.ToString();
            row.ForeColor = Convert.ToString(pForColor.ToArgb());
            row.BackColor = Convert.ToString(pBackColor.ToArgb());
            // Stored in the converter's text form so SetCellStyles can rebuild the font with
            // ConvertFromString.
            row.Font = converter.ConvertToString(pFont);
		}
		#endregion
		#region Table stílusok
		/// <summary>
		/// Táblázat szöveg formátumának a beállítása
		/// </summary>
		void setTableStyleBtn_Click(object sender, EventArgs e)
		{
			// When the answer is yes, cells that already have their own style also take the new
			// font; when it is no, only cells without a stored record change.
			bool styleFlag = false;
			try
            {
            	if (CMessageBox.Show(false, "A formázott cellák betűtípusát is módosítani?"))
                   styleFlag = true;
                FontDialog fg = new FontDialog();
			fg.Font = TextFont;
            if (fg.ShowDialog() == DialogResult.OK)
             {
            	 // Walks every grid row, including the empty new-input row, and every column,
            	 // including hidden ones.
            	 for (int i = 0; i < passwordGrid.Rows.Count; i++)
				{
					for (int j = 0; j < passwordGrid.Columns.Count; j++)
					{
						dtRow = cPasswordDataSet.PasswordCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", i.ToString(), j.ToString()));
						if(styleFlag)
						{
							passwordGrid.Rows[i].Cells[j].Style.Font = fg.Font;
							if(dtRow.Length != 0)
							{	
							passwordGrid.Rows[i].Cells[j].Style.Font = fg.Font;
							Color foreClr = passwordGrid.ForeColor;
		        			if (!passwordGrid.Rows[i].Cells[j].Style.ForeColor.IsEmpty)
		        				foreClr = passwordGrid.Rows[i].Cells[j].Style.ForeColor;
		        			Color backClr = passwordGrid.BackgroundColor;
		        			if (!passwordGrid.Rows[i].Cells[j].Style.BackColor.IsEmpty)
		        				backClr = passwordGrid.Rows[i].Cells[j].Style.BackColor;
                			// Rewrites the record with the new font while keeping the cell's
                			// colours, so a later SetCellStyles call reproduces the change.
                			SaveChanges(i, j, foreClr, backClr, fg.Font);
							}

						}
						else
						{
							if(dtRow.Length == 0)
							{
								passwordGrid.Rows[i].Cells[j].Style.Font = fg.Font; //Alapértelmezett változtatása
							}
						}
					}
				}
             }
            // Becomes the font SetCellStyles gives every cell before the stored overrides; this
            // runs even when the dialog was cancelled, in which case it is the font the dialog
            // opened with.
            mFont = fg.Font;
            
            }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		/// <summary>
		/// Táblázat default beállítás
		/// </summary>
		void setTableDefaultBtn_Click(object sender, EventArgs e)
		{
			// The colour question is asked only after the font question gets a yes; colours are
			// never reset on their own.
			bool fontProp = false;
			bool selProp = false;
			try
            {
            	if (CMessageBox.Show(false, "A formázott cellák betűtípusát is visszaállítani?"))
            	{
                   fontProp = true;
            	if (CMessageBox.Show(false, "A formázott cellák betű/háttér színét is visszaállítani?"))
            	{
            		selProp = true;
            	}
            	}

			            for (int i = 0; i < passwordGrid.Rows.Count; i++)
				{
					for (int j = 0; j < passwordGrid.Columns.Count; j++)
					{
						dtRow = cPasswordDataSet.PasswordCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", i.ToString(), j.ToString()));
						if(fontProp)
						{
							// When the answer is yes, every cell first takes TextFont; styled
							// cells are then switched to the grid font and have their records
							// rewritten.
							passwordGrid.Rows[i].Cells[j].Style.Font = TextFont;
							if(dtRow.Length != 0)
							{	
							passwordGrid.Rows[i].Cells[j].Style.Font = passwordGrid.Font;
							Color foreClr = passwordGrid.ForeColor;
							// When colours are not being reset, the cell's current colours are
							// carried into the record; otherwise the grid's fore colour and
							// background colour are stored.
							if(!selProp)
							{
				        		if (!passwordGrid.Rows[i].Cells[j].Style.ForeColor.IsEmpty)
				        			foreClr = passwordGrid.Rows[i].Cells[j].Style.ForeColor;
							} 
		        			Color backClr = passwordGrid.BackgroundColor;
		        			if(!selProp)
							{
		        				if (!passwordGrid.Rows[i].Cells[j].Style.BackColor.IsEmpty)
		        					backClr = passwordGrid.Rows[i].Cells[j].Style.BackColor;
							}
                			// Only the stored record changes here; the cell's visible colours are
                			// updated when SetCellStyles replays the table below.
                			SaveChanges(i, j, foreClr, backClr, passwordGrid.Font);
							}

						}
						else
						{
							if(dtRow.Length == 0)
							{
								passwordGrid.Rows[i].Cells[j].Style.Font = passwordGrid.Font; //Alapértelmezett változtatása
							}
						}
					}
				}
             
            // Makes the grid font the table-wide text font, so the replay below first puts it on
            // every cell and then applies the stored overrides.
            mFont = passwordGrid.Font;
            SetCellStyles();
            }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		#endregion
		#region Debug
		/// <summary>
		/// Tesztelésre
		/// </summary>
		void testCellStyleBtn_Click(object sender, EventArgs e)
		{
			try
            {
                // A local that hides the shared dtRow field, so this handler leaves the shared
                // lookup result untouched.
                DataRow[] dtRow = null;
                for (int i = 0; i < passwordGrid.Rows.Count; i++)
                {
                    if (passwordGrid.Rows[i].IsNewRow)
                        continue;
                    for (int j = 0; j < passwordGrid.Columns.Count; j++)
                    {
                        dtRow = cPasswordDataSet.PasswordCell.Select(string.Format("RowNr = {0} AND ColumnNr = {1}", i.ToString(), j.ToString()));
                        if (dtRow.Length > 0)
                        {
                            // Reapplies only the stored fore colour and font; background colours
                            // are not touched by this menu item, which the designer keeps hidden.
                            passwordGrid.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(Convert.ToInt32(dtRow[0]["ForeColor"].ToString()));
                            passwordGrid.Rows[i].Cells[j].Style.Font = (Font)converter.ConvertFromString(dtRow[0]["Font"].ToString());

                        }
                    }
                }
            }
            catch (Exception errMessage)
            {
                CMessageBox.Show(true, errMessage.Message);
            }
		}
		#endregion
		#endregion
		#region Korlátozások
		private void passwordGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// For example, with MaxRow 10, entering the eleventh row (index 10) shows the message
			// unless LicfileStatus is 1; the row itself is still entered.
			if (e.RowIndex > LicenceInfo.MaxRow - 1 && LicenceInfo.LicfileStatus != 1) 
				{
					CMessageBox.Show(true, string.Format("Nem regisztrált esetben csak {0} sor hozható létre!", LicenceInfo.MaxRow.ToString()));
					return;
				}

		}
		#endregion
		
	}
}
