/*
 * Drives the money page through its grid, buttons and dialogs, and checks the table and the
 * income, outcome and balance totals the page produces. Each test starts the main form and gets
 * the page and its grid through Open or OpenWith. OpenWith clears the period and sets the type
 * filter before the rows are assigned, so that the filters do not hide any of them. Table builds
 * rows in the page's six-column order, and Day renders dates in the current culture's short form,
 * as the grid writes them. Totals reads the three total labels in income, outcome, balance order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiNotepad.Tests
{
    public class MoneyBoxTests : ProgramTest
    {
        /// <summary>
        /// Builds a table in the column order the page's MoneyTable uses. Each inner array gives
        /// the six cells of one row, with InOutType holding the type's Id as text.
        /// </summary>
        static DataTable Table(params string[][] pRows)
        {
            return Ui.Table(new[] { "Date", "Name", "Income", "Outcome", "InOutType", "Note" }, pRows);
        }

        /// <summary>
        /// Formats with the machine's short date pattern, so expected values match the grid's text
        /// under any culture settings.
        /// </summary>
        static string Day(int pYear, int pMonth, int pDay)
        {
            return new DateTime(pYear, pMonth, pDay).ToShortDateString();
        }

        /// <summary>
        /// Finds the page on the started form and hands back its grid, named moneyGrid, for the
        /// test to type into and read.
        /// </summary>
        static CMoneyBox Open(MainForm pForm, out DataGridView pGrid)
        {
            CMoneyBox page = Ui.Page<CMoneyBox>(pForm);
            pGrid = Ui.Get<DataGridView>(page, "moneyGrid");
            return page;
        }

        /// <summary>Opens the page showing the whole table, with these rows in it.</summary>
        static CMoneyBox OpenWith(MainForm pForm, out DataGridView pGrid, params string[][] pRows)
        {
            CMoneyBox page = Open(pForm, out pGrid);
            // The period and the type filter are set before the rows arrive, so the rows are bound
            // with the whole table showing.
            ShowWholeTable(page);
            Ui.Filling(pGrid, () => page.MoneyTable = Table(pRows));
            return page;
        }

        /// <summary>Empties the period and picks a type: the grid then shows every row.</summary>
        static void ShowWholeTable(CMoneyBox pPage)
        {
            Ui.Get<TextBoxBase>(pPage, "fromDateEdit").Text = string.Empty;
            Ui.Get<TextBoxBase>(pPage, "toDateEdit").Text = string.Empty;
            Ui.Get<ComboBox>(pPage, "typeFilterCombo").SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the income, outcome and balance label texts in that order, e.g. { "100", "0",
        /// "100" }. Every totals assertion below compares against this form.
        /// </summary>
        static string[] Totals(CMoneyBox pPage)
        {
            return new[] { "inAmountLabel", "outAmountLabel", "balanceAmountLabel" }.Select(l => Ui.Get<Label>(pPage, l).Text).ToArray();
        }

        /// <summary>
        /// Typing into the date column accepts four digits as month and day of the current year,
        /// and eight digits as a full date. A bad date, a bad amount, or a second amount in the
        /// same row each raise one message and are undone.
        /// </summary>
        [Fact]
        public void EnteringARowChecksItsAmountsAndExpandsTheDateShorthand()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid, new[] { Day(2024, 1, 2), "bolt", "", "", "1", "" });

                // "0315" is read as month 03, day 15. The year comes from today, so the expected
                // value is built with DateTime.Today.Year.
                Ui.Type(grid, 0, 0, "0315");
                Assert.Equal(Day(DateTime.Today.Year, 3, 15), grid.Rows[0].Cells[0].Value);
                Ui.Type(grid, 0, 0, "20240316");
                Assert.Equal(Day(2024, 3, 16), grid.Rows[0].Cells[0].Value);
                // Month 13 is out of range, so "1340" is refused with one message, which Ui.Ok
                // answers.
                Assert.Equal(new[] { "Hibás dátum érték" }, Ui.Run(() => Ui.Type(grid, 0, 0, "1340"), Ui.Ok));
                // After the refusal the cell holds today's full DateTime.ToString() text, time
                // part included, not the short date the other entries get.
                Assert.Equal(DateTime.Today.ToString(), grid.Rows[0].Cells[0].Value);

                // A bad amount is refused and cleared; the date stays.
                Ui.Type(grid, 0, 0, "20240316");
                Assert.Equal(new[] { "Hibás szám adat" }, Ui.Run(() => Ui.Type(grid, 0, 2, "12a"), Ui.Ok));
                Assert.Equal("", grid.Rows[0].Cells[2].Value);
                Assert.Equal(Day(2024, 3, 16), grid.Rows[0].Cells[0].Value);

                // A row holds income or outcome: the one typed last is cleared.
                Ui.Type(grid, 0, 2, "100");
                // Income 100 is already in the row, so the outcome of 5 typed after it is the one
                // removed.
                Assert.Equal(new[] { "Egy sorban nem lehet kiadás és bevétel egyszerre" }, Ui.Run(() => Ui.Type(grid, 0, 3, "5"), Ui.Ok));
                Assert.Equal(new object[] { "100", "" }, new[] { grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value });
                // Income 100, outcome 0, balance 100 - 0 = 100; the rejected 5 counts nowhere.
                Assert.Equal(new[] { "100", "0", "100" }, Totals(page));
            }
        }

        /// <summary>
        /// Each date item of the cell menu, and the calendar button, write their date into the
        /// current cell only while that cell sits in the date column.
        /// </summary>
        [Fact]
        public void TheCellDateMenuWritesEachDateIntoTheDateCell()
        {
            DateTime today = DateTime.Today;
            // First month of the current quarter: for August, (8 - 1) / 3 * 3 + 1 = 2 * 3 + 1 = 7.
            // The quarter starts on July 1 and, three months on less a day, ends on September 30.
            DateTime quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            // A month's last day is the next month's first less one day, e.g. March 1, 2024 minus
            // a day gives February 29.
            var items = new[]
            {
                Tuple.Create("todayBtn", today),
                Tuple.Create("yesterdayBtn", today.AddDays(-1)),
                Tuple.Create("dayAfterBtn", today.AddDays(1)),
                Tuple.Create("monthFirstDayBtn", new DateTime(today.Year, today.Month, 1)),
                Tuple.Create("monthLastDayBtn", new DateTime(today.Year, today.Month, 1).AddMonths(1).AddDays(-1)),
                Tuple.Create("quarterFirstDayBtn", quarter),
                Tuple.Create("quarterLastDayBtn", quarter.AddMonths(3).AddDays(-1)),
                Tuple.Create("yearFirstDayBtn", new DateTime(today.Year, 1, 1)),
                Tuple.Create("yearLastDayBtn", new DateTime(today.Year, 12, 31)),
            };
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid, new[] { Day(2024, 1, 2), "bolt", "", "5", "1", "" });

                // Putting the current cell in column 0 is what lets the items write. The last part
                // of the test checks another column.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                foreach (var item in items)
                {
                    Ui.Click(page, item.Item1);
                    // Both sides start with the button name, so a failure reports which item wrote
                    // the wrong date.
                    Assert.Equal(item.Item1 + " " + item.Item2.ToShortDateString(), item.Item1 + " " + grid.Rows[0].Cells[0].Value);
                }
                // The calendar responder picks a leap day, which the cell must keep as February
                // 29.
                Ui.Run(() => Ui.Click(page, "calendarBtn"), Ui.Calendar(new DateTime(2024, 2, 29)));
                Assert.Equal(Day(2024, 2, 29), grid.Rows[0].Cells[0].Value);

                // Outside the date column the day items leave the row alone.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Click(page, "todayBtn");
                Assert.Equal(Day(2024, 2, 29), grid.Rows[0].Cells[0].Value);
            }
        }

        /// <summary>
        /// The period dates and the type filter decide which rows are totalled, and the end date
        /// also narrows the rows the grid lists. The balance label turns green or red by its sign.
        /// </summary>
        [Fact]
        public void ThePeriodAndTheTypeFilterTotalTheShownRows()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid,
                    new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "" },
                    new[] { Day(2024, 2, 5), "bolt", "", "300", "2", "" },
                    new[] { Day(2024, 2, 20), "rezsi", "", "200", "3", "" },
                    new[] { Day(2023, 12, 30), "régi", "50", "", "1", "" },
                    // A date typed in full is kept as typed, without the closing dot.
                    new[] { "2024.02.11", "posta", "", "40", "2", "" });
                // Index -1 leaves no type chosen, so the type does not narrow the totals in the
                // first checks.
                Ui.Get<ComboBox>(page, "typeFilterCombo").SelectedIndex = -1;

                // With the period's end still empty, the period has no end.
                Ui.Run(() => Ui.Click(page, "fromDateBtn"), Ui.Calendar(new DateTime(2024, 1, 1)));
                // From January 1, 2024 on: income 1000, since the 2023 income of 50 is before the
                // start. Outcome is 300 + 200 + 40 = 540, and balance is 1000 - 540 = 460. The
                // 2024.02.11 row counts, so the full-form date is read.
                Assert.Equal(new[] { "1000", "540", "460" }, Totals(page));
                // Rows.Count includes the new-row line, hence the minus one. All five rows are
                // still listed while only the start is set.
                Assert.Equal(5, grid.Rows.Count - 1);
                Ui.Run(() => Ui.Click(page, "toDateBtn"), Ui.Calendar(new DateTime(2024, 2, 10)));
                // Ending on February 10 leaves the January 10 income and the February 5 outcome:
                // 1000, 300 and 1000 - 300 = 700.
                Assert.Equal(new[] { "1000", "300", "700" }, Totals(page));
                Assert.Equal(Color.Green, Ui.Get<Label>(page, "balanceAmountLabel").ForeColor);
                // Only the two rows inside the period are listed now, in table order, with the
                // new-row line left out.
                Assert.Equal(new object[] { "fizetés", "bolt" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));
                Assert.Equal(new DateTime(2024, 1, 1), page.FromDate);
                Assert.Equal(new DateTime(2024, 2, 10), page.ToDate);

                // The type filter totals the rows of the chosen type (Élelmiszer, Id 2) only.
                Ui.Get<ComboBox>(page, "typeFilterCombo").SelectedIndex = 1;
                // Within the period only the February 5 row has type Id 2. The 2024.02.11 row of
                // that type lies after the end, so the totals are 0, 300 and 0 - 300 = -300.
                Assert.Equal(new[] { "0", "300", "-300" }, Totals(page));
                Assert.Equal(Color.Red, Ui.Get<Label>(page, "balanceAmountLabel").ForeColor);
                Ui.Get<ComboBox>(page, "typeFilterCombo").SelectedIndex = 2;
                // No row of the type at index 2 falls in the period, so every total is 0.
                Assert.Equal(new[] { "0", "0", "0" }, Totals(page));

                // "Az utolsó n hónap" starts the period n - 1 months before this month's first day.
                Ui.Get<NumericUpDown>(page, "monthEdit").Value = 3;
                // With 3 months in May, the start becomes May 1 moved back 2 months, March 1,
                // written in the short date form.
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2).ToShortDateString(), Ui.Get<TextBoxBase>(page, "fromDateEdit").Text);
            }
        }

        /// <summary>
        /// Joins the first six values of each row with '|', so an empty cell shows as nothing
        /// between two bars, as in "fizetés|1000||1". Take(6) leaves out any further columns the
        /// table carries.
        /// </summary>
        static string[] Rows(DataTable pTable)
        {
            return pTable.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Take(6))).ToArray();
        }

        /// <summary>
        /// Import reads ';'-separated .csv and tab-separated .txt lines. It drops lines with a bad
        /// date, a bad amount or too few fields, fills a missing type with -1, and refuses other
        /// extensions.
        /// </summary>
        [Fact]
        public void ImportReadsCsvAndTxtFilesToAppendOrReplaceAndSkipsBadLines()
        {
            // Of these six lines three survive: the bad date, the 12a amount and the one-field
            // line are skipped. The four-field kávé line gets type -1, and the five-field bolt
            // line gets type 2 with an empty note.
            string csv = NewFile("penz.csv", string.Join(Environment.NewLine,
                Day(2024, 1, 10) + ";fizetés;1000;;1;januári",
                "nem dátum;hiba;1;;1;",
                Day(2024, 1, 11) + ";hibás összeg;12a;;1;",
                "egy mező",
                Day(2024, 1, 20) + ";kávé;;50",
                Day(2024, 2, 5) + ";bolt;;300;2"));
            // Tab separated, with an empty type field, which comes in as -1, and a note in the
            // sixth field.
            string txt = NewFile("penz.txt", Day(2024, 3, 1) + "\tposta\t\t40\t\tbélyeg");
            string other = NewFile("penz.dat", Day(2024, 3, 1) + ";x;1;;1;");
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = Open(form, out grid);
                ShowWholeTable(page);

                // The table is empty here, so only a file name is answered; no append-or-replace
                // question is expected.
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "importBtn"), Ui.FileName(csv)));
                Assert.Equal(new[] { Day(2024, 1, 10) + "|fizetés|1000||1|januári", Day(2024, 1, 20) + "|kávé||50|-1|", Day(2024, 2, 5) + "|bolt||300|2|" }, Rows(page.MoneyTable));

                // Yes to the append question keeps the three rows and adds the .txt row as the
                // fourth.
                Ui.Run(() => Ui.Click(page, "importBtn"), Ui.Yes, Ui.FileName(txt));
                Assert.Equal(Day(2024, 3, 1) + "|posta||40|-1|bélyeg", Rows(page.MoneyTable)[3]);
                Assert.Equal(4, page.MoneyTable.Rows.Count);

                // No replaces the rows, leaving only the .txt row.
                Ui.Filling(grid, () => Ui.Run(() => Ui.Click(page, "importBtn"), Ui.No, Ui.FileName(txt)));
                Assert.Equal(new[] { Day(2024, 3, 1) + "|posta||40|-1|bélyeg" }, Rows(page.MoneyTable));

                // The .dat file gets the invalid-type message, answered with Ui.Ok, as the last
                // message; one row is still there after it.
                List<string> messages = Ui.Run(() => Ui.Click(page, "importBtn"), Ui.No, Ui.FileName(other), Ui.Ok);
                Assert.StartsWith("Érvénytelen fájltípus!", messages.Last());
                Assert.Single(page.MoneyTable.Rows);
            }
        }

        [Fact]
        public void CopyPutsTheShownRowsOnTheClipboardWithTheHeader()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid,
                    new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "január" },
                    new[] { Day(2024, 2, 5), "bolt", "", "300", "2", "" });

                // The expected text is the tab-separated header of column captions, then one line
                // per shown row, then a closing newline that the empty last item of the join
                // produces.
                Ui.Click(page, "copyClipboardBtn");
                // The type is written as the grid shows it.
                Assert.Equal(string.Join(Environment.NewLine,
                    "Dátum\tTétel megnevezés\tBevétel\tKiadás\tTípus\tMegjegyzés",
                    Day(2024, 1, 10) + "\tfizetés\t1000\t\t" + grid.Rows[0].Cells[4].FormattedValue + "\tjanuár",
                    Day(2024, 2, 5) + "\tbolt\t\t300\t" + grid.Rows[1].Cells[4].FormattedValue + "\t", ""), Clipboard.GetText());
            }
        }

        [Fact]
        public void TheTableFontIsKeptOverARebindAndTheDefaultRestoresTheGridFont()
        {
            Font font = Ui.TestFont(14f);
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid, new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "" });

                // The font dialog's answer becomes the page's TextFont and the style font of the
                // shown cells.
                Ui.Run(() => Ui.Click(page, "setTableStyleBtn"), Ui.Font(font));
                Assert.Equal(font, page.TextFont);
                Assert.Equal(font, grid.Rows[0].Cells[1].Style.Font);
                // A new filter binds the rows again; they take the table font.
                Ui.Get<ComboBox>(page, "typeFilterCombo").SelectedIndex = 1;
                Assert.Equal(font, grid.Rows[0].Cells[1].Style.Font);

                // Default sets TextFont back to the page's GridFont, and the cells follow.
                Ui.Click(page, "setTableDefaultBtn");
                Assert.Equal(page.GridFont, page.TextFont);
                Assert.Equal(page.GridFont, grid.Rows[0].Cells[1].Style.Font);
            }
        }

        [Fact]
        public void DeletingARowAndClearingTheTable()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid,
                    new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "" },
                    new[] { Day(2024, 2, 5), "bolt", "", "300", "2", "" },
                    new[] { Day(2024, 2, 6), "posta", "", "30", "2", "" });

                // Rows are removed once with the delete button and once by passing Ctrl+Delete to
                // the grid's OnKeyDown, so both ways are covered.
                Ui.DeleteRows(grid, () => Ui.Click(page, "deleteRowBtn"), () => Ui.Invoke(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Delete)));

                Ui.Clears(page, page.MoneyTable);
            }
        }

        [Fact]
        public void PrintingWritesThePagesWithTheChosenFont()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid, new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "" });

                Ui.Prints(page);
            }
        }

        [Fact]
        public void SavedRowsComeBackAtTheNextStartWithTheirTotals()
        {
            // Both rows carry today's date. The second start opens the page without
            // ShowWholeTable, so the totals come from the page's start-up period and filter.
            string today = DateTime.Today.ToShortDateString();
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = Open(form, out grid);
                Ui.Filling(grid, () => page.MoneyTable = Table(new[] { today, "fizetés", "1000", "", "1", "" }, new[] { today, "bolt", "", "300", "2", "" }));
                // The form is closed before the second start, so the rows this run left can be
                // read back.
                form.Close();
            }
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = Open(form, out grid);
                // Income 1000, outcome 300 and balance 1000 - 300 = 700, read back with no rows
                // assigned in this run.
                Assert.Equal(new[] { "1000", "300", "700" }, Totals(page));
                Assert.Equal(2, grid.Rows.Count - 1);
            }
        }

        [Fact]
        public void ThePrintFontWindowOpensWithAnInstalledFamilyThatOkPrintsWith()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = OpenWith(form, out grid, new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "" });
                // Set inside the window callback and checked after it, once the print run is over.
                string chosen = null;
                Ui.Prints(page, f =>
                {
                    ComboBox families = Ui.Get<ComboBox>(f, "fontCombo");
                    chosen = (string)families.SelectedItem;
                    // Equal counts before and after Distinct mean no family name is listed twice.
                    Assert.Equal(families.Items.Count, families.Items.Cast<string>().Distinct().Count());
                    Ui.Get<Button>(f, "okBtn").PerformClick();
                });
                Assert.Contains(chosen, FontFamily.Families.Select(f => f.Name));
                // The page's font field, read by name, takes the family chosen in the window.
                Assert.Equal(chosen, Ui.Get<Font>(page, "font").Name);
            }
        }

        [Fact]
        public void AnUnregisteredCopyWarnsPastTheRowLimit()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                // One row more than LicenceInfo.MaxRow, each dated by its index in January 2024
                // and carrying income 1.
                CMoneyBox page = OpenWith(form, out grid, Enumerable.Range(1, LicenceInfo.MaxRow + 1)
                    .Select(d => new[] { Day(2024, 1, d), "tétel " + d, "1", "", "1", "" }).ToArray());

                Ui.WarnsPastTheRowLimit(grid, 1);
            }
        }

        [Fact]
        public void TheHostPropertiesAppendRowsReplaceTypesAndSortByDate()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                DataGridView grid;
                CMoneyBox page = Open(form, out grid);
                ShowWholeTable(page);
                DataTable rows = Table(new[] { Day(2024, 1, 10), "fizetés", "1000", "", "1", "" }, new[] { Day(2024, 2, 5), "bolt", "", "300", "nincs", "" });
                Ui.Filling(grid, () => page.MoneyTable = rows);
                // The same table assigned a second time is added to the rows already there, giving
                // four rows rather than two.
                page.MoneyTable = rows;
                // Types come back as numbers: "1" becomes 1, and "nincs", which is no number,
                // becomes -1.
                Assert.Equal(new object[] { 1, -1, 1, -1 }, page.MoneyTable.Rows.Cast<DataRow>().Select(r => r["InOutType"]));

                DataTable types = new DataTable();
                types.Columns.Add("Name");
                types.Rows.Add("Bér");
                types.Rows.Add("Bolt");
                // Assigning CashflowType replaces the types, and the filter combo lists the new
                // names as DataRowView items.
                page.CashflowType = types;
                Assert.Equal(new object[] { "Bér", "Bolt" }, page.CashflowType.Rows.Cast<DataRow>().Select(r => r["Name"]));
                Assert.Equal(new[] { "Bér", "Bolt" }, Ui.Get<ComboBox>(page, "typeFilterCombo").Items.Cast<DataRowView>().Select(r => r["Name"]));

                // With sorting on, the grid lists the rows newest first: both February 5 copies,
                // then both January 10 copies.
                page.Sorting = true;
                Assert.Equal(new object[] { Day(2024, 2, 5), Day(2024, 2, 5), Day(2024, 1, 10), Day(2024, 1, 10) },
                    grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
            }
        }
    }
}
