/*
 * Tests the translate page of the main window by driving it through the Ui helpers against a local
 * Python process that answers translation requests. The constructor picks a free loopback port,
 * starts the script on it and waits for its first output line, then writes TranslateUrl and
 * SaltValue into the test host's configuration file. Each test starts the main form, opens the
 * translate page with Open, sets texts and languages and presses buttons, answering any message
 * windows through Ui.Run. The stub process and the configuration file are shared by all tests,
 * which run one at a time under the assembly's collection setting, and Dispose stops the process
 * and writes both settings back.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CtextBox;
using Xunit;

namespace MultiNotepad.Tests
{
    public class TranslateTests : ProgramTest
    {
        /// <summary>
        /// One process per test class instance; a test may kill it to cut the connection, so
        /// Dispose checks HasExited before killing it.
        /// </summary>
        readonly Process stub;
        readonly string stubAddress;

        /// <summary>Starts the stand-in translation service (stubs/translate_stub.py) on a free port.</summary>
        public TranslateTests()
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // script can bind the same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder, one parent at a time, until it reaches a
            // folder holding stubs/translate_stub.py.
            while (!File.Exists(Path.Combine(folder, "stubs", "translate_stub.py")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            // The script path is quoted so spaces survive, and the port is its second argument.
            stub = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1}", Path.Combine(folder, "stubs", "translate_stub.py"), port))
            {
                // Shell execution must be off, or standard output cannot be redirected.
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the script writes its first line, taken as the sign that it is
            // listening; the line itself is ignored. Without this the first click could reach a
            // closed port.
            stub.StandardOutput.ReadLine();
            stubAddress = string.Format("http://127.0.0.1:{0}/translate_a/single", port);
            Setting("TranslateUrl", stubAddress);
            // A non-empty salt lets the encryption test run; Dispose sets it back to empty.
            Setting("SaltValue", "só");
        }

        /// <summary>Changes a setting of the program's configuration, as the user edits it.</summary>
        static void Setting(string pKey, string pValue)
        {
            // Opens the same file the program reads through ConfigurationManager, because the
            // program runs inside the test host's domain.
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // The key must already exist in the file; otherwise the indexer yields null and this
            // line throws.
            config.AppSettings.Settings[pKey].Value = pValue;
            config.Save(ConfigurationSaveMode.Modified);
            // Makes the next AppSettings read go back to the saved file, so a changed setting
            // takes effect in the running form.
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection does not read the file again: its cached configuration is
            // dropped as well.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // The private field may not exist on another runtime; the null check then skips
            // clearing it.
            FieldInfo cached = system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic);
            if (cached != null) cached.SetValue(system, null);
        }

        /// <summary>
        /// Selects the translate tab and returns the page along with its source and target boxes,
        /// found by their designer field names.
        /// </summary>
        static CTranslateBox Open(MainForm pForm, out TextBox pFrom, out TextBox pTo)
        {
            CTranslateBox page = Ui.Page<CTranslateBox>(pForm);
            pFrom = Ui.Get<TextBox>(page, "fromTextBox");
            pTo = Ui.Get<TextBox>(page, "toTextBox");
            return page;
        }

        /// <summary>
        /// Gives a language's position in this list, which the tests take as the page's language
        /// index. For example, "angol" is 1 and "magyar" is 17; an unknown name gives -1.
        /// </summary>
        static int Language(string pName)
        {
            return new[] { "albán", "angol", "arab", "bolgár", "cseh ", "dán", "finn", "francia", "görög", "héber", "holland", "horvát", "japán", "koreai", "kínai", "latin", "lengyel", "magyar", "német" }.ToList().IndexOf(pName);
        }

        [Fact]
        public void TranslatingWithTheButtonAndWithEnterJoinsTheSentences()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                // The shipped data file presets magyar to angol.
                page.FromText = "Szia. Hogy vagy?";

                Ui.Click(page, "tranlationBtn");
                // Each sentence is translated on its own and the results are joined with a space,
                // each carrying the target code from the stub.
                Assert.Equal("[en] Szia. [en] Hogy vagy?", page.ToText);

                // The flag button switches the target to German; pressing Enter in the source box
                // then translates as the button does.
                Ui.Click(page, "deToPanelBtn");
                page.FromText = "Jó reggelt!";
                Ui.Invoke(from, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("[de] Jó reggelt!", page.ToText);
            }
        }

        [Fact]
        public void WithoutTheServiceOrATargetLanguageThereIsNoTranslation()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                page.FromText = "Szia.";

                // No target language: the error comes back as the translation.
                page.ToLanguageIx = -1;
                Ui.Click(page, "tranlationBtn");
                Assert.StartsWith("Hibás fordítás: ", page.ToText);

                Ui.Click(page, "enToPanelBtn");
                // Waiting for the exit makes sure the port is closed before the next click.
                stub.Kill();
                stub.WaitForExit();
                // Ui.Run returns the message texts shown; the one Ok answers the single window,
                // and the result stays empty.
                Assert.Equal(new[] { "A művelethez internetes kapcsolat szükséges. Jelenleg nincs internet!" }, Ui.Run(() => Ui.Click(page, "tranlationBtn"), Ui.Ok));
                Assert.Equal("", page.ToText);
            }
        }

        [Fact]
        public void EncryptingAndDecryptingWithTheSaltFromTheSettings()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                ComboBox fromLanguage = Ui.Get<ComboBox>(page, "fromLanguageCombo");

                // The combo item is chosen by its text, so the page reacts as it does to the
                // user's choice.
                fromLanguage.SelectedItem = "titkosítás";
                // Encrypting has no target language and no swap.
                Assert.False(Ui.Get<ComboBox>(page, "toLanguageCombo").Enabled);
                Assert.False(Ui.Get<Panel>(page, "changeLanguagePanelBtn").Visible);
                page.FromText = "titkos üzenet";
                Ui.Click(page, "tranlationBtn");
                // Kept for decoding and for the later checks with other salts.
                string secret = page.ToText;
                Assert.NotEqual("", secret);
                Assert.DoesNotContain("titkos", secret);

                fromLanguage.SelectedItem = "dekódolás";
                page.FromText = secret;
                Ui.Click(page, "tranlationBtn");
                Assert.Equal("titkos üzenet", page.ToText);

                // Text that encryption did not produce brings up a message and leaves the result
                // empty.
                page.FromText = "ezt nem a program titkosította";
                Assert.Equal(new[] { "A megadott szöveg nem dekódolható (forrásként valószínű nem a programmal kódolt szöveg lett megadva)!" },
                    Ui.Run(() => Ui.Click(page, "tranlationBtn"), Ui.Ok));
                Assert.Equal("", page.ToText);

                // A changed salt applies at once; another salt does not decode it.
                Setting("SaltValue", "");
                page.FromText = secret;
                // An empty salt is refused with its own message before any decoding is tried.
                Assert.Equal(new[] { "A művelethez nincs \"salt\" érték megadva!" }, Ui.Run(() => Ui.Click(page, "tranlationBtn"), Ui.Ok));
                Setting("SaltValue", "más só");
                // Only the number of messages is checked here, not their text.
                Assert.Single(Ui.Run(() => Ui.Click(page, "tranlationBtn"), Ui.Ok));
            }
        }

        [Fact]
        public void OpeningAndDroppingAFileIntoTheSourceText()
        {
            // Written in code page 1250, so opening it must return the same text with its accented
            // letters intact.
            string file = NewFile("level.txt", "Tisztelt Ügyfél!", Encoding.GetEncoding(1250));
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);

                // The file window takes the path; because the source is not empty, a question
                // follows, and No replaces the text while Yes appends it, as the next assert
                // shows.
                Ui.Run(() => Ui.Click(page, "openBtn"), Ui.FileName(file), Ui.No);
                Assert.Equal("Tisztelt Ügyfél!", page.FromText);
                Ui.Run(() => Ui.Click(page, "openBtn"), Ui.FileName(file), Ui.Yes);
                Assert.Equal("Tisztelt Ügyfél!Tisztelt Ügyfél!", page.FromText);

                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { file });
                // The arguments are data, key state, x, y, allowed effects and current effect;
                // entering with a file list must set Copy.
                DragEventArgs enter = new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Invoke(page, "OnDragEnter", enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);
                // The drop asks the same question as opening a file; No replaces the text.
                Ui.Run(() => Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy)), Ui.No);
                Assert.Equal("Tisztelt Ügyfél!", page.FromText);
                page.FromText = "";
                // With an empty source no question is expected, so this runs outside Ui.Run.
                Ui.Invoke(page, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
                Assert.Equal("Tisztelt Ügyfél!", page.FromText);
            }
        }

        [Fact]
        public void TheFlagButtonsAndTheSwapSetTheLanguages()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                // Each flag button sets its side's index directly.
                Ui.Click(page, "deFromPanelBtn");
                Ui.Click(page, "huToPanelBtn");
                Assert.Equal(new[] { Language("német"), Language("magyar") }, new[] { page.FromLanguageIx, page.ToLanguageIx });
                Ui.Click(page, "enFromPanelBtn");
                Assert.Equal(Language("angol"), page.FromLanguageIx);

                // The swap exchanges the two indexes: from 1 and to 17 become 17 and 1.
                Ui.Click(page, "changeLanguagePanelBtn");
                Assert.Equal(new[] { Language("magyar"), Language("angol") }, new[] { page.FromLanguageIx, page.ToLanguageIx });

                // Encryption clears the target; with a source and no target the swap leaves both.
                page.FromLanguageIx = Ui.Get<ComboBox>(page, "fromLanguageCombo").Items.IndexOf("titkosítás");
                Ui.Click(page, "deFromPanelBtn");
                Ui.Click(page, "changeLanguagePanelBtn");
                Assert.Equal(new[] { Language("német"), -1 }, new[] { page.FromLanguageIx, page.ToLanguageIx });
            }
        }

        [Fact]
        public void SelectAllDeleteAndFont()
        {
            Font font = Ui.TestFont(15f);
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                page.FromText = "forrás";
                page.ToText = "cél";

                // Select-all and delete act on the focused box, so the form must be active and the
                // box focused first.
                form.Activate();
                to.Focus();
                Ui.Click(page, "selectAllTextBtn");
                Assert.Equal("cél", to.SelectedText);
                // Delete asks first; Yes empties only the focused target box.
                Assert.Equal(new[] { "Biztosan törölni a cél  szöveget" }, Ui.Run(() => Ui.Click(page, "deleteTextBtn"), Ui.Yes));
                Assert.Equal(new[] { "forrás", "" }, new[] { page.FromText, page.ToText });
                from.Focus();
                Ui.Run(() => Ui.Click(page, "deleteTextBtn"), Ui.No);
                Assert.Equal("forrás", page.FromText);
                Ui.Run(() => Ui.Click(page, "deleteTextBtn"), Ui.Yes);
                Assert.Equal("", page.FromText);

                // A single font dialog applies the chosen size to both boxes.
                Ui.Run(() => Ui.Click(page, "changeFontBtn"), Ui.Font(font));
                Assert.Equal(new[] { font.Size, font.Size }, new[] { from.Font.Size, to.Font.Size });
            }
        }

        [Fact]
        public void ARightClickOpensThePagesOwnMenusInTheirTextBoxes()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                CMemoBox memo = Ui.Page<CMemoBox>(form);
                memo.MemoText = "emlékeztető";
                TextBox memoBox = Ui.Get<TextBox>(memo, "memoTextBox");
                // The memo and text pages open their own strips too, and their menu items act on
                // the clicked box.
                Ui.RightClick(memoBox);
                Ui.Click(memo, "selectAllBtn");
                Assert.Equal("emlékeztető", memoBox.SelectedText);

                CTextBox text = Ui.Page<CTextBox>(form);
                text.Text2 = "második";
                TextBox column = Ui.Get<TextBox>(text, "textBox2");
                // The second column box gets the focus so that its strip's select-all acts on it.
                column.Focus();
                Ui.RightClick(column);
                Ui.Click(text, "selectAllTextCBtn");
                Assert.Equal("második", column.SelectedText);

                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                page.FromText = "Szia.";
                // RightClick returns the open strip; its translate item must work like the button
                // and leave the menu closed.
                ContextMenuStrip menu = Ui.RightClick(from);
                Ui.Click(page, "tranlationCBtn");
                Assert.Equal("[en] Szia.", page.ToText);
                Assert.False(menu.Visible);
            }
        }

        [Fact]
        public void AnUnregisteredCopyTakes200CharactersAndWarns()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                TextBox from, to;
                CTranslateBox page = Open(form, out from, out to);
                // The limit is set on the box itself. 199 characters show nothing, and reaching
                // 200 shows the warning once.
                Assert.Equal(200, from.MaxLength);
                Assert.Empty(Ui.Run(() => page.FromText = new string('a', 199)));
                Assert.Equal(new[] { "Nem regisztrált esetben csak 200 karakternyi szöveg adható meg!" }, Ui.Run(() => page.FromText = new string('a', 200), Ui.Ok));
            }
        }

        /// <summary>
        /// Stops the process if it still runs and writes both settings to fixed values before the
        /// base cleanup.
        /// </summary>
        public override void Dispose()
        {
            if (!stub.HasExited) stub.Kill();
            Setting("SaltValue", "");
            Setting("TranslateUrl", "http://127.0.0.1:9/translate_a/single");
            base.Dispose();
        }
    }
}
