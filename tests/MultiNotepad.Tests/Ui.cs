using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiNotepad.Tests
{
    /// <summary>
    /// Drives the program as a user would: starts MainForm as Program.Main does, presses the
    /// pages' buttons and answers the modal windows an action opens, in the order they open.
    /// </summary>
    static class Ui
    {
        /// <summary>Beside the executable (here the test host) as the program keeps them.</summary>
        public static readonly string ProgramFolder = Path.GetDirectoryName(Application.ExecutablePath);
        public static readonly string DataFile = Path.Combine(ProgramFolder, "MultiNote.xml");
        public static readonly string ArchiveFolder = Path.Combine(ProgramFolder, "FileBackUp");

        /// <summary>Windows that opened outside Run: the watchdog closed them.</summary>
        public static readonly List<string> Unanswered = new List<string>();
        static Timer watchdog;
        static readonly FieldInfo hasFocus = typeof(Control).GetField("has_focus", BindingFlags.Instance | BindingFlags.NonPublic);
        static bool isRunning;

        /// <summary>Reads the licence as Program.Main does, then shows the main window.</summary>
        public static MainForm StartMainForm(Action<MainForm> pBeforeShow = null)
        {
            if (watchdog == null)
            {
                watchdog = new Timer { Interval = 1000 };
                watchdog.Tick += (s, e) =>
                {
                    if (isRunning) return;
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        Unanswered.Add(open.GetType().Name + " " + Text(open));
                        open.DialogResult = DialogResult.Cancel;
                    }
                };
                watchdog.Start();
            }
            if (!File.Exists(DataFile))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MultiNote.xml"), DataFile);
            MainForm form = new MainForm(LicenceInfo.GetLicenceOwner());
            if (pBeforeShow != null) pBeforeShow(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Page<T>(Form pForm) where T : Control
        {
            T page = All(pForm).OfType<T>().First();
            Control tab = page;
            while (!(tab is TabPage)) tab = tab.Parent;
            ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
            Application.DoEvents();
            return page;
        }

        public static IEnumerable<Control> All(Control pControl)
        {
            foreach (Control child in pControl.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>
        /// Runs pAction (a job that fills a grid's table) with the grid's new-row line switched
        /// off. Mono's DataGridView adds an empty pending row to the data source when the first
        /// row arrives in an empty bound table while its new-row line is shown, and then shows
        /// the rows shifted by one; without the line the rows come in as they are.
        /// </summary>
        public static void Filling(DataGridView pGrid, Action pAction)
        {
            pGrid.AllowUserToAddRows = false;
            try
            {
                pAction();
                Application.DoEvents();
            }
            finally
            {
                pGrid.AllowUserToAddRows = true;
            }
        }

        /// <summary>
        /// Deletes the second and then the first row of a grid with each of pDeletes (the menu
        /// item, Ctrl+Del). Mono's DataGridView takes a removed row out of the grid only, not out
        /// of its table, and with the new-row line shown it then adds an empty pending row; so
        /// this checks the grid's rows, with that line switched off.
        /// </summary>
        public static void DeleteRows(DataGridView pGrid, params Action[] pDeletes)
        {
            for (int i = pDeletes.Length - 1; i >= 0; i--)
            {
                int rows = pGrid.Rows.Count;
                pGrid.CurrentCell = pGrid.Rows[i].Cells[0];
                Filling(pGrid, pDeletes[i]);
                Assert.Equal(rows - 1, pGrid.Rows.Count);
            }
        }

        /// <summary>A table of strings, as the pages' host properties take them.</summary>
        public static DataTable Table(string[] pColumns, params string[][] pRows)
        {
            DataTable table = new DataTable();
            foreach (string column in pColumns)
                table.Columns.Add(column);
            foreach (string[] row in pRows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// A cell style table like pLike, with one entry: red on yellow in a 12 point font, as
        /// the grid pages keep it (colours as ARGB numbers, the font in the converter's form).
        /// </summary>
        public static DataTable CellStyle(DataTable pLike, int pRow, int pColumn)
        {
            DataTable cells = pLike.Clone();
            DataRow cell = cells.NewRow();
            cell["RowNr"] = pRow.ToString();
            cell["ColumnNr"] = pColumn.ToString();
            cell["Font"] = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(TestFont(12f));
            cell["ForeColor"] = System.Drawing.Color.Red.ToArgb().ToString();
            cell["BackColor"] = System.Drawing.Color.Yellow.ToArgb().ToString();
            cells.Rows.Add(cell);
            return cells;
        }

        /// <summary>
        /// Entering the row past LicenceInfo.MaxRow warns an unregistered user; the last allowed
        /// row does not.
        /// </summary>
        public static void WarnsPastTheRowLimit(DataGridView pGrid, int pColumn)
        {
            Assert.Empty(Run(() => pGrid.CurrentCell = pGrid.Rows[LicenceInfo.MaxRow - 1].Cells[pColumn]));
            Assert.Equal(new[] { "Nem regisztrált esetben csak 5 sor hozható létre!" },
                Run(() => pGrid.CurrentCell = pGrid.Rows[LicenceInfo.MaxRow].Cells[pColumn], Ok));
        }

        /// <summary>"Tartalom törlése": No keeps the rows, Yes empties the table.</summary>
        public static void Clears(Control pPage, DataTable pTable)
        {
            int rows = pTable.Rows.Count;
            Run(() => Click(pPage, "clearBrowseBtn"), No);
            Assert.Equal(rows, pTable.Rows.Count);
            Run(() => Click(pPage, "clearBrowseBtn"), Yes);
            Assert.Empty(pTable.Rows);
        }

        /// <summary>
        /// The grid pages' print: the printer, then the font (pFont answers the font window, else
        /// a test font is chosen); a PDF comes out.
        /// </summary>
        public static void Prints(Control pPage, Action<Form> pFont = null)
        {
            FileInfo pdf = PrintedPdf(() => Run(() => Click(pPage, "printBtn"), Print, pFont ?? FontType(TestFont(12f).Name, 12)));
            Assert.True(pdf.Length > 0);
        }

        /// <summary>
        /// Raises the grid's DataBindingComplete as .NET does after every change of its list (a
        /// new row, a sort, an import); Mono raises it only when the grid is bound anew.
        /// </summary>
        public static void Rebound(DataGridView pGrid)
        {
            Invoke(pGrid, "OnDataBindingComplete", new DataGridViewBindingCompleteEventArgs(System.ComponentModel.ListChangedType.Reset));
        }

        /// <summary>
        /// Types pText into a cell of the grid as a user would, and leaves the cell. Mono raises
        /// CellValidated before it stores the typed value; .NET raises it once the value is
        /// stored, so it is raised again here in that order.
        /// </summary>
        public static void Type(DataGridView pGrid, int pRow, int pColumn, string pText)
        {
            pGrid.CurrentCell = pGrid.Rows[pRow].Cells[pColumn];
            pGrid.BeginEdit(true);
            pGrid.EditingControl.Text = pText;
            pGrid.NotifyCurrentCellDirty(true);
            pGrid.EndEdit();
            Invoke(pGrid, "OnCellValidated", new DataGridViewCellEventArgs(pColumn, pRow));
            Application.DoEvents();
        }

        /// <summary>A designer field of a page or a dialog (a button, a grid, a text box).</summary>
        public static T Get<T>(object pOwner, string pName)
        {
            for (Type type = pOwner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(pOwner);
            }
            throw new ArgumentException(pName);
        }

        public static void Click(object pOwner, string pName)
        {
            object item = Get<object>(pOwner, pName);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else if (item is Button) ((Button)item).PerformClick();
            else Invoke(item, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// A right-click into a control, as the mouse sends it (button down, then up); the
        /// control's own menu is then open.
        /// </summary>
        public static ContextMenuStrip RightClick(Control pControl)
        {
            // Mono's text boxes have a built-in menu that would open in place of the strip (and
            // hold the test in its loop).
            Assert.Null(typeof(Control).GetField("context_menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pControl));
            foreach (int message in new[] { 0x0204, 0x0205 })
                Invoke(pControl, "WndProc", Message.Create(pControl.Handle, message, (IntPtr)2, (IntPtr)(5 | 5 << 16)));
            Application.DoEvents();
            Assert.True(pControl.ContextMenuStrip.Visible);
            return pControl.ContextMenuStrip;
        }

        /// <summary>Raises a protected On... method, as the control does on a user's input.</summary>
        public static void Invoke(object pTarget, string pMethod, params object[] pArgs)
        {
            MethodInfo method = pTarget.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == pMethod && m.GetParameters().Length == pArgs.Length);
            method.Invoke(pTarget, pArgs);
        }

        /// <summary>
        /// Runs pAction and answers the modal windows it opens with pAnswers, one each, in order.
        /// Returns the texts of the program's message windows that were shown. Fails when a window
        /// was left unanswered or an answer was left unused.
        /// </summary>
        public static List<string> Run(Action pAction, params Action<Form>[] pAnswers)
        {
            Queue<Action<Form>> answers = new Queue<Action<Form>>(pAnswers);
            List<string> messages = new List<string>();
            List<string> errors = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // Windows gives the focus back to the control that had it when a modal window
            // closes, before ShowDialog returns; Mono does not, so that is done here for the
            // standard dialogs (the program's message window gives it back itself).
            Control focused = Application.OpenForms.Cast<Form>().SelectMany(All).FirstOrDefault(c => c.Focused);
            Timer timer = new Timer { Interval = 50 };
            // An answer runs from the window's message queue, not inside the tick, so that a
            // window it opens (a message from an OK button) gets the next answer from the timer.
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (form == null) return;
                seen.Add(form);
                if (form is CMessageBox) messages.Add(Text(form));
                if (focused != null && !(form is CMessageBox))
                    form.VisibleChanged += (s2, e2) => { if (!form.Visible) hasFocus.SetValue(focused, true); };
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : null;
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (answer == null) throw new InvalidOperationException("unexpected window");
                        answer(form);
                    }
                    catch (Exception ex)
                    {
                        errors.Add(form.GetType().Name + " " + Text(form) + ": " + ex.Message);
                        form.DialogResult = DialogResult.Cancel;
                    }
                }));
            };
            timer.Start();
            isRunning = true;
            try
            {
                pAction();
                Application.DoEvents();
            }
            finally
            {
                isRunning = false;
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(errors);
            Assert.Empty(answers);
            return messages;
        }

        static string Text(Form pForm)
        {
            return pForm is CMessageBox ? pForm.Controls.OfType<Label>().First().Text : pForm.Text;
        }

        static void Press(Form pForm, string pButtonText)
        {
            Button button = All(pForm).OfType<Button>().First(b => b.Visible && b.Text == pButtonText);
            button.PerformClick();
        }

        // The program's message window.
        public static readonly Action<Form> Yes = f => { Assert.IsType<CMessageBox>(f); Press(f, "Igen"); };
        public static readonly Action<Form> No = f => { Assert.IsType<CMessageBox>(f); Press(f, "Nem"); };
        public static readonly Action<Form> Ok = f => { Assert.IsType<CMessageBox>(f); Press(f, "OK"); };

        /// <summary>Closes any window without an answer (the window's own Cancel).</summary>
        public static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;

        /// <summary>A font of the machine's that the font dialogs list.</summary>
        public static Font TestFont(float pSize, FontStyle pStyle = FontStyle.Regular)
        {
            return new Font("DejaVu Sans", pSize, pStyle);
        }

        // The standard dialogs, filled in as a user would, then confirmed.
        static T Dialog<T>(Form pForm) where T : CommonDialog
        {
            return (T)Get<object>(pForm, "owner");
        }

        public static Action<Form> FileName(string pPath)
        {
            return f =>
            {
                FileDialog dialog = Dialog<FileDialog>(f);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = pPath;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        public static Action<Form> Font(Font pFont)
        {
            return f =>
            {
                // Picking another family in Mono's dialog resets the size list: the font is set
                // once more, as a user picks the family first and then the size.
                Dialog<FontDialog>(f).Font = pFont;
                Dialog<FontDialog>(f).Font = pFont;
                Get<Button>(Dialog<FontDialog>(f), "okButton").PerformClick();
            };
        }

        public static Action<Form> Color(Color pColor)
        {
            return f =>
            {
                Dialog<ColorDialog>(f).Color = pColor;
                Get<Button>(Dialog<ColorDialog>(f), "okButton").PerformClick();
            };
        }

        public static Action<Form> Folder(string pPath)
        {
            return f =>
            {
                Dialog<FolderBrowserDialog>(f).SelectedPath = pPath;
                Get<Button>(Dialog<FolderBrowserDialog>(f), "okButton").PerformClick();
            };
        }

        public static readonly Action<Form> Print = f => Get<Button>(Dialog<PrintDialog>(f), "accept_button").PerformClick();

        /// <summary>The print font window of the grid pages: a family and a size, then OK.</summary>
        public static Action<Form> FontType(string pFamily, decimal pSize)
        {
            return f =>
            {
                Assert.IsType<GetFontType>(f);
                Get<ComboBox>(f, "fontCombo").SelectedItem = pFamily;
                Get<NumericUpDown>(f, "sizeEdit").Value = pSize;
                Get<Button>(f, "okBtn").PerformClick();
            };
        }

        /// <summary>DateTimeControl: the day picked on its calendar, then Ok.</summary>
        public static Action<Form> Calendar(DateTime pDate)
        {
            return f =>
            {
                Assert.IsType<DateTimeControl>(f);
                Get<MonthCalendar>(f, "monthCalendar").SetDate(pDate);
                Get<Button>(f, "OkBtn").PerformClick();
            };
        }

        /// <summary>
        /// Runs a print job and returns the PDF that the virtual CUPS printer (~/PDF) writes for it.
        /// </summary>
        public static FileInfo PrintedPdf(Action pPrintJob)
        {
            // cups-pdf writes into ~/PDF of the job's user, as the user database has it.
            string home = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':'))
                .Where(f => f[0] == Environment.UserName).Select(f => f[5]).FirstOrDefault();
            DirectoryInfo pdfFolder = new DirectoryInfo(Path.Combine(home ?? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"));
            DateTime start = DateTime.Now.AddSeconds(-1);
            pPrintJob();
            for (int i = 0; i < 100; i++)
            {
                pdfFolder.Refresh();
                FileInfo pdf = pdfFolder.Exists ? pdfFolder.GetFiles("*.pdf").FirstOrDefault(p => p.LastWriteTime >= start && p.Length > 0) : null;
                if (pdf != null) return pdf;
                Thread.Sleep(200);
            }
            throw new TimeoutException("no PDF came out");
        }
    }
}
