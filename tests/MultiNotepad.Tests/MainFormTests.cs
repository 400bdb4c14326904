using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace MultiNotepad.Tests
{
    public class MainFormTests : ProgramTest
    {
        /// <summary>
        /// Starts the program through its Main and runs pWhileOpen on the main window once it is
        /// open; then the window is closed.
        /// </summary>
        static void RunProgram(Action<MainForm> pWhileOpen)
        {
            // .NET keeps the last ThreadException handler of a thread; Mono adds each one, so the
            // handler of an earlier Main in this test run is dropped.
            typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (form == null) return;
                timer.Stop();
                pWhileOpen(form);
                form.Close();
            };
            timer.Start();
            typeof(MainForm).Assembly.GetType("MultiNotepad.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// A key pressed in a control, posted as the keyboard gives it, so that it goes through
        /// the program's message loop.
        /// </summary>
        static void KeyPress(Control pControl, Keys pKey)
        {
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            post.Invoke(null, new object[] { pControl.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, 0x0100), (IntPtr)pKey, IntPtr.Zero });
            Application.DoEvents();
        }

        [Fact]
        public void ProgramMainOpensTheMainWindowWithItsPagesInTheHungarianDateFormAndTheUnregisteredOwner()
        {
            string title = null;
            string[] tabs = null;
            CultureInfo culture = null;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            RunProgram(form =>
            {
                title = form.Text;
                culture = Thread.CurrentThread.CurrentCulture;
                TabControl tabControl = Ui.All(form).OfType<TabControl>().First();
                tabs = tabControl.TabPages.Cast<TabPage>()
                    .Select(t => t.Controls[0].GetType().Name + ":" + t.Controls[0].Dock).ToArray();
            });

            Assert.Equal("MultiNotepad - <nem regisztrált>", title);
            Assert.Equal(new[] { "CTextBox:Fill", "Panel:Fill", "CMoneyBox:Fill", "CPassword:Fill", "CEmailPhone:Fill",
                "CFileBackup:Fill", "CPictureBox:Fill", "CTranslateBox:Fill" }, tabs);
            Assert.Equal(new[] { "hu-HU", "yyyy.MM.dd." }, new[] { culture.Name, culture.DateTimeFormat.ShortDatePattern });
        }

        [Fact]
        public void AnErrorInAnActionIsShownAndTheProgramGoesOn()
        {
            List<string> messages = null;
            bool isOpen = false;
            RunProgram(form =>
            {
                CTranslateBox page = Ui.Page<CTranslateBox>(form);
                page.FromText = "Szia.";
                // No source language is chosen: Translate throws, as it is written to.
                messages = Ui.Run(() => KeyPress(Ui.Get<TextBox>(page, "fromTextBox"), Keys.Return), Ui.Ok);
                isOpen = Application.OpenForms.OfType<MainForm>().Any(f => f.Visible);
            });

            Assert.Single(messages);
            Assert.True(isOpen);
        }

        [Fact]
        public void AMissingLicenceFileLeavesTheProgramUnregistered()
        {
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Licence.lic")));
            Assert.Equal("<nem regisztrált>", LicenceInfo.GetLicenceOwner());
            Assert.Equal(-1, LicenceInfo.LicfileStatus);
        }
    }
}
