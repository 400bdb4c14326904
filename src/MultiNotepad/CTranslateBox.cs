/*
 * Runs a two-pane translation control: the left box takes source text, and the right read-only box
 * receives what Translate returns. The list field pairs each display name with a code. Its order
 * must match the two combo boxes, whose selected indexes are used directly as list indexes.
 * Translate either encrypts or decrypts with a configured salt when the source is one of the last
 * two entries, or builds a request URL from the selected codes and parses the JSON reply. Flag
 * panels, the swap panel and the source combo handler keep the two selections consistent, and
 * dropped or opened files are loaded into the source box.
 */
using MultiNotepad.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Text;
using System.Linq;

namespace MultiNotepad
{
    public partial class CTranslateBox : UserControl
    {
        private TextBox fromTextBox;
        private ToolStrip toolStripMenu;
        private ToolStripButton selectAllTextBtn;
        private ToolStripButton changeFontBtn;
        private ToolStripSeparator toolStripSeparator5;
        private Panel sepPanel2;
        private Panel sepPanel1;
        private ToolStripButton deleteTextBtn;
        private ToolStripSeparator toolStripSeparator8;
        private Panel textBoxPanel;
        private Panel panel3;
        private Panel fromTextBoxPanel;
        private Panel toTextBoxPanel;
        private TextBox toTextBox;
        private ToolStripMenuItem openFileCBtn;
        private ToolStripMenuItem saveFileCBtn;
        private ToolStripMenuItem printCBtn;
        private Panel panel22;
        private ComboBox fromLanguageCombo;            
        private ToolStripMenuItem openFileBtn;
        private ToolStripMenuItem saveFileBtn;
        private ToolStripMenuItem printBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tranlationBtn;
        private Label label2;
        private Panel panel4;
        private Panel panel2;
        private Label label3;
        private ComboBox toLanguageCombo;
        private Panel panel5;
        private Panel panel7;
        private Panel panel6;
        private Panel panel8;
        private Panel panel9;
        private ToolStripButton openBtn;
        private ToolStripSeparator toolStripSeparator2;
        private Panel changeLanguagePanelBtn;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem tranlationCBtn;
        private Panel huFromPanelBtn;
        private Panel huToPanelBtn;
        private Panel deFromPanelBtn;
        private Panel enFromPanelBtn;
        private Panel deToPanelBtn;
        private Panel enToPanelBtn;

        /// <summary>
        /// Reads and writes the source box directly, so setting it raises fromTextBox_TextChanged
        /// and its length warning just as typed input does.
        /// </summary>
        public string FromText 
        { 
            get 
            {
                return fromTextBox.Text;
            }
            set 
            { 
                fromTextBox.Text = value; 
            }      
        }

        public string ToText
        {
            get
            {
                return toTextBox.Text;
            }
            set
            {
                toTextBox.Text = value;
            }
        }

        /// <summary>
        /// Works as an index into both the combo and list, since the items were added in list
        /// order. Setting it raises fromLanguageCombo_SelectedIndexChanged, which may disable and
        /// clear the target combo.
        /// </summary>
        public int FromLanguageIx 
        { 
            get 
            { 
                return fromLanguageCombo.SelectedIndex; 
            } 
            set 
            { 
                fromLanguageCombo.SelectedIndex = value; 
            } 
        }

        /// <summary>
        /// Valid values stop two short of list.Count, because the target combo never receives the
        /// last two list entries.
        /// </summary>
        public int ToLanguageIx 
        { 
            get 
            { 
                return toLanguageCombo.SelectedIndex; 
            } 
            set 
            { 
                toLanguageCombo.SelectedIndex = value; 
            } 
        }

        /// <summary>
        /// The getter reports only the source box font; the setter applies one font to both boxes,
        /// as changeFontBtn_Click does.
        /// </summary>
        public Font TextFont 
        { 
            get 
            { 
                return fromTextBox.Font; 
            }
            set 
            { 
                fromTextBox.Font = toTextBox.Font = value; 
            } 
        }

        public bool ShowToolbar 
        { 
            set 
            { 
            } 
        }

        /// <summary>
        /// Acts on the source box only; the caret of the target box is not exposed.
        /// </summary>
        public int StartSelection 
        { 
            get 
            { 
                return fromTextBox.SelectionStart; 
            } 
            set 
            { 
                fromTextBox.SelectionStart = value; 
            } 
        }

        private MultiNoteDataSet multiNoteDataSet = new MultiNoteDataSet();
        private MultiNoteDataSet.SettingTableRow setrow = null;
        /// <summary>
        /// Each entry is { display name, code }. Position i matches item i in fromLanguageCombo
        /// and, for all but the last two entries, in toLanguageCombo.
        /// </summary>
        private List<string[]> list = new List<string[]>();

        private string mSaltValue = string.Empty;
        /// <summary>
        /// Codes taken from the current combo selections; Translate and
        /// fromLanguageCombo_SelectedIndexChanged refresh them before reading them.
        /// </summary>
        private string fromLanguage = string.Empty;
        private string toLanguage = string.Empty;

        private bool mAutoTranslating = false;

        public CTranslateBox()
        {
            InitializeComponent();
            // The salt is read once here, but Translate reads it again on each encrypt or decrypt
            // call, so a salt changed later in settings still applies there.
            mSaltValue = SettingValue.SaltValue;
            mAutoTranslating = SettingValue.IsAutoTranslating;

            list.Add(new string[] { "albán", "sq" });
            list.Add(new string[] { "angol", "en" });
            list.Add(new string[] { "arab", "ar" });
            list.Add(new string[] { "bolgár", "bg" });
            list.Add(new string[] { "cseh ", "cs" });
            list.Add(new string[] { "dán", "da" });
            list.Add(new string[] { "finn", "fi" });
            list.Add(new string[] { "francia", "fr" });
            list.Add(new string[] { "görög", "el" });
            list.Add(new string[] { "héber", "he" });
            list.Add(new string[] { "holland", "nl" });
            list.Add(new string[] { "horvát", "hr" });
            list.Add(new string[] { "japán", "ja" });
            list.Add(new string[] { "koreai", "ko" });
            list.Add(new string[] { "kínai", "zh" });            
            list.Add(new string[] { "latin", "la" });
            list.Add(new string[] { "lengyel", "pl" });
            list.Add(new string[] { "magyar", "hu" });
            list.Add(new string[] { "német", "de" });
            list.Add(new string[] { "norvég", "no" });
            list.Add(new string[] { "olasz", "it" });
            list.Add(new string[] { "orosz", "ru" });
            list.Add(new string[] { "portugál", "pt" });
            list.Add(new string[] { "román", "ro" });
            list.Add(new string[] { "spanyol", "es" });
            list.Add(new string[] { "svéd", "sv" });
            list.Add(new string[] { "svéd", "sv" });
            list.Add(new string[] { "szerb", "sr" });
            list.Add(new string[] { "szlovén", "sl" });
            list.Add(new string[] { "török", "tr" });
            list.Add(new string[] { "ukrán", "uk" });

            // These two codes are not languages: Translate checks for them and runs encryption or
            // decryption locally instead of a web request. They must stay last, because the target
            // loop below drops exactly the final two entries.
            list.Add(new string[] { "titkosítás", "xx" });
            list.Add(new string[] { "dekódolás", "yy" });

            for (int i = 0; i < list.Count; i++)
            {
                fromLanguageCombo.Items.Add(list[i][0]);
            }

            // Count - 2 leaves out the two local operations, so the target can only be a real
            // language; with 33 entries, the target combo gets 31 items.
            for (int i = 0; i < list.Count - 2; i++)
            {
                toLanguageCombo.Items.Add(list[i][0]);
            }
        }

        private void CTranslateBox_Load(object sender, EventArgs e)
        {           
            // Any status other than 1 limits the source box to 200 characters;
            // fromTextBox_TextChanged warns once that limit is reached.
            if (LicenceInfo.LicfileStatus != 1)
            {
                fromTextBox.MaxLength = 200;
            } 
        }

        private void CTranslateBox_DragDrop(object sender, DragEventArgs e)
        {
            string fileName = string.Empty;
            // Only the first dropped file is read. An empty array leaves fileName empty, so the
            // StreamReader constructor throws and the catch below reports it.
            string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);               
            if (fileNames.Length > 0)
                fileName = fileNames[0];

            try
            {
                StreamReader sr = null;
                // Both load paths decode with code page 1250, so the same file reads identically
                // whether it is dropped or opened.
                sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding(1250));
                // With existing text, the user chooses to append or replace; an empty box is
                // filled without asking.
                if (fromTextBox.Text.Length > 0)
                {
                    if (CMessageBox.Show(false, "Meglévő adatokhoz hozzáfűzni?"))
                        fromTextBox.Text += sr.ReadToEnd();
                    else
                        fromTextBox.Text = sr.ReadToEnd();
                }
                else
                    fromTextBox.Text = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception exception)
            {
                // Read and encoding errors are shown to the user rather than propagated. The text
                // is assigned only after ReadToEnd returns, so the source box stays as it was.
                CMessageBox.Show(true, exception.Message);
            }
        }

        private void CTranslateBox_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, which matches the FileDrop cast in
            // CTranslateBox_DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void textBoxPanel_SizeChanged(object sender, EventArgs e)
        {
            // The target panel is docked right and the source panel fills the rest, so halving
            // keeps an even split. At 810 pixels the target gets 405, the divider panel3 takes 1
            // and the source gets 404.
            toTextBoxPanel.Width = textBoxPanel.Width / 2;
        }

        /// <summary>
        /// Shared by the toolbar button and the context menu item, so both translate the whole
        /// source text, not a selection.
        /// </summary>
        private void tranlationBtn_Click(object sender, EventArgs e)
        {
            toTextBox.Text = Translate(fromTextBox.Text);            
        }   
        
        public string Translate(string pText)
        {
            // The source combo index is used directly as a list index. A source of "xx" or "yy"
            // takes the local branch and never touches the network or the target combo.
            fromLanguage = list[fromLanguageCombo.SelectedIndex][1];     
            
            if (fromLanguage == "xx" || fromLanguage == "yy")
            {                
                try
                {
                    // The salt is read again here, so a value changed in settings after
                    // construction is used. An empty salt stops the operation with a message and
                    // an empty result.
                    mSaltValue = SettingValue.SaltValue;
                    if (mSaltValue.Length == 0)
                    {
                        CMessageBox.Show(true, "A művelethez nincs \"salt\" érték megadva!");
                        return string.Empty;
                    }
                    else
                    {
                        // Encrypt runs for "xx" and Decrypt for "yy", both keyed by the same
                        // configured salt.
                        if (list[fromLanguageCombo.SelectedIndex][1] == "xx")
                        {                            
                            return StringEncryption.Encrypt(pText, SettingValue.SaltValue);
                        }
                        else
                        if (list[fromLanguageCombo.SelectedIndex][1] == "yy")
                        {
                            return StringEncryption.Decrypt(pText, SettingValue.SaltValue);
                        }
                    }                                        
                }
                catch (Exception e)
                {
                    // Any exception from either operation shows this message and yields an empty
                    // string, which the callers put into the target box.
                    CMessageBox.Show(true, "A megadott szöveg nem dekódolható (forrásként valószínű nem a programmal kódolt szöveg lett megadva)!");
                    return string.Empty;
                }                                              
            }

            // The connectivity check comes after the local branch, so encryption and decryption
            // work without a connection.
            if (!CheckInternet.IsInternet())
            {
                CMessageBox.Show(true, "A művelethez internetes kapcsolat szükséges. Jelenleg nincs internet!");
                return string.Empty;
            }

            try
            {
                toLanguage = list[toLanguageCombo.SelectedIndex][1];

                // Only the text is escaped; the codes come from list and are inserted as they are.
                // The query is appended with "?" to the base URL taken from settings.
                string url = string.Format(SettingValue.TranslateUrl + "?client=gtx&sl={0}&tl={1}&dt=t&q={2}", fromLanguage, toLanguage, Uri.EscapeDataString(pText));
                string result;
                // Reading .Result blocks the calling UI thread until the reply arrives or fails; a
                // failure surfaces as an exception caught below.
                using (HttpClient httpClient = new HttpClient())
                    result = httpClient.GetStringAsync(url).Result;

                // The code expects a nested JSON array. Element 0 holds one entry per translated
                // segment, and each entry is itself an array whose first element is the translated
                // text.
                var jsonData = new JavaScriptSerializer().Deserialize<List<dynamic>>(result);
                var translationItems = jsonData[0];

                string translation = "";
                // Example: segments ["Szia.", ...] and ["Hogy vagy?", ...] build " Szia. Hogy
                // vagy?", and the leading space is cut off below.
                foreach (object item in translationItems)
                {
                    IEnumerable translationLineObject = item as IEnumerable;
                    IEnumerator translationLineString = translationLineObject.GetEnumerator();
                    translationLineString.MoveNext();

                    translation += string.Format(" {0}", Convert.ToString(translationLineString.Current));
                }

                // Only strings longer than one character are trimmed, so a reply with no segments
                // returns "" unchanged.
                if (translation.Length > 1)
                {
                    translation = translation.Substring(1);
                }

                return translation;
            }
            catch (Exception e)
            {
                // Network, parsing and index errors, including a target combo with no selection,
                // come back as text prefixed "Hibás fordítás: ". They are shown in the target box
                // instead of a message box.
                return "Hibás fordítás: " + e.Message;
            }
        }

        private void selectAllTextBtn_Click(object sender, EventArgs e)
        {
            // When the source box lacks focus, the target box is selected, even if neither box has
            // focus.
            if (fromTextBox.Focused)
                fromTextBox.SelectAll();
            else
                toTextBox.SelectAll();
        }

        private void deleteTextBtn_Click(object sender, EventArgs e)
        {
            // The prompt names the target text only when the target box has focus; in every other
            // case the source is named and cleared.
            string sourceText = "forrás szöveget";
             if (toTextBox.Focused)
                 sourceText = "cél  szöveget";
            if (CMessageBox.Show(false, "Biztosan törölni a " + sourceText))
            {
                if (!toTextBox.Focused)
                    fromTextBox.Text = string.Empty;
                else
                    toTextBox.Text = string.Empty;
            }            
        }

        private void changeFontBtn_Click(object sender, EventArgs e)
        {
            // The chosen font goes to both boxes, so both panes share one font, matching the
            // TextFont setter.
            FontDialog f = new FontDialog();
            if (f.ShowDialog() == DialogResult.OK)
            {
                fromTextBox.Font = toTextBox.Font = f.Font;
            }
        }

        private void openBtn_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    StreamReader sr = null;
                    sr = new StreamReader(openFileDialog.FileName, System.Text.Encoding.GetEncoding(1250));
                    // Unlike the drag-drop path, this asks about appending even when the source
                    // box is empty; with an empty box, either answer gives the same text.
                    if (CMessageBox.Show(false, "Meglévő adatokhoz hozzáfűzni?"))
                    {
                        fromTextBox.Text += sr.ReadToEnd();
                    }
                    else
                    {
                        fromTextBox.Text = sr.ReadToEnd();
                    }
                    sr.Close();
                }
            }
            catch (Exception exception)
            {
                CMessageBox.Show(true, exception.Message);
            }
        }

        private void fromTextBox_TextChanged(object sender, EventArgs e)
        {
            if (LicenceInfo.LicfileStatus != 1)
            {
                // A TextLength above 199 means the 200-character cap from CTranslateBox_Load is
                // reached. The warning repeats on each later change while the text stays at the
                // cap.
                if (fromTextBox.TextLength > 199)
                {
                    CMessageBox.Show(true, "Nem regisztrált esetben csak 200 karakternyi szöveg adható meg!");
                }
            }
        }

        private void changeLanguagePanelBtn_Click(object sender, EventArgs e)
        {
            // Setting fromLanguageCombo last raises its SelectedIndexChanged handler after the
            // target has already been swapped. With no target there is nothing to swap, and the
            // source would be left without a language.
            if (toLanguageCombo.SelectedIndex < 0) return;
            int tmpInt = toLanguageCombo.SelectedIndex;
            toLanguageCombo.SelectedIndex = fromLanguageCombo.SelectedIndex;
            fromLanguageCombo.SelectedIndex = tmpInt;
        }

        private void fromLanguageCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs for every index change, including those from the swap, the flag panels and the
            // FromLanguageIx setter.
            fromLanguage = list[fromLanguageCombo.SelectedIndex][1];
            if (fromLanguage == "xx" || fromLanguage == "yy")
            {
                // A target language has no role in the two local operations, so the target combo
                // is disabled and cleared to -1, and the swap panel is hidden. Picking a language
                // again re-enables them but leaves the target empty.
                toLanguageCombo.Enabled = changeLanguagePanelBtn.Visible = false;
                toLanguageCombo.SelectedIndex = -1;
            }
            else
            {
                toLanguageCombo.Enabled = changeLanguagePanelBtn.Visible = true;
            }
        }

        private void fromTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same translation as the toolbar button. The key is not marked
                // handled, so the multiline box, which accepts Return, still receives it.
                toTextBox.Text = Translate(fromTextBox.Text);
            }
        }       

        private void huFromPanelBtn_Click(object sender, EventArgs e)
        {
            // Searches by code rather than by a fixed index, so reordering list keeps this flag
            // working; the first match wins.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i][1] == "hu")
                {
                    fromLanguageCombo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Selecting the index raises fromLanguageCombo_SelectedIndexChanged, which re-enables the
        /// target if a local operation was chosen before.
        /// </summary>
        private void enFromPanelBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i][1] == "en")
                {
                    fromLanguageCombo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same search as the other flags; if the code were missing from list, the selection would
        /// stay unchanged.
        /// </summary>
        private void deFromPanelBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i][1] == "de")
                {
                    fromLanguageCombo.SelectedIndex = i;
                    return;
                }
            }
        }

        private void huToPanelBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i][1] == "hu")
                {
                    // The index found in list is also valid in the target combo only because "hu"
                    // comes before the last two entries.
                    toLanguageCombo.SelectedIndex = i;
                    return;
                }
            }
        }

        private void enToPanelBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i][1] == "en")
                {
                    // Like the other target flags, this relies on "en" lying within the first
                    // list.Count - 2 entries.
                    toLanguageCombo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// While the target combo is disabled, this flag panel still sets its selection, since only
        /// the combo itself is disabled.
        /// </summary>
        private void deToPanelBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i][1] == "de")
                {
                    toLanguageCombo.SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
