namespace CtextBox
{
    partial class CTextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox = new System.Windows.Forms.TextBox();
            this.textboxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fileCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveArchiveCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.printCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.findTextCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.nextFindCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.changeTextCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllTextCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTextCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.changeFontCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.addParagraphBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.lineLabel = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.openFileBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveArchiveBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.printBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.findTextBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.nextFindBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.changeTextBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllTextBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteTextBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.changeFontBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.sortingInsertBtn = new System.Windows.Forms.ToolStripButton();
            this.sepPanel2 = new System.Windows.Forms.Panel();
            this.sepPanel1 = new System.Windows.Forms.Panel();
            this.textBoxPanel = new System.Windows.Forms.Panel();
            this.textBox1Panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox2Panel = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox3Panel = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox4Panel = new System.Windows.Forms.Panel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.openArchiveBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.openArchiveCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.textboxContextMenuStrip.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.textBoxPanel.SuspendLayout();
            this.textBox1Panel.SuspendLayout();
            this.textBox2Panel.SuspendLayout();
            this.textBox3Panel.SuspendLayout();
            this.textBox4Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.AcceptsReturn = true;
            this.textBox.AcceptsTab = true;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.ContextMenuStrip = this.textboxContextMenuStrip;
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Location = new System.Drawing.Point(4, 4);
            this.textBox.Margin = new System.Windows.Forms.Padding(10);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(361, 60);
            this.textBox.TabIndex = 0;
            this.textBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseClick);
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CTextBox_KeyDown);
            // 
            // textboxContextMenuStrip
            // 
            this.textboxContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileCMenu,
            this.toolStripSeparator10,
            this.findTextCBtn,
            this.nextFindCBtn,
            this.toolStripSeparator1,
            this.changeTextCBtn,
            this.toolStripSeparator6,
            this.selectAllTextCBtn,
            this.deleteTextCBtn,
            this.toolStripSeparator7,
            this.changeFontCBtn,
            this.addParagraphBtn});
            this.textboxContextMenuStrip.Name = "contextMenuStrip1";
            this.textboxContextMenuStrip.Size = new System.Drawing.Size(221, 226);
            // 
            // fileCMenu
            // 
            this.fileCMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileCBtn,
            this.openArchiveCBtn,
            this.toolStripSeparator14,
            this.saveFileCBtn,
            this.saveArchiveCBtn,
            this.toolStripSeparator15,
            this.printCBtn});
            this.fileCMenu.Name = "fileCMenu";
            this.fileCMenu.Size = new System.Drawing.Size(220, 22);
            this.fileCMenu.Text = "Fájl";
            // 
            // openFileCBtn
            // 
            this.openFileCBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openFileCBtn.Name = "openFileCBtn";
            this.openFileCBtn.Size = new System.Drawing.Size(200, 22);
            this.openFileCBtn.Text = "Megnyitás";
            this.openFileCBtn.Click += new System.EventHandler(this.openFileBtn_Click);
            // 
            // saveFileCBtn
            // 
            this.saveFileCBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveFileCBtn.Name = "saveFileCBtn";
            this.saveFileCBtn.Size = new System.Drawing.Size(200, 22);
            this.saveFileCBtn.Text = "Mentés fájlba";
            this.saveFileCBtn.Click += new System.EventHandler(this.saveFileBtn_Click);
            // 
            // saveArchiveCBtn
            // 
            this.saveArchiveCBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveArchiveCBtn.Name = "saveArchiveCBtn";
            this.saveArchiveCBtn.Size = new System.Drawing.Size(200, 22);
            this.saveArchiveCBtn.Text = "Mentés archív fájlba";
            this.saveArchiveCBtn.Click += new System.EventHandler(this.saveArchiveBtn_Click);
            // 
            // printCBtn
            // 
            this.printCBtn.Image = global::MultiNotepad.Properties.Resources.print;
            this.printCBtn.Name = "printCBtn";
            this.printCBtn.Size = new System.Drawing.Size(200, 22);
            this.printCBtn.Text = "Nyontatás";
            this.printCBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(217, 6);
            // 
            // findTextCBtn
            // 
            this.findTextCBtn.Image = global::MultiNotepad.Properties.Resources.Kereses;
            this.findTextCBtn.Name = "findTextCBtn";
            this.findTextCBtn.Size = new System.Drawing.Size(220, 22);
            this.findTextCBtn.Text = "Keresés...                 Ctrl + F";
            this.findTextCBtn.Click += new System.EventHandler(this.findTextBtn_Click);
            // 
            // nextFindCBtn
            // 
            this.nextFindCBtn.Image = global::MultiNotepad.Properties.Resources.Kereses_next;
            this.nextFindCBtn.Name = "nextFindCBtn";
            this.nextFindCBtn.Size = new System.Drawing.Size(220, 22);
            this.nextFindCBtn.Text = "Következő keresése        F3";
            this.nextFindCBtn.Click += new System.EventHandler(this.nextFindBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // changeTextCBtn
            // 
            this.changeTextCBtn.Image = global::MultiNotepad.Properties.Resources.change;
            this.changeTextCBtn.Name = "changeTextCBtn";
            this.changeTextCBtn.Size = new System.Drawing.Size(220, 22);
            this.changeTextCBtn.Text = "Csere...                   Ctrl + H";
            this.changeTextCBtn.Click += new System.EventHandler(this.changeTextBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
            // 
            // selectAllTextCBtn
            // 
            this.selectAllTextCBtn.Image = global::MultiNotepad.Properties.Resources.selected_all;
            this.selectAllTextCBtn.Name = "selectAllTextCBtn";
            this.selectAllTextCBtn.Size = new System.Drawing.Size(220, 22);
            this.selectAllTextCBtn.Text = "Összes kijelölése   Ctrl + A";
            this.selectAllTextCBtn.Click += new System.EventHandler(this.selectAllTextBtn_Click);
            // 
            // deleteTextCBtn
            // 
            this.deleteTextCBtn.Image = global::MultiNotepad.Properties.Resources.del_item;
            this.deleteTextCBtn.Name = "deleteTextCBtn";
            this.deleteTextCBtn.Size = new System.Drawing.Size(220, 22);
            this.deleteTextCBtn.Text = "Adatok törlése ";
            this.deleteTextCBtn.Click += new System.EventHandler(this.deleteTextBtn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(217, 6);
            // 
            // changeFontCBtn
            // 
            this.changeFontCBtn.Image = global::MultiNotepad.Properties.Resources.change_font;
            this.changeFontCBtn.Name = "changeFontCBtn";
            this.changeFontCBtn.Size = new System.Drawing.Size(220, 22);
            this.changeFontCBtn.Text = "Betűtípus...";
            this.changeFontCBtn.Click += new System.EventHandler(this.changeFontBtn_Click);
            // 
            // addParagraphBtn
            // 
            this.addParagraphBtn.Image = global::MultiNotepad.Properties.Resources.Paragraph;
            this.addParagraphBtn.Name = "addParagraphBtn";
            this.addParagraphBtn.Size = new System.Drawing.Size(220, 22);
            this.addParagraphBtn.Text = "Felsorolás beszúrása/törlése";
            this.addParagraphBtn.Click += new System.EventHandler(this.addParagraphBtn_Click);
            // 
            // lineLabel
            // 
            this.lineLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lineLabel.Location = new System.Drawing.Point(0, 95);
            this.lineLabel.Name = "lineLabel";
            this.lineLabel.Size = new System.Drawing.Size(810, 23);
            this.lineLabel.TabIndex = 1;
            this.lineLabel.Text = "Sor: 0, oszlop: 0";
            this.lineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolStripSeparator9,
            this.findTextBtn,
            this.toolStripSeparator3,
            this.nextFindBtn,
            this.toolStripSeparator2,
            this.changeTextBtn,
            this.toolStripSeparator4,
            this.selectAllTextBtn,
            this.toolStripSeparator5,
            this.deleteTextBtn,
            this.toolStripSeparator8,
            this.changeFontBtn,
            this.toolStripSeparator11,
            this.sortingInsertBtn});
            this.toolStripMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMenu.Location = new System.Drawing.Point(0, 1);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(810, 25);
            this.toolStripMenu.TabIndex = 2;
            this.toolStripMenu.Text = "toolStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileBtn,
            this.openArchiveBtn,
            this.toolStripSeparator13,
            this.saveFileBtn,
            this.saveArchiveBtn,
            this.toolStripSeparator12,
            this.printBtn});
            this.fileMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(38, 22);
            this.fileMenu.Text = "Fájl";
            // 
            // openFileBtn
            // 
            this.openFileBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openFileBtn.Name = "openFileBtn";
            this.openFileBtn.Size = new System.Drawing.Size(200, 22);
            this.openFileBtn.Text = "Megnyitás";
            this.openFileBtn.Click += new System.EventHandler(this.openFileBtn_Click);
            // 
            // saveFileBtn
            // 
            this.saveFileBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveFileBtn.Name = "saveFileBtn";
            this.saveFileBtn.Size = new System.Drawing.Size(200, 22);
            this.saveFileBtn.Text = "Mentés fájlba";
            this.saveFileBtn.Click += new System.EventHandler(this.saveFileBtn_Click);
            // 
            // saveArchiveBtn
            // 
            this.saveArchiveBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveArchiveBtn.Name = "saveArchiveBtn";
            this.saveArchiveBtn.Size = new System.Drawing.Size(200, 22);
            this.saveArchiveBtn.Text = "Mentés archív fájlba";
            this.saveArchiveBtn.Click += new System.EventHandler(this.saveArchiveBtn_Click);
            // 
            // printBtn
            // 
            this.printBtn.Image = global::MultiNotepad.Properties.Resources.print;
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(200, 22);
            this.printBtn.Text = "Nyomtatás";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // findTextBtn
            // 
            this.findTextBtn.Image = global::MultiNotepad.Properties.Resources.Kereses;
            this.findTextBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findTextBtn.Name = "findTextBtn";
            this.findTextBtn.Size = new System.Drawing.Size(66, 22);
            this.findTextBtn.Text = "Keresés";
            this.findTextBtn.ToolTipText = "Keresés... ";
            this.findTextBtn.Click += new System.EventHandler(this.findTextBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // nextFindBtn
            // 
            this.nextFindBtn.Image = global::MultiNotepad.Properties.Resources.Kereses_next;
            this.nextFindBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextFindBtn.Name = "nextFindBtn";
            this.nextFindBtn.Size = new System.Drawing.Size(131, 22);
            this.nextFindBtn.Text = "Következő keresése ";
            this.nextFindBtn.Click += new System.EventHandler(this.nextFindBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // changeTextBtn
            // 
            this.changeTextBtn.Image = global::MultiNotepad.Properties.Resources.change;
            this.changeTextBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeTextBtn.Name = "changeTextBtn";
            this.changeTextBtn.Size = new System.Drawing.Size(56, 22);
            this.changeTextBtn.Text = "Csere";
            this.changeTextBtn.Click += new System.EventHandler(this.changeTextBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // selectAllTextBtn
            // 
            this.selectAllTextBtn.Image = global::MultiNotepad.Properties.Resources.selected_all;
            this.selectAllTextBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllTextBtn.Name = "selectAllTextBtn";
            this.selectAllTextBtn.Size = new System.Drawing.Size(113, 22);
            this.selectAllTextBtn.Text = "Összes kijelölése";
            this.selectAllTextBtn.Click += new System.EventHandler(this.selectAllTextBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteTextBtn
            // 
            this.deleteTextBtn.Image = global::MultiNotepad.Properties.Resources.del_item;
            this.deleteTextBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteTextBtn.Name = "deleteTextBtn";
            this.deleteTextBtn.Size = new System.Drawing.Size(103, 22);
            this.deleteTextBtn.Text = "Adatok törlése";
            this.deleteTextBtn.Click += new System.EventHandler(this.deleteTextBtn_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // changeFontBtn
            // 
            this.changeFontBtn.Image = global::MultiNotepad.Properties.Resources.change_font;
            this.changeFontBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeFontBtn.Name = "changeFontBtn";
            this.changeFontBtn.Size = new System.Drawing.Size(77, 22);
            this.changeFontBtn.Text = "Betűtípus";
            this.changeFontBtn.Click += new System.EventHandler(this.changeFontBtn_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // sortingInsertBtn
            // 
            this.sortingInsertBtn.Name = "sortingInsertBtn";
            this.sortingInsertBtn.Size = new System.Drawing.Size(23, 22);
            // 
            // sepPanel2
            // 
            this.sepPanel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.sepPanel2.Location = new System.Drawing.Point(0, 0);
            this.sepPanel2.Name = "sepPanel2";
            this.sepPanel2.Size = new System.Drawing.Size(810, 1);
            this.sepPanel2.TabIndex = 8;
            // 
            // sepPanel1
            // 
            this.sepPanel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sepPanel1.Location = new System.Drawing.Point(0, 26);
            this.sepPanel1.Name = "sepPanel1";
            this.sepPanel1.Size = new System.Drawing.Size(810, 1);
            this.sepPanel1.TabIndex = 9;
            // 
            // textBoxPanel
            // 
            this.textBoxPanel.Controls.Add(this.textBox1Panel);
            this.textBoxPanel.Controls.Add(this.panel3);
            this.textBoxPanel.Controls.Add(this.textBox2Panel);
            this.textBoxPanel.Controls.Add(this.panel4);
            this.textBoxPanel.Controls.Add(this.textBox3Panel);
            this.textBoxPanel.Controls.Add(this.panel2);
            this.textBoxPanel.Controls.Add(this.textBox4Panel);
            this.textBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPanel.Location = new System.Drawing.Point(0, 27);
            this.textBoxPanel.Name = "textBoxPanel";
            this.textBoxPanel.Size = new System.Drawing.Size(810, 68);
            this.textBoxPanel.TabIndex = 10;
            this.textBoxPanel.SizeChanged += new System.EventHandler(this.textBoxPanel_SizeChanged);
            // 
            // textBox1Panel
            // 
            this.textBox1Panel.Controls.Add(this.textBox);
            this.textBox1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1Panel.Location = new System.Drawing.Point(0, 0);
            this.textBox1Panel.Name = "textBox1Panel";
            this.textBox1Panel.Padding = new System.Windows.Forms.Padding(4);
            this.textBox1Panel.Size = new System.Drawing.Size(369, 68);
            this.textBox1Panel.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(369, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 68);
            this.panel3.TabIndex = 2;
            this.panel3.Visible = false;
            // 
            // textBox2Panel
            // 
            this.textBox2Panel.Controls.Add(this.textBox2);
            this.textBox2Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox2Panel.Location = new System.Drawing.Point(370, 0);
            this.textBox2Panel.Name = "textBox2Panel";
            this.textBox2Panel.Padding = new System.Windows.Forms.Padding(4);
            this.textBox2Panel.Size = new System.Drawing.Size(146, 68);
            this.textBox2Panel.TabIndex = 9;
            this.textBox2Panel.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.AcceptsTab = true;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.ContextMenuStrip = this.textboxContextMenuStrip;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Location = new System.Drawing.Point(4, 4);
            this.textBox2.Margin = new System.Windows.Forms.Padding(10);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(138, 60);
            this.textBox2.TabIndex = 5;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(516, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 68);
            this.panel4.TabIndex = 3;
            this.panel4.Visible = false;
            // 
            // textBox3Panel
            // 
            this.textBox3Panel.Controls.Add(this.textBox3);
            this.textBox3Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox3Panel.Location = new System.Drawing.Point(517, 0);
            this.textBox3Panel.Name = "textBox3Panel";
            this.textBox3Panel.Padding = new System.Windows.Forms.Padding(4);
            this.textBox3Panel.Size = new System.Drawing.Size(146, 68);
            this.textBox3Panel.TabIndex = 10;
            this.textBox3Panel.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.AcceptsTab = true;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.ContextMenuStrip = this.textboxContextMenuStrip;
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Location = new System.Drawing.Point(4, 4);
            this.textBox3.Margin = new System.Windows.Forms.Padding(10);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(138, 60);
            this.textBox3.TabIndex = 6;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(663, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 68);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // textBox4Panel
            // 
            this.textBox4Panel.Controls.Add(this.textBox4);
            this.textBox4Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox4Panel.Location = new System.Drawing.Point(664, 0);
            this.textBox4Panel.Name = "textBox4Panel";
            this.textBox4Panel.Padding = new System.Windows.Forms.Padding(4);
            this.textBox4Panel.Size = new System.Drawing.Size(146, 68);
            this.textBox4Panel.TabIndex = 11;
            this.textBox4Panel.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.AcceptsTab = true;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.ContextMenuStrip = this.textboxContextMenuStrip;
            this.textBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox4.Location = new System.Drawing.Point(4, 4);
            this.textBox4.Margin = new System.Windows.Forms.Padding(10);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox4.Size = new System.Drawing.Size(138, 60);
            this.textBox4.TabIndex = 7;
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            // 
            // openArchiveBtn
            // 
            this.openArchiveBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openArchiveBtn.Name = "openArchiveBtn";
            this.openArchiveBtn.Size = new System.Drawing.Size(200, 22);
            this.openArchiveBtn.Text = "Megnyitás archív fájlból";
            this.openArchiveBtn.Click += new System.EventHandler(this.openArchiveBtn_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(197, 6);
            // 
            // openArchiveCBtn
            // 
            this.openArchiveCBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openArchiveCBtn.Name = "openArchiveCBtn";
            this.openArchiveCBtn.Size = new System.Drawing.Size(200, 22);
            this.openArchiveCBtn.Text = "Megnyitás archív fájlból";
            this.openArchiveCBtn.Click += new System.EventHandler(this.openArchiveBtn_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(197, 6);
            // 
            // CTextBox
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxPanel);
            this.Controls.Add(this.lineLabel);
            this.Controls.Add(this.sepPanel1);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.sepPanel2);
            this.Name = "CTextBox";
            this.Size = new System.Drawing.Size(810, 118);
            this.Load += new System.EventHandler(this.CTextBox_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CTextBox_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CTextBox_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CTextBox_KeyDown);
            this.textboxContextMenuStrip.ResumeLayout(false);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.textBoxPanel.ResumeLayout(false);
            this.textBox1Panel.ResumeLayout(false);
            this.textBox1Panel.PerformLayout();
            this.textBox2Panel.ResumeLayout(false);
            this.textBox2Panel.PerformLayout();
            this.textBox3Panel.ResumeLayout(false);
            this.textBox3Panel.PerformLayout();
            this.textBox4Panel.ResumeLayout(false);
            this.textBox4Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.ContextMenuStrip textboxContextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem findTextCBtn;
        private System.Windows.Forms.ToolStripMenuItem changeTextCBtn;
        private System.Windows.Forms.ToolStripMenuItem selectAllTextCBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem changeFontCBtn;
        private System.Windows.Forms.Label lineLabel;
        private System.Windows.Forms.ToolStripMenuItem nextFindCBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton findTextBtn;
        private System.Windows.Forms.ToolStripButton nextFindBtn;
        private System.Windows.Forms.ToolStripButton changeTextBtn;
        private System.Windows.Forms.ToolStripButton selectAllTextBtn;
        private System.Windows.Forms.ToolStripButton changeFontBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Panel sepPanel2;
        private System.Windows.Forms.Panel sepPanel1;
        private System.Windows.Forms.ToolStripButton deleteTextBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem deleteTextCBtn;
        private System.Windows.Forms.Panel textBoxPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel textBox1Panel;
        private System.Windows.Forms.Panel textBox4Panel;
        private System.Windows.Forms.Panel textBox3Panel;
        private System.Windows.Forms.Panel textBox2Panel;
        private System.Windows.Forms.ToolStripDropDownButton fileMenu;
        private System.Windows.Forms.ToolStripMenuItem openFileBtn;
        private System.Windows.Forms.ToolStripMenuItem saveFileBtn;
        private System.Windows.Forms.ToolStripMenuItem printBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem fileCMenu;
        private System.Windows.Forms.ToolStripMenuItem openFileCBtn;
        private System.Windows.Forms.ToolStripMenuItem saveFileCBtn;
        private System.Windows.Forms.ToolStripMenuItem printCBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton sortingInsertBtn;
        private System.Windows.Forms.ToolStripMenuItem addParagraphBtn;
        private System.Windows.Forms.ToolStripMenuItem saveArchiveCBtn;
        private System.Windows.Forms.ToolStripMenuItem saveArchiveBtn;
        private System.Windows.Forms.ToolStripMenuItem openArchiveCBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem openArchiveBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    }
}
