/*
 * Lets the user pick a date on a month calendar, an hour from 0 to 23 and a minute in five-minute
 * steps, and hands the choice back as a nullable DateTime. The constructor seeds both the calendar
 * and the returned value from the given time. On Load, the hour and the minute rounded to a step
 * are highlighted and written to a disabled text box. Each hour or minute click clears its group's
 * highlight, marks the clicked label, stores the value in ora or perc and rebuilds the text, and a
 * calendar date change rebuilds it too. Ok parses that text back into Time and Cancel sets Time to
 * null; both close the form, so callers read Time after it has closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// A borderless, fixed-size dialog form. The date comes from the calendar's selection and the
    /// time of day from the two integer fields ora and perc, so the text box always shows the
    /// combination of those three.
    /// </summary>
    public class DateTimeControl : Form
    {
        private Panel calendarPanel;
        /// <summary>
        /// Holds the 24 clickable hour labels, laid out in four rows of six by InitializeComponent.
        /// </summary>
        private Panel hourNrPanel;
        private Label hour1_label;
        private Label hour0_label;
        private Label hour2_label;
        private Label hour3_label;
        private Panel FormPanel;
        private Label hour9_label;
        private Label hour5_label;
        private Label hour10_label;
        private Label hour4_label;
        private Label hour12_label;
        private Label hour8_label;
        private Label hour11_label;
        private Label hour6_label;
        private Label hour7_label;
        private Label hour21_label;
        private Label hour17_label;
        private Label hour22_label;
        private Label hour16_label;
        private Label hour20_label;
        private Label hour23_label;
        private Label hour18_label;
        private Label hour19_label;
        private Label hour15_label;
        private Label hour14_label;
        private Label hour13_label;
        private Button cancelBtn;
        private Button OkBtn;
        private MonthCalendar monthCalendar;
        private Panel DatePanel;
        private Panel LeftPanel;
        private Panel panel6;
        private GroupBox groupBox3;
        /// <summary>
        /// Holds the 12 clickable minute labels (0 to 55 in steps of 5), laid out in two rows of
        /// six.
        /// </summary>
        private Panel minutePanel;
        private Label minute45_label;
        private Label minute25_label;
        private Label minute50_label;
        private Label minute20_label;
        private Label minute40_label;
        private Label minute55_label;
        private Label minute30_label;
        private Label minute35_label;
        private Label minute15_label;
        private Label minute10_label;
        private Label minute5_label;
        private Label minute0_label;
        private GroupBox groupBox2;
        private Panel panel1;
        private GroupBox groupBox1;
        private Label label15;
        /// <summary>
        /// Shows the currently assembled date and time. It is disabled, so the user cannot type
        /// into it; only AssemblyDatetime writes it and only OkBtn_Click reads it.
        /// </summary>
        private TextBox datetimeTextBox;
        private Panel FullPanel;

        /// <summary>
        /// The caller's result. It is null after Cancel and the parsed text-box value after Ok. If
        /// the form is closed any other way it keeps the value given to the constructor.
        /// </summary>
        public DateTime? Time { get { return mTime; } }

        /// <summary>
        /// Starts as the constructor argument, so a caller that never sees Ok or Cancel still gets
        /// a non-null value.
        /// </summary>
        private DateTime? mTime = null;
        /// <summary>
        /// Source for the initial hour and minute read in DateTimeControl_Load. The constructor
        /// overwrites the DateTime.Now default.
        /// </summary>
        DateTime date = DateTime.Now;
        /// <summary>
        /// Selected hour, 0 to 23; it is set from date in Load or by an hour label click. The
        /// default of 12 is replaced before the text box is first filled in Load.
        /// </summary>
        int ora = 12;
        /// <summary>
        /// Selected minute, always a multiple of 5 between 0 and 55, so the DateTime built from it
        /// in AssemblyDatetime is in range. The default of 30 is replaced in Load.
        /// </summary>
        int perc = 30;
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;




        /// <summary>
        /// Controls must exist before SetDate can be called, which is why InitializeComponent runs
        /// first. The hour and minute are not applied here; that waits for the Load event.
        /// </summary>
        public DateTimeControl(DateTime pDateTime)
        {
            InitializeComponent();

            mTime = pDateTime;
            date = pDateTime;
            // Puts the given day into the calendar selection, which AssemblyDatetime later reads
            // through SelectionStart.
            monthCalendar.SetDate(date);
            
            
        }

        /// <summary>
        /// Runs once when the form loads. It converts date into the hour and minute-step fields,
        /// fills the text box, then highlights the matching hour label and minute label. No unset
        /// call is needed here because no label has been highlighted yet.
        /// </summary>
        private void DateTimeControl_Load(object sender, EventArgs e)
        {
            // DateTime.Hour is always 0 to 23, so one of the 24 cases below always matches.
            ora = date.Hour;
            // Rounds the minute to the nearest multiple of 5 by adding 0.5 before truncating. For
            // minute 12: 12/5 = 2.4, plus 0.5 is 2.9, truncated to 2, giving 10. For minute 13:
            // 2.6 plus 0.5 is 3.1, giving 3 and so 15. For minute 0: 0.5 truncates to 0.
            perc = 5 * (int)(((double)date.Minute / 5.0f) + 0.5); //kerekités
            // Minutes 58 and 59 round to 60 (58/5 = 11.6, plus 0.5 is 12.1, giving 12, times 5 is
            // 60). That value is pulled back to 55 so the hour is kept unchanged and the DateTime
            // constructor gets a valid minute.
            if (perc > 55)
                perc = 55;

            // Fills the text box before highlighting, using the just-computed ora and perc and the
            // calendar date set in the constructor.
            AssemblyDatetime();
            // ha épp óra
            switch (ora)
            {
                // Marks the label for the loaded hour with a border and the highlight colour; the
                // click handlers use the same style.
                case 0:
                    hour0_label.BorderStyle = BorderStyle.FixedSingle;
                    hour0_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 1:
                    hour1_label.BorderStyle = BorderStyle.FixedSingle;
                    hour1_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 2:
                    hour2_label.BorderStyle = BorderStyle.FixedSingle;
                    hour2_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 3:
                    hour3_label.BorderStyle = BorderStyle.FixedSingle;
                    hour3_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 4:
                    hour4_label.BorderStyle = BorderStyle.FixedSingle;
                    hour4_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 5:
                    hour5_label.BorderStyle = BorderStyle.FixedSingle;
                    hour5_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 6:
                    hour6_label.BorderStyle = BorderStyle.FixedSingle;
                    hour6_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 7:
                    hour7_label.BorderStyle = BorderStyle.FixedSingle;
                    hour7_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 8:
                    hour8_label.BorderStyle = BorderStyle.FixedSingle;
                    hour8_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 9:
                    hour9_label.BorderStyle = BorderStyle.FixedSingle;
                    hour9_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 10:
                    hour10_label.BorderStyle = BorderStyle.FixedSingle;
                    hour10_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 11:
                    hour11_label.BorderStyle = BorderStyle.FixedSingle;
                    hour11_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 12:
                    hour12_label.BorderStyle = BorderStyle.FixedSingle;
                    hour12_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 13:
                    hour13_label.BorderStyle = BorderStyle.FixedSingle;
                    hour13_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 14:
                    hour14_label.BorderStyle = BorderStyle.FixedSingle;
                    hour14_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 15:
                    hour15_label.BorderStyle = BorderStyle.FixedSingle;
                    hour15_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 16:
                    hour16_label.BorderStyle = BorderStyle.FixedSingle;
                    hour16_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 17:
                    hour17_label.BorderStyle = BorderStyle.FixedSingle;
                    hour17_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 18:
                    hour18_label.BorderStyle = BorderStyle.FixedSingle;
                    hour18_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 19:
                    hour19_label.BorderStyle = BorderStyle.FixedSingle;
                    hour19_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 20:
                    hour20_label.BorderStyle = BorderStyle.FixedSingle;
                    hour20_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 21:
                    hour21_label.BorderStyle = BorderStyle.FixedSingle;
                    hour21_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 22:
                    hour22_label.BorderStyle = BorderStyle.FixedSingle;
                    hour22_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 23:
                    hour23_label.BorderStyle = BorderStyle.FixedSingle;
                    hour23_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
            }
            // ha épp perc
            switch (perc)
            {

                
                // perc is a multiple of 5 from 0 to 55 at this point, so exactly one minute label
                // is highlighted.
                case 0:
                    minute0_label.BorderStyle = BorderStyle.FixedSingle;
                    minute0_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 5:
                    minute5_label.BorderStyle = BorderStyle.FixedSingle;
                    minute5_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 10:
                    minute10_label.BorderStyle = BorderStyle.FixedSingle;
                    minute10_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 15:
                    minute15_label.BorderStyle = BorderStyle.FixedSingle;
                    minute15_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 20:
                    minute20_label.BorderStyle = BorderStyle.FixedSingle;
                    minute20_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 25:
                    minute25_label.BorderStyle = BorderStyle.FixedSingle;
                    minute25_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 30:
                    minute30_label.BorderStyle = BorderStyle.FixedSingle;
                    minute30_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 35:
                    minute35_label.BorderStyle = BorderStyle.FixedSingle;
                    minute35_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 40:
                    minute40_label.BorderStyle = BorderStyle.FixedSingle;
                    minute40_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 45:
                    minute45_label.BorderStyle = BorderStyle.FixedSingle;
                    minute45_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 50:
                    minute50_label.BorderStyle = BorderStyle.FixedSingle;
                    minute50_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
                case 55:
                    minute55_label.BorderStyle = BorderStyle.FixedSingle;
                    minute55_label.BackColor = Color.FromArgb(200, 230, 245);
                    break;
            }
        }


        /// <summary>
        /// Rebuilds the displayed value from the three independent selections. Every path that
        /// changes the date, hour or minute ends by calling it, so the text box stays the single
        /// source that Ok reads.
        /// </summary>
        private void AssemblyDatetime()
        {
            // Only the year, month and day of the calendar selection are taken; the hour and
            // minute come from ora and perc and seconds are always 0. With a selected day of 5
            // March, ora = 14 and perc = 35, the result is 14:35:00 on that day.
            DateTime date_temp = new DateTime(monthCalendar.SelectionStart.Year, monthCalendar.SelectionStart.Month, monthCalendar.SelectionStart.Day, ora, perc, 0);
            // Formatted with the current culture's default date and time pattern; OkBtn_Click
            // parses it back with Convert.ToDateTime, which also uses the current culture.
            datetimeTextBox.Text = date_temp.ToString();
        }


        /// <summary>
        /// Picking another day keeps the chosen hour and minute and only refreshes the text.
        /// </summary>
        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            AssemblyDatetime();
        }
        /// <summary>
        /// Takes the result from the text box rather than rebuilding it from the fields, so the
        /// value the user saw is the value returned.
        /// </summary>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            // Converts the displayed text back into a DateTime, so the result carries the seconds
            // value 0 set in AssemblyDatetime.
            mTime = Convert.ToDateTime(datetimeTextBox.Text);
            Close();
        }

        /// <summary>
        /// A null Time is how a caller can tell the dialog was cancelled.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            mTime = null;
            Close();
        }

        /// <summary>
        /// Pattern shared by all 24 hour handlers: clear every hour highlight first, otherwise the
        /// previously chosen hour would stay marked; then mark this label, store the hour and
        /// refresh the text.
        /// </summary>
        private void hour0_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour0_label.BorderStyle = BorderStyle.FixedSingle;
            hour0_label.BackColor = Color.FromArgb(200, 230, 245);
            // The stored value matches this label's number, keeping ora in 0 to 23.
            ora = 0;
            // Must come after ora is set, or the text box would show the previous hour.
            AssemblyDatetime();
        }

        private void hour1_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour1_label.BorderStyle = BorderStyle.FixedSingle;
            hour1_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 1;
            AssemblyDatetime();
        }

        private void hour2_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour2_label.BorderStyle = BorderStyle.FixedSingle;
            hour2_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 2;
            AssemblyDatetime();
        }

        private void hour3_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour3_label.BorderStyle = BorderStyle.FixedSingle;
            hour3_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 3;
            AssemblyDatetime();
        }

        private void hour4_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour4_label.BorderStyle = BorderStyle.FixedSingle;
            hour4_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 4;
            AssemblyDatetime();
        }

        private void hour5_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour5_label.BorderStyle = BorderStyle.FixedSingle;
            hour5_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 5;
            AssemblyDatetime();
        }

        private void hour6_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour6_label.BorderStyle = BorderStyle.FixedSingle;
            hour6_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 6;
            AssemblyDatetime();
        }

        private void hour7_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour7_label.BorderStyle = BorderStyle.FixedSingle;
            hour7_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 7;
            AssemblyDatetime();
        }

        private void hour8_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour8_label.BorderStyle = BorderStyle.FixedSingle;
            hour8_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 8;
            AssemblyDatetime();
        }

        private void hour9_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour9_label.BorderStyle = BorderStyle.FixedSingle;
            hour9_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 9;
            AssemblyDatetime();
        }

        private void hour10_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour10_label.BorderStyle = BorderStyle.FixedSingle;
            hour10_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 10;
            AssemblyDatetime();
        }

        private void hour11_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour11_label.BorderStyle = BorderStyle.FixedSingle;
            hour11_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 11;
            AssemblyDatetime();
        }

        /// <summary>
        /// Same steps as the other hour handlers, for hour 12.
        /// </summary>
        private void hour12_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour12_label.BorderStyle = BorderStyle.FixedSingle;
            hour12_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 12;
            AssemblyDatetime();
        }

        private void hour13_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour13_label.BorderStyle = BorderStyle.FixedSingle;
            hour13_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 13;
            AssemblyDatetime();
        }

        private void hour14_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour14_label.BorderStyle = BorderStyle.FixedSingle;
            hour14_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 14;
            AssemblyDatetime();
        }

        private void hour15_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour15_label.BorderStyle = BorderStyle.FixedSingle;
            hour15_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 15;
            AssemblyDatetime();
        }

        private void hour16_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour16_label.BorderStyle = BorderStyle.FixedSingle;
            hour16_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 16;
            AssemblyDatetime();
        }

        private void hour17_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour17_label.BorderStyle = BorderStyle.FixedSingle;
            hour17_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 17;
            AssemblyDatetime();
        }

        private void hour18_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour18_label.BorderStyle = BorderStyle.FixedSingle;
            hour18_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 18;
            AssemblyDatetime();
        }

        private void hour19_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour19_label.BorderStyle = BorderStyle.FixedSingle;
            hour19_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 19;
            AssemblyDatetime();
        }

        private void hour20_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour20_label.BorderStyle = BorderStyle.FixedSingle;
            hour20_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 20;
            AssemblyDatetime();
        }

        private void hour21_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour21_label.BorderStyle = BorderStyle.FixedSingle;
            hour21_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 21;
            AssemblyDatetime();
        }

        private void hour22_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour22_label.BorderStyle = BorderStyle.FixedSingle;
            hour22_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 22;
            AssemblyDatetime();
        }

        /// <summary>
        /// Last hour handler, for hour 23, the highest value ora can take.
        /// </summary>
        private void hour23_label_Click(object sender, EventArgs e)
        {
            UnsetHourLabels();
            hour23_label.BorderStyle = BorderStyle.FixedSingle;
            hour23_label.BackColor = Color.FromArgb(200, 230, 245);
            ora = 23;
            AssemblyDatetime();
        }

        /// <summary>
        /// Resets all 24 hour labels to a white background with no border, leaving none marked. The
        /// next handler then marks only its own label, so at most one hour label is highlighted at
        /// a time.
        /// </summary>
        private void UnsetHourLabels()
        {
            hour0_label.BackColor = Color.FromArgb(255, 255, 255);
            hour0_label.BorderStyle = BorderStyle.None;
            hour1_label.BackColor = Color.FromArgb(255, 255, 255);
            hour1_label.BorderStyle = BorderStyle.None;
            hour2_label.BackColor = Color.FromArgb(255, 255, 255);
            hour2_label.BorderStyle = BorderStyle.None;
            hour3_label.BackColor = Color.FromArgb(255, 255, 255);
            hour3_label.BorderStyle = BorderStyle.None;
            hour4_label.BackColor = Color.FromArgb(255, 255, 255);
            hour4_label.BorderStyle = BorderStyle.None;
            hour5_label.BackColor = Color.FromArgb(255, 255, 255);
            hour5_label.BorderStyle = BorderStyle.None;
            hour6_label.BackColor = Color.FromArgb(255, 255, 255);
            hour6_label.BorderStyle = BorderStyle.None;
            hour7_label.BackColor = Color.FromArgb(255, 255, 255);
            hour7_label.BorderStyle = BorderStyle.None;
            hour8_label.BackColor = Color.FromArgb(255, 255, 255);
            hour8_label.BorderStyle = BorderStyle.None;
            hour9_label.BackColor = Color.FromArgb(255, 255, 255);
            hour9_label.BorderStyle = BorderStyle.None;
            hour10_label.BackColor = Color.FromArgb(255, 255, 255);
            hour10_label.BorderStyle = BorderStyle.None;
            hour11_label.BackColor = Color.FromArgb(255, 255, 255);
            hour11_label.BorderStyle = BorderStyle.None;
            hour12_label.BackColor = Color.FromArgb(255, 255, 255);
            hour12_label.BorderStyle = BorderStyle.None;
            hour13_label.BackColor = Color.FromArgb(255, 255, 255);
            hour13_label.BorderStyle = BorderStyle.None;
            hour14_label.BackColor = Color.FromArgb(255, 255, 255);
            hour14_label.BorderStyle = BorderStyle.None;
            hour15_label.BackColor = Color.FromArgb(255, 255, 255);
            hour15_label.BorderStyle = BorderStyle.None;
            hour16_label.BackColor = Color.FromArgb(255, 255, 255);
            hour16_label.BorderStyle = BorderStyle.None;
            hour17_label.BackColor = Color.FromArgb(255, 255, 255);
            hour17_label.BorderStyle = BorderStyle.None;
            hour18_label.BackColor = Color.FromArgb(255, 255, 255);
            hour18_label.BorderStyle = BorderStyle.None;
            hour19_label.BackColor = Color.FromArgb(255, 255, 255);
            hour19_label.BorderStyle = BorderStyle.None;
            hour20_label.BackColor = Color.FromArgb(255, 255, 255);
            hour20_label.BorderStyle = BorderStyle.None;
            hour21_label.BackColor = Color.FromArgb(255, 255, 255);
            hour21_label.BorderStyle = BorderStyle.None;
            hour22_label.BackColor = Color.FromArgb(255, 255, 255);
            hour22_label.BorderStyle = BorderStyle.None;
            hour23_label.BackColor = Color.FromArgb(255, 255, 255);
            hour23_label.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Pattern shared by all 12 minute handlers: clear the minute highlights, mark the clicked
        /// label, store its minute in perc and refresh the text.
        /// </summary>
        private void minute0_label_Click(object sender, EventArgs e)
        {
            // Without this reset two minute labels could appear selected at once, while only the
            // last click counts in perc.
            UnsetMinuteLabels();
            minute0_label.BorderStyle = BorderStyle.FixedSingle;
            minute0_label.BackColor = Color.FromArgb(200, 230, 245);
            // Each handler stores a multiple of 5 from 0 to 55, the same set of values Load can
            // produce after rounding and clamping.
            perc = 0;
            AssemblyDatetime();
        }

        private void minute5_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute5_label.BorderStyle = BorderStyle.FixedSingle;
            minute5_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 5;
            AssemblyDatetime();
        }

        private void minute10_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute10_label.BorderStyle = BorderStyle.FixedSingle;
            minute10_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 10;
            AssemblyDatetime();
        }

        private void minute15_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute15_label.BorderStyle = BorderStyle.FixedSingle;
            minute15_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 15;
            AssemblyDatetime();
        }

        private void minute20_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute20_label.BorderStyle = BorderStyle.FixedSingle;
            minute20_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 20;
            AssemblyDatetime();
        }

        private void minute25_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute25_label.BorderStyle = BorderStyle.FixedSingle;
            minute25_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 25;
            AssemblyDatetime();
        }

        private void minute30_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute30_label.BorderStyle = BorderStyle.FixedSingle;
            minute30_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 30;
            AssemblyDatetime();
        }

        private void minute35_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute35_label.BorderStyle = BorderStyle.FixedSingle;
            minute35_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 35;
            AssemblyDatetime();
        }

        private void minute40_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute40_label.BorderStyle = BorderStyle.FixedSingle;
            minute40_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 40;
            AssemblyDatetime();
        }

        private void minute45_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute45_label.BorderStyle = BorderStyle.FixedSingle;
            minute45_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 45;
            AssemblyDatetime();
        }

        private void minute50_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute50_label.BorderStyle = BorderStyle.FixedSingle;
            minute50_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 50;
            AssemblyDatetime();
        }

        /// <summary>
        /// Highest minute step, 55, which is also where Load clamps rounded values of 60.
        /// </summary>
        private void minute55_label_Click(object sender, EventArgs e)
        {
            UnsetMinuteLabels();
            minute55_label.BorderStyle = BorderStyle.FixedSingle;
            minute55_label.BackColor = Color.FromArgb(200, 230, 245);
            perc = 55;
            AssemblyDatetime();
        }

        /// <summary>
        /// Minute counterpart of UnsetHourLabels: it resets all 12 minute labels to a white
        /// background with no border.
        /// </summary>
        private void UnsetMinuteLabels()
        {
            minute0_label.BackColor = Color.FromArgb(255, 255, 255);
            minute0_label.BorderStyle = BorderStyle.None;
            minute5_label.BackColor = Color.FromArgb(255, 255, 255);
            minute5_label.BorderStyle = BorderStyle.None;
            minute10_label.BackColor = Color.FromArgb(255, 255, 255);
            minute10_label.BorderStyle = BorderStyle.None;
            minute15_label.BackColor = Color.FromArgb(255, 255, 255);
            minute15_label.BorderStyle = BorderStyle.None;
            minute20_label.BackColor = Color.FromArgb(255, 255, 255);
            minute20_label.BorderStyle = BorderStyle.None;
            minute25_label.BackColor = Color.FromArgb(255, 255, 255);
            minute25_label.BorderStyle = BorderStyle.None;
            minute30_label.BackColor = Color.FromArgb(255, 255, 255);
            minute30_label.BorderStyle = BorderStyle.None;
            minute35_label.BackColor = Color.FromArgb(255, 255, 255);
            minute35_label.BorderStyle = BorderStyle.None;
            minute40_label.BackColor = Color.FromArgb(255, 255, 255);
            minute40_label.BorderStyle = BorderStyle.None;
            minute45_label.BackColor = Color.FromArgb(255, 255, 255);
            minute45_label.BorderStyle = BorderStyle.None;
            minute50_label.BackColor = Color.FromArgb(255, 255, 255);
            minute50_label.BorderStyle = BorderStyle.None;
            minute55_label.BackColor = Color.FromArgb(255, 255, 255);
            minute55_label.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Standard form disposal. The designer container is released only on an explicit dispose;
        /// the base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check keeps this
            // from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. A bordered panel fills the fixed 385x200 form, with
        /// a bottom strip holding the disabled text box, Ok and Cancel. Above that strip, a left
        /// group holds the calendar, a thin spacer sits beside it, an hour group is docked at the
        /// top right and the minute group fills the rest. Labels are 30x15 and placed 30 pixels
        /// apart across and 17 down, so hour N sits at row N/6, column N%6. Each label's Click
        /// event is hooked to its own handler, the calendar's DateChanged to
        /// monthCalendar_DateChanged and the form's Load to DateTimeControl_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.calendarPanel = new System.Windows.Forms.Panel();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.hourNrPanel = new System.Windows.Forms.Panel();
            this.hour21_label = new System.Windows.Forms.Label();
            this.hour17_label = new System.Windows.Forms.Label();
            this.hour22_label = new System.Windows.Forms.Label();
            this.hour16_label = new System.Windows.Forms.Label();
            this.hour20_label = new System.Windows.Forms.Label();
            this.hour23_label = new System.Windows.Forms.Label();
            this.hour18_label = new System.Windows.Forms.Label();
            this.hour19_label = new System.Windows.Forms.Label();
            this.hour15_label = new System.Windows.Forms.Label();
            this.hour14_label = new System.Windows.Forms.Label();
            this.hour13_label = new System.Windows.Forms.Label();
            this.hour9_label = new System.Windows.Forms.Label();
            this.hour5_label = new System.Windows.Forms.Label();
            this.hour10_label = new System.Windows.Forms.Label();
            this.hour4_label = new System.Windows.Forms.Label();
            this.hour12_label = new System.Windows.Forms.Label();
            this.hour8_label = new System.Windows.Forms.Label();
            this.hour11_label = new System.Windows.Forms.Label();
            this.hour6_label = new System.Windows.Forms.Label();
            this.hour7_label = new System.Windows.Forms.Label();
            this.hour3_label = new System.Windows.Forms.Label();
            this.hour2_label = new System.Windows.Forms.Label();
            this.hour1_label = new System.Windows.Forms.Label();
            this.hour0_label = new System.Windows.Forms.Label();
            this.FormPanel = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.minutePanel = new System.Windows.Forms.Panel();
            this.minute45_label = new System.Windows.Forms.Label();
            this.minute25_label = new System.Windows.Forms.Label();
            this.minute50_label = new System.Windows.Forms.Label();
            this.minute20_label = new System.Windows.Forms.Label();
            this.minute40_label = new System.Windows.Forms.Label();
            this.minute55_label = new System.Windows.Forms.Label();
            this.minute30_label = new System.Windows.Forms.Label();
            this.minute35_label = new System.Windows.Forms.Label();
            this.minute15_label = new System.Windows.Forms.Label();
            this.minute10_label = new System.Windows.Forms.Label();
            this.minute5_label = new System.Windows.Forms.Label();
            this.minute0_label = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.DatePanel = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.OkBtn = new System.Windows.Forms.Button();
            this.datetimeTextBox = new System.Windows.Forms.TextBox();
            this.FullPanel = new System.Windows.Forms.Panel();
            this.calendarPanel.SuspendLayout();
            this.hourNrPanel.SuspendLayout();
            this.FormPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.minutePanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.DatePanel.SuspendLayout();
            this.FullPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // calendarPanel
            // 
            this.calendarPanel.BackColor = System.Drawing.Color.White;
            this.calendarPanel.Controls.Add(this.monthCalendar);
            this.calendarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.calendarPanel.Location = new System.Drawing.Point(0, 0);
            this.calendarPanel.Name = "calendarPanel";
            this.calendarPanel.Size = new System.Drawing.Size(173, 131);
            this.calendarPanel.TabIndex = 4;
            // 
            // monthCalendar
            // 
            this.monthCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.monthCalendar.Location = new System.Drawing.Point(-2, -18);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.ShowToday = false;
            this.monthCalendar.TabIndex = 58;
            this.monthCalendar.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(190)))), ((int)(((byte)(90)))));
            this.monthCalendar.TitleForeColor = System.Drawing.Color.White;
            this.monthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateChanged);
            // 
            // hourNrPanel
            // 
            this.hourNrPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.hourNrPanel.Controls.Add(this.hour21_label);
            this.hourNrPanel.Controls.Add(this.hour17_label);
            this.hourNrPanel.Controls.Add(this.hour22_label);
            this.hourNrPanel.Controls.Add(this.hour16_label);
            this.hourNrPanel.Controls.Add(this.hour20_label);
            this.hourNrPanel.Controls.Add(this.hour23_label);
            this.hourNrPanel.Controls.Add(this.hour18_label);
            this.hourNrPanel.Controls.Add(this.hour19_label);
            this.hourNrPanel.Controls.Add(this.hour15_label);
            this.hourNrPanel.Controls.Add(this.hour14_label);
            this.hourNrPanel.Controls.Add(this.hour13_label);
            this.hourNrPanel.Controls.Add(this.hour9_label);
            this.hourNrPanel.Controls.Add(this.hour5_label);
            this.hourNrPanel.Controls.Add(this.hour10_label);
            this.hourNrPanel.Controls.Add(this.hour4_label);
            this.hourNrPanel.Controls.Add(this.hour12_label);
            this.hourNrPanel.Controls.Add(this.hour8_label);
            this.hourNrPanel.Controls.Add(this.hour11_label);
            this.hourNrPanel.Controls.Add(this.hour6_label);
            this.hourNrPanel.Controls.Add(this.hour7_label);
            this.hourNrPanel.Controls.Add(this.hour3_label);
            this.hourNrPanel.Controls.Add(this.hour2_label);
            this.hourNrPanel.Controls.Add(this.hour1_label);
            this.hourNrPanel.Controls.Add(this.hour0_label);
            this.hourNrPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hourNrPanel.Location = new System.Drawing.Point(3, 16);
            this.hourNrPanel.Name = "hourNrPanel";
            this.hourNrPanel.Size = new System.Drawing.Size(188, 78);
            this.hourNrPanel.TabIndex = 58;
            // 
            // hour21_label
            // 
            this.hour21_label.Location = new System.Drawing.Point(91, 56);
            this.hour21_label.Name = "hour21_label";
            this.hour21_label.Size = new System.Drawing.Size(30, 15);
            this.hour21_label.TabIndex = 23;
            this.hour21_label.Text = "21";
            this.hour21_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour21_label.Click += new System.EventHandler(this.hour21_label_Click);
            // 
            // hour17_label
            // 
            this.hour17_label.Location = new System.Drawing.Point(151, 39);
            this.hour17_label.Name = "hour17_label";
            this.hour17_label.Size = new System.Drawing.Size(30, 15);
            this.hour17_label.TabIndex = 22;
            this.hour17_label.Text = "17";
            this.hour17_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour17_label.Click += new System.EventHandler(this.hour17_label_Click);
            // 
            // hour22_label
            // 
            this.hour22_label.Location = new System.Drawing.Point(121, 56);
            this.hour22_label.Name = "hour22_label";
            this.hour22_label.Size = new System.Drawing.Size(30, 15);
            this.hour22_label.TabIndex = 21;
            this.hour22_label.Text = "22";
            this.hour22_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour22_label.Click += new System.EventHandler(this.hour22_label_Click);
            // 
            // hour16_label
            // 
            this.hour16_label.Location = new System.Drawing.Point(121, 39);
            this.hour16_label.Name = "hour16_label";
            this.hour16_label.Size = new System.Drawing.Size(30, 15);
            this.hour16_label.TabIndex = 20;
            this.hour16_label.Text = "16";
            this.hour16_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour16_label.Click += new System.EventHandler(this.hour16_label_Click);
            // 
            // hour20_label
            // 
            this.hour20_label.Location = new System.Drawing.Point(61, 56);
            this.hour20_label.Name = "hour20_label";
            this.hour20_label.Size = new System.Drawing.Size(30, 15);
            this.hour20_label.TabIndex = 19;
            this.hour20_label.Text = "20";
            this.hour20_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour20_label.Click += new System.EventHandler(this.hour20_label_Click);
            // 
            // hour23_label
            // 
            this.hour23_label.Location = new System.Drawing.Point(151, 56);
            this.hour23_label.Name = "hour23_label";
            this.hour23_label.Size = new System.Drawing.Size(30, 15);
            this.hour23_label.TabIndex = 18;
            this.hour23_label.Text = "23";
            this.hour23_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour23_label.Click += new System.EventHandler(this.hour23_label_Click);
            // 
            // hour18_label
            // 
            this.hour18_label.Location = new System.Drawing.Point(1, 56);
            this.hour18_label.Name = "hour18_label";
            this.hour18_label.Size = new System.Drawing.Size(30, 15);
            this.hour18_label.TabIndex = 17;
            this.hour18_label.Text = "18";
            this.hour18_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour18_label.Click += new System.EventHandler(this.hour18_label_Click);
            // 
            // hour19_label
            // 
            this.hour19_label.Location = new System.Drawing.Point(31, 56);
            this.hour19_label.Name = "hour19_label";
            this.hour19_label.Size = new System.Drawing.Size(30, 15);
            this.hour19_label.TabIndex = 16;
            this.hour19_label.Text = "19";
            this.hour19_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour19_label.Click += new System.EventHandler(this.hour19_label_Click);
            // 
            // hour15_label
            // 
            this.hour15_label.Location = new System.Drawing.Point(91, 39);
            this.hour15_label.Name = "hour15_label";
            this.hour15_label.Size = new System.Drawing.Size(30, 15);
            this.hour15_label.TabIndex = 15;
            this.hour15_label.Text = "15";
            this.hour15_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour15_label.Click += new System.EventHandler(this.hour15_label_Click);
            // 
            // hour14_label
            // 
            this.hour14_label.Location = new System.Drawing.Point(61, 39);
            this.hour14_label.Name = "hour14_label";
            this.hour14_label.Size = new System.Drawing.Size(30, 15);
            this.hour14_label.TabIndex = 14;
            this.hour14_label.Text = "14";
            this.hour14_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour14_label.Click += new System.EventHandler(this.hour14_label_Click);
            // 
            // hour13_label
            // 
            this.hour13_label.Location = new System.Drawing.Point(31, 39);
            this.hour13_label.Name = "hour13_label";
            this.hour13_label.Size = new System.Drawing.Size(30, 15);
            this.hour13_label.TabIndex = 13;
            this.hour13_label.Text = "13";
            this.hour13_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour13_label.Click += new System.EventHandler(this.hour13_label_Click);
            // 
            // hour9_label
            // 
            this.hour9_label.Location = new System.Drawing.Point(91, 22);
            this.hour9_label.Name = "hour9_label";
            this.hour9_label.Size = new System.Drawing.Size(30, 15);
            this.hour9_label.TabIndex = 12;
            this.hour9_label.Text = "9";
            this.hour9_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour9_label.Click += new System.EventHandler(this.hour9_label_Click);
            // 
            // hour5_label
            // 
            this.hour5_label.Location = new System.Drawing.Point(151, 5);
            this.hour5_label.Name = "hour5_label";
            this.hour5_label.Size = new System.Drawing.Size(30, 15);
            this.hour5_label.TabIndex = 11;
            this.hour5_label.Text = "5";
            this.hour5_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour5_label.Click += new System.EventHandler(this.hour5_label_Click);
            // 
            // hour10_label
            // 
            this.hour10_label.Location = new System.Drawing.Point(121, 22);
            this.hour10_label.Name = "hour10_label";
            this.hour10_label.Size = new System.Drawing.Size(30, 15);
            this.hour10_label.TabIndex = 10;
            this.hour10_label.Text = "10";
            this.hour10_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour10_label.Click += new System.EventHandler(this.hour10_label_Click);
            // 
            // hour4_label
            // 
            this.hour4_label.Location = new System.Drawing.Point(121, 5);
            this.hour4_label.Name = "hour4_label";
            this.hour4_label.Size = new System.Drawing.Size(30, 15);
            this.hour4_label.TabIndex = 9;
            this.hour4_label.Text = "4";
            this.hour4_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour4_label.Click += new System.EventHandler(this.hour4_label_Click);
            // 
            // hour12_label
            // 
            this.hour12_label.Location = new System.Drawing.Point(1, 39);
            this.hour12_label.Name = "hour12_label";
            this.hour12_label.Size = new System.Drawing.Size(30, 15);
            this.hour12_label.TabIndex = 8;
            this.hour12_label.Text = "12";
            this.hour12_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour12_label.Click += new System.EventHandler(this.hour12_label_Click);
            // 
            // hour8_label
            // 
            this.hour8_label.Location = new System.Drawing.Point(61, 22);
            this.hour8_label.Name = "hour8_label";
            this.hour8_label.Size = new System.Drawing.Size(30, 15);
            this.hour8_label.TabIndex = 7;
            this.hour8_label.Text = "8";
            this.hour8_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour8_label.Click += new System.EventHandler(this.hour8_label_Click);
            // 
            // hour11_label
            // 
            this.hour11_label.Location = new System.Drawing.Point(151, 22);
            this.hour11_label.Name = "hour11_label";
            this.hour11_label.Size = new System.Drawing.Size(30, 15);
            this.hour11_label.TabIndex = 6;
            this.hour11_label.Text = "11";
            this.hour11_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour11_label.Click += new System.EventHandler(this.hour11_label_Click);
            // 
            // hour6_label
            // 
            this.hour6_label.Location = new System.Drawing.Point(1, 22);
            this.hour6_label.Name = "hour6_label";
            this.hour6_label.Size = new System.Drawing.Size(30, 15);
            this.hour6_label.TabIndex = 5;
            this.hour6_label.Text = "6";
            this.hour6_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour6_label.Click += new System.EventHandler(this.hour6_label_Click);
            // 
            // hour7_label
            // 
            this.hour7_label.Location = new System.Drawing.Point(31, 22);
            this.hour7_label.Name = "hour7_label";
            this.hour7_label.Size = new System.Drawing.Size(30, 15);
            this.hour7_label.TabIndex = 4;
            this.hour7_label.Text = "7";
            this.hour7_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour7_label.Click += new System.EventHandler(this.hour7_label_Click);
            // 
            // hour3_label
            // 
            this.hour3_label.Location = new System.Drawing.Point(91, 5);
            this.hour3_label.Name = "hour3_label";
            this.hour3_label.Size = new System.Drawing.Size(30, 15);
            this.hour3_label.TabIndex = 3;
            this.hour3_label.Text = "3";
            this.hour3_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour3_label.Click += new System.EventHandler(this.hour3_label_Click);
            // 
            // hour2_label
            // 
            this.hour2_label.Location = new System.Drawing.Point(61, 5);
            this.hour2_label.Name = "hour2_label";
            this.hour2_label.Size = new System.Drawing.Size(30, 15);
            this.hour2_label.TabIndex = 2;
            this.hour2_label.Text = "2";
            this.hour2_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour2_label.Click += new System.EventHandler(this.hour2_label_Click);
            // 
            // hour1_label
            // 
            this.hour1_label.Location = new System.Drawing.Point(31, 5);
            this.hour1_label.Name = "hour1_label";
            this.hour1_label.Size = new System.Drawing.Size(30, 15);
            this.hour1_label.TabIndex = 1;
            this.hour1_label.Text = "1";
            this.hour1_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour1_label.Click += new System.EventHandler(this.hour1_label_Click);
            // 
            // hour0_label
            // 
            this.hour0_label.Location = new System.Drawing.Point(1, 5);
            this.hour0_label.Name = "hour0_label";
            this.hour0_label.Size = new System.Drawing.Size(30, 15);
            this.hour0_label.TabIndex = 0;
            this.hour0_label.Text = "0";
            this.hour0_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hour0_label.Click += new System.EventHandler(this.hour0_label_Click);
            // 
            // FormPanel
            // 
            this.FormPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormPanel.Controls.Add(this.FullPanel);
            this.FormPanel.Controls.Add(this.DatePanel);
            this.FormPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormPanel.Location = new System.Drawing.Point(0, 0);
            this.FormPanel.Name = "FormPanel";
            this.FormPanel.Padding = new System.Windows.Forms.Padding(3);
            this.FormPanel.Size = new System.Drawing.Size(385, 200);
            this.FormPanel.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.minutePanel);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(183, 97);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(194, 61);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Perc";
            // 
            // minutePanel
            // 
            this.minutePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.minutePanel.Controls.Add(this.minute45_label);
            this.minutePanel.Controls.Add(this.minute25_label);
            this.minutePanel.Controls.Add(this.minute50_label);
            this.minutePanel.Controls.Add(this.minute20_label);
            this.minutePanel.Controls.Add(this.minute40_label);
            this.minutePanel.Controls.Add(this.minute55_label);
            this.minutePanel.Controls.Add(this.minute30_label);
            this.minutePanel.Controls.Add(this.minute35_label);
            this.minutePanel.Controls.Add(this.minute15_label);
            this.minutePanel.Controls.Add(this.minute10_label);
            this.minutePanel.Controls.Add(this.minute5_label);
            this.minutePanel.Controls.Add(this.minute0_label);
            this.minutePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minutePanel.Location = new System.Drawing.Point(3, 16);
            this.minutePanel.Name = "minutePanel";
            this.minutePanel.Size = new System.Drawing.Size(188, 42);
            this.minutePanel.TabIndex = 60;
            // 
            // minute45_label
            // 
            this.minute45_label.Location = new System.Drawing.Point(91, 21);
            this.minute45_label.Name = "minute45_label";
            this.minute45_label.Size = new System.Drawing.Size(30, 15);
            this.minute45_label.TabIndex = 12;
            this.minute45_label.Text = "45";
            this.minute45_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute45_label.Click += new System.EventHandler(this.minute45_label_Click);
            // 
            // minute25_label
            // 
            this.minute25_label.Location = new System.Drawing.Point(151, 4);
            this.minute25_label.Name = "minute25_label";
            this.minute25_label.Size = new System.Drawing.Size(30, 15);
            this.minute25_label.TabIndex = 11;
            this.minute25_label.Text = "25";
            this.minute25_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute25_label.Click += new System.EventHandler(this.minute25_label_Click);
            // 
            // minute50_label
            // 
            this.minute50_label.Location = new System.Drawing.Point(121, 21);
            this.minute50_label.Name = "minute50_label";
            this.minute50_label.Size = new System.Drawing.Size(30, 15);
            this.minute50_label.TabIndex = 10;
            this.minute50_label.Text = "50";
            this.minute50_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute50_label.Click += new System.EventHandler(this.minute50_label_Click);
            // 
            // minute20_label
            // 
            this.minute20_label.Location = new System.Drawing.Point(121, 4);
            this.minute20_label.Name = "minute20_label";
            this.minute20_label.Size = new System.Drawing.Size(30, 15);
            this.minute20_label.TabIndex = 9;
            this.minute20_label.Text = "20";
            this.minute20_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute20_label.Click += new System.EventHandler(this.minute20_label_Click);
            // 
            // minute40_label
            // 
            this.minute40_label.Location = new System.Drawing.Point(61, 21);
            this.minute40_label.Name = "minute40_label";
            this.minute40_label.Size = new System.Drawing.Size(30, 15);
            this.minute40_label.TabIndex = 7;
            this.minute40_label.Text = "40";
            this.minute40_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute40_label.Click += new System.EventHandler(this.minute40_label_Click);
            // 
            // minute55_label
            // 
            this.minute55_label.Location = new System.Drawing.Point(151, 21);
            this.minute55_label.Name = "minute55_label";
            this.minute55_label.Size = new System.Drawing.Size(30, 15);
            this.minute55_label.TabIndex = 6;
            this.minute55_label.Text = "55";
            this.minute55_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute55_label.Click += new System.EventHandler(this.minute55_label_Click);
            // 
            // minute30_label
            // 
            this.minute30_label.Location = new System.Drawing.Point(1, 21);
            this.minute30_label.Name = "minute30_label";
            this.minute30_label.Size = new System.Drawing.Size(30, 15);
            this.minute30_label.TabIndex = 5;
            this.minute30_label.Text = "30";
            this.minute30_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute30_label.Click += new System.EventHandler(this.minute30_label_Click);
            // 
            // minute35_label
            // 
            this.minute35_label.Location = new System.Drawing.Point(31, 21);
            this.minute35_label.Name = "minute35_label";
            this.minute35_label.Size = new System.Drawing.Size(30, 15);
            this.minute35_label.TabIndex = 4;
            this.minute35_label.Text = "35";
            this.minute35_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute35_label.Click += new System.EventHandler(this.minute35_label_Click);
            // 
            // minute15_label
            // 
            this.minute15_label.Location = new System.Drawing.Point(91, 4);
            this.minute15_label.Name = "minute15_label";
            this.minute15_label.Size = new System.Drawing.Size(30, 15);
            this.minute15_label.TabIndex = 3;
            this.minute15_label.Text = "15";
            this.minute15_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute15_label.Click += new System.EventHandler(this.minute15_label_Click);
            // 
            // minute10_label
            // 
            this.minute10_label.Location = new System.Drawing.Point(61, 4);
            this.minute10_label.Name = "minute10_label";
            this.minute10_label.Size = new System.Drawing.Size(30, 15);
            this.minute10_label.TabIndex = 2;
            this.minute10_label.Text = "10";
            this.minute10_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute10_label.Click += new System.EventHandler(this.minute10_label_Click);
            // 
            // minute5_label
            // 
            this.minute5_label.Location = new System.Drawing.Point(31, 4);
            this.minute5_label.Name = "minute5_label";
            this.minute5_label.Size = new System.Drawing.Size(30, 15);
            this.minute5_label.TabIndex = 1;
            this.minute5_label.Text = "5";
            this.minute5_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute5_label.Click += new System.EventHandler(this.minute5_label_Click);
            // 
            // minute0_label
            // 
            this.minute0_label.Location = new System.Drawing.Point(1, 4);
            this.minute0_label.Name = "minute0_label";
            this.minute0_label.Size = new System.Drawing.Size(30, 15);
            this.minute0_label.TabIndex = 0;
            this.minute0_label.Text = "0";
            this.minute0_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minute0_label.Click += new System.EventHandler(this.minute0_label_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.hourNrPanel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(183, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(194, 97);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Óra";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(177, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(6, 158);
            this.panel1.TabIndex = 61;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LeftPanel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 158);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Év-hó-nap";
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.calendarPanel);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(3, 16);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(173, 139);
            this.LeftPanel.TabIndex = 59;
            // 
            // DatePanel
            // 
            this.DatePanel.BackColor = System.Drawing.SystemColors.Control;
            this.DatePanel.Controls.Add(this.datetimeTextBox);
            this.DatePanel.Controls.Add(this.label15);
            this.DatePanel.Controls.Add(this.panel6);
            this.DatePanel.Controls.Add(this.cancelBtn);
            this.DatePanel.Controls.Add(this.OkBtn);
            this.DatePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DatePanel.Location = new System.Drawing.Point(3, 161);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Size = new System.Drawing.Size(377, 34);
            this.DatePanel.TabIndex = 70;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 71;
            this.label15.Text = "Időpont:";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(377, 1);
            this.panel6.TabIndex = 70;
            // 
            // cancelBtn
            // 
            this.cancelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelBtn.Location = new System.Drawing.Point(309, 6);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(65, 25);
            this.cancelBtn.TabIndex = 69;
            this.cancelBtn.Text = "Mégse";
            this.cancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OkBtn.Location = new System.Drawing.Point(239, 6);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(65, 25);
            this.OkBtn.TabIndex = 68;
            this.OkBtn.Text = "Ok";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // datetimeTextBox
            // 
            this.datetimeTextBox.Enabled = false;
            this.datetimeTextBox.Location = new System.Drawing.Point(55, 8);
            this.datetimeTextBox.Name = "datetimeTextBox";
            this.datetimeTextBox.Size = new System.Drawing.Size(128, 20);
            this.datetimeTextBox.TabIndex = 72;
            // 
            // FullPanel
            // 
            this.FullPanel.Controls.Add(this.groupBox3);
            this.FullPanel.Controls.Add(this.groupBox2);
            this.FullPanel.Controls.Add(this.panel1);
            this.FullPanel.Controls.Add(this.groupBox1);
            this.FullPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullPanel.Location = new System.Drawing.Point(3, 3);
            this.FullPanel.Name = "FullPanel";
            this.FullPanel.Size = new System.Drawing.Size(377, 158);
            this.FullPanel.TabIndex = 61;
            // 
            // DateTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 200);
            this.Controls.Add(this.FormPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(385, 200);
            this.MinimumSize = new System.Drawing.Size(385, 200);
            this.Name = "DateTimeControl";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Időpont választás";
            this.Load += new System.EventHandler(this.DateTimeControl_Load);
            this.calendarPanel.ResumeLayout(false);
            this.hourNrPanel.ResumeLayout(false);
            this.FormPanel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.minutePanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.DatePanel.ResumeLayout(false);
            this.DatePanel.PerformLayout();
            this.FullPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
