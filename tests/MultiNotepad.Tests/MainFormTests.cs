using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MultiNotepad.Tests
{
    public class MainFormTests : ProgramTest
    {
        [Fact]
        public void ProgramMainOpensTheMainWindowWithItsPagesAndTheUnregisteredOwner()
        {
            string title = null;
            string[] tabs = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (form == null) return;
                timer.Stop();
                title = form.Text;
                TabControl tabControl = Ui.All(form).OfType<TabControl>().First();
                tabs = tabControl.TabPages.Cast<TabPage>()
                    .Select(t => t.Controls[0].GetType().Name + ":" + t.Controls[0].Dock).ToArray();
                form.Close();
            };
            timer.Start();
            typeof(MainForm).Assembly.GetType("MultiNotepad.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.Equal("MultiNotepad - <nem regisztrált>", title);
            Assert.Equal(new[] { "CTextBox:Fill", "Panel:Fill", "CMoneyBox:Fill", "CPassword:Fill", "CEmailPhone:Fill",
                "CFileBackup:Fill", "CPictureBox:Fill", "CTranslateBox:Fill" }, tabs);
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
