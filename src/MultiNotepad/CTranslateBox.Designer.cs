namespace MultiNotepad
{
    partial class CTranslateBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fromTextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tranlationCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.openBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllTextBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteTextBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.changeFontBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tranlationBtn = new System.Windows.Forms.ToolStripButton();
            this.sepPanel2 = new System.Windows.Forms.Panel();
            this.sepPanel1 = new System.Windows.Forms.Panel();
            this.textBoxPanel = new System.Windows.Forms.Panel();
            this.fromTextBoxPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.deFromPanelBtn = new System.Windows.Forms.Panel();
            this.enFromPanelBtn = new System.Windows.Forms.Panel();
            this.huFromPanelBtn = new System.Windows.Forms.Panel();
            this.changeLanguagePanelBtn = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.fromLanguageCombo = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toTextBoxPanel = new System.Windows.Forms.Panel();
            this.toTextBox = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.deToPanelBtn = new System.Windows.Forms.Panel();
            this.enToPanelBtn = new System.Windows.Forms.Panel();
            this.huToPanelBtn = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.toLanguageCombo = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.openFileCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.printCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.printBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.textBoxPanel.SuspendLayout();
            this.fromTextBoxPanel.SuspendLayout();
            this.panel22.SuspendLayout();
            this.toTextBoxPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fromTextBox
            // 
            this.fromTextBox.AcceptsReturn = true;
            this.fromTextBox.AcceptsTab = true;
            this.fromTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fromTextBox.ContextMenuStrip = this.contextMenuStrip;
            this.fromTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fromTextBox.Location = new System.Drawing.Point(6, 37);
            this.fromTextBox.Margin = new System.Windows.Forms.Padding(10);
            this.fromTextBox.Multiline = true;
            this.fromTextBox.Name = "fromTextBox";
            this.fromTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.fromTextBox.Size = new System.Drawing.Size(417, 95);
            this.fromTextBox.TabIndex = 0;
            this.fromTextBox.TextChanged += new System.EventHandler(this.fromTextBox_TextChanged);
            this.fromTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fromTextBox_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tranlationCBtn});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(117, 26);
            // 
            // tranlationCBtn
            // 
            this.tranlationCBtn.Image = global::MultiNotepad.Properties.Resources.translation;
            this.tranlationCBtn.Name = "tranlationCBtn";
            this.tranlationCBtn.Size = new System.Drawing.Size(116, 22);
            this.tranlationCBtn.Text = "Fordítás";
            this.tranlationCBtn.Click += new System.EventHandler(this.tranlationBtn_Click);
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openBtn,
            this.toolStripSeparator2,
            this.selectAllTextBtn,
            this.toolStripSeparator5,
            this.deleteTextBtn,
            this.toolStripSeparator8,
            this.changeFontBtn,
            this.toolStripSeparator1,
            this.tranlationBtn});
            this.toolStripMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMenu.Location = new System.Drawing.Point(0, 1);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(810, 25);
            this.toolStripMenu.TabIndex = 2;
            this.toolStripMenu.Text = "toolStrip1";
            // 
            // openBtn
            // 
            this.openBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openBtn.Name = "openBtn";
            this.openBtn.Size = new System.Drawing.Size(82, 22);
            this.openBtn.Text = "Megnyitás";
            this.openBtn.Click += new System.EventHandler(this.openBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tranlationBtn
            // 
            this.tranlationBtn.Image = global::MultiNotepad.Properties.Resources.translation;
            this.tranlationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tranlationBtn.Name = "tranlationBtn";
            this.tranlationBtn.Size = new System.Drawing.Size(69, 22);
            this.tranlationBtn.Text = "Fordítás";
            this.tranlationBtn.Click += new System.EventHandler(this.tranlationBtn_Click);
            // 
            // sepPanel2
            // 
            this.sepPanel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.sepPanel2.Location = new System.Drawing.Point(0, 26);
            this.sepPanel2.Name = "sepPanel2";
            this.sepPanel2.Size = new System.Drawing.Size(810, 1);
            this.sepPanel2.TabIndex = 8;
            // 
            // sepPanel1
            // 
            this.sepPanel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sepPanel1.Location = new System.Drawing.Point(0, 30);
            this.sepPanel1.Name = "sepPanel1";
            this.sepPanel1.Size = new System.Drawing.Size(423, 1);
            this.sepPanel1.TabIndex = 9;
            // 
            // textBoxPanel
            // 
            this.textBoxPanel.Controls.Add(this.fromTextBoxPanel);
            this.textBoxPanel.Controls.Add(this.panel3);
            this.textBoxPanel.Controls.Add(this.toTextBoxPanel);
            this.textBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPanel.Location = new System.Drawing.Point(0, 27);
            this.textBoxPanel.Name = "textBoxPanel";
            this.textBoxPanel.Size = new System.Drawing.Size(810, 132);
            this.textBoxPanel.TabIndex = 10;
            this.textBoxPanel.SizeChanged += new System.EventHandler(this.textBoxPanel_SizeChanged);
            // 
            // fromTextBoxPanel
            // 
            this.fromTextBoxPanel.Controls.Add(this.fromTextBox);
            this.fromTextBoxPanel.Controls.Add(this.panel7);
            this.fromTextBoxPanel.Controls.Add(this.panel6);
            this.fromTextBoxPanel.Controls.Add(this.sepPanel1);
            this.fromTextBoxPanel.Controls.Add(this.panel22);
            this.fromTextBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fromTextBoxPanel.Location = new System.Drawing.Point(0, 0);
            this.fromTextBoxPanel.Name = "fromTextBoxPanel";
            this.fromTextBoxPanel.Size = new System.Drawing.Size(423, 132);
            this.fromTextBoxPanel.TabIndex = 8;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 37);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(6, 95);
            this.panel7.TabIndex = 11;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 31);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(423, 6);
            this.panel6.TabIndex = 10;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.Controls.Add(this.deFromPanelBtn);
            this.panel22.Controls.Add(this.enFromPanelBtn);
            this.panel22.Controls.Add(this.huFromPanelBtn);
            this.panel22.Controls.Add(this.changeLanguagePanelBtn);
            this.panel22.Controls.Add(this.label2);
            this.panel22.Controls.Add(this.fromLanguageCombo);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(423, 30);
            this.panel22.TabIndex = 1;
            // 
            // deFromPanelBtn
            // 
            this.deFromPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.flag_de;
            this.deFromPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.deFromPanelBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deFromPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deFromPanelBtn.Location = new System.Drawing.Point(273, 5);
            this.deFromPanelBtn.Name = "deFromPanelBtn";
            this.deFromPanelBtn.Size = new System.Drawing.Size(21, 21);
            this.deFromPanelBtn.TabIndex = 7;
            this.deFromPanelBtn.Click += new System.EventHandler(this.deFromPanelBtn_Click);
            // 
            // enFromPanelBtn
            // 
            this.enFromPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.flag_en;
            this.enFromPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.enFromPanelBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enFromPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.enFromPanelBtn.Location = new System.Drawing.Point(249, 5);
            this.enFromPanelBtn.Name = "enFromPanelBtn";
            this.enFromPanelBtn.Size = new System.Drawing.Size(21, 21);
            this.enFromPanelBtn.TabIndex = 6;
            this.enFromPanelBtn.Click += new System.EventHandler(this.enFromPanelBtn_Click);
            // 
            // huFromPanelBtn
            // 
            this.huFromPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.flag_hu;
            this.huFromPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.huFromPanelBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.huFromPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.huFromPanelBtn.Location = new System.Drawing.Point(225, 5);
            this.huFromPanelBtn.Name = "huFromPanelBtn";
            this.huFromPanelBtn.Size = new System.Drawing.Size(21, 21);
            this.huFromPanelBtn.TabIndex = 5;
            this.huFromPanelBtn.Click += new System.EventHandler(this.huFromPanelBtn_Click);
            // 
            // changeLanguagePanelBtn
            // 
            this.changeLanguagePanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.change2;
            this.changeLanguagePanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.changeLanguagePanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.changeLanguagePanelBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.changeLanguagePanelBtn.Location = new System.Drawing.Point(402, 0);
            this.changeLanguagePanelBtn.Name = "changeLanguagePanelBtn";
            this.changeLanguagePanelBtn.Size = new System.Drawing.Size(21, 30);
            this.changeLanguagePanelBtn.TabIndex = 4;
            this.changeLanguagePanelBtn.Click += new System.EventHandler(this.changeLanguagePanelBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Forrás nyelv:";
            // 
            // fromLanguageCombo
            // 
            this.fromLanguageCombo.FormattingEnabled = true;
            this.fromLanguageCombo.Location = new System.Drawing.Point(76, 5);
            this.fromLanguageCombo.Name = "fromLanguageCombo";
            this.fromLanguageCombo.Size = new System.Drawing.Size(150, 21);
            this.fromLanguageCombo.TabIndex = 0;
            this.fromLanguageCombo.SelectedIndexChanged += new System.EventHandler(this.fromLanguageCombo_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(423, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 132);
            this.panel3.TabIndex = 2;
            // 
            // toTextBoxPanel
            // 
            this.toTextBoxPanel.Controls.Add(this.toTextBox);
            this.toTextBoxPanel.Controls.Add(this.panel8);
            this.toTextBoxPanel.Controls.Add(this.panel9);
            this.toTextBoxPanel.Controls.Add(this.panel4);
            this.toTextBoxPanel.Controls.Add(this.panel2);
            this.toTextBoxPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.toTextBoxPanel.Location = new System.Drawing.Point(424, 0);
            this.toTextBoxPanel.Name = "toTextBoxPanel";
            this.toTextBoxPanel.Size = new System.Drawing.Size(386, 132);
            this.toTextBoxPanel.TabIndex = 9;
            // 
            // toTextBox
            // 
            this.toTextBox.AcceptsReturn = true;
            this.toTextBox.AcceptsTab = true;
            this.toTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toTextBox.ContextMenuStrip = this.contextMenuStrip;
            this.toTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toTextBox.Location = new System.Drawing.Point(6, 37);
            this.toTextBox.Margin = new System.Windows.Forms.Padding(10);
            this.toTextBox.Multiline = true;
            this.toTextBox.Name = "toTextBox";
            this.toTextBox.ReadOnly = true;
            this.toTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.toTextBox.Size = new System.Drawing.Size(380, 95);
            this.toTextBox.TabIndex = 5;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 37);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(6, 95);
            this.panel8.TabIndex = 12;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 31);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(386, 6);
            this.panel9.TabIndex = 13;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(386, 1);
            this.panel4.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.deToPanelBtn);
            this.panel2.Controls.Add(this.enToPanelBtn);
            this.panel2.Controls.Add(this.huToPanelBtn);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.toLanguageCombo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(386, 30);
            this.panel2.TabIndex = 6;
            // 
            // deToPanelBtn
            // 
            this.deToPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.flag_de;
            this.deToPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.deToPanelBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deToPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deToPanelBtn.Location = new System.Drawing.Point(255, 5);
            this.deToPanelBtn.Name = "deToPanelBtn";
            this.deToPanelBtn.Size = new System.Drawing.Size(21, 21);
            this.deToPanelBtn.TabIndex = 9;
            this.deToPanelBtn.Click += new System.EventHandler(this.deToPanelBtn_Click);
            // 
            // enToPanelBtn
            // 
            this.enToPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.flag_en;
            this.enToPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.enToPanelBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enToPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.enToPanelBtn.Location = new System.Drawing.Point(231, 5);
            this.enToPanelBtn.Name = "enToPanelBtn";
            this.enToPanelBtn.Size = new System.Drawing.Size(21, 21);
            this.enToPanelBtn.TabIndex = 8;
            this.enToPanelBtn.Click += new System.EventHandler(this.enToPanelBtn_Click);
            // 
            // huToPanelBtn
            // 
            this.huToPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.flag_hu;
            this.huToPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.huToPanelBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.huToPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.huToPanelBtn.Location = new System.Drawing.Point(207, 5);
            this.huToPanelBtn.Name = "huToPanelBtn";
            this.huToPanelBtn.Size = new System.Drawing.Size(21, 21);
            this.huToPanelBtn.TabIndex = 6;
            this.huToPanelBtn.Click += new System.EventHandler(this.huToPanelBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Cél nyelv:";
            // 
            // toLanguageCombo
            // 
            this.toLanguageCombo.FormattingEnabled = true;
            this.toLanguageCombo.Location = new System.Drawing.Point(59, 5);
            this.toLanguageCombo.Name = "toLanguageCombo";
            this.toLanguageCombo.Size = new System.Drawing.Size(150, 21);
            this.toLanguageCombo.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(810, 1);
            this.panel5.TabIndex = 11;
            // 
            // openFileCBtn
            // 
            this.openFileCBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openFileCBtn.Name = "openFileCBtn";
            this.openFileCBtn.Size = new System.Drawing.Size(145, 22);
            this.openFileCBtn.Text = "Megnyitás";
            // 
            // saveFileCBtn
            // 
            this.saveFileCBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveFileCBtn.Name = "saveFileCBtn";
            this.saveFileCBtn.Size = new System.Drawing.Size(145, 22);
            this.saveFileCBtn.Text = "Mentés fájlba";
            // 
            // printCBtn
            // 
            this.printCBtn.Image = global::MultiNotepad.Properties.Resources.print;
            this.printCBtn.Name = "printCBtn";
            this.printCBtn.Size = new System.Drawing.Size(145, 22);
            this.printCBtn.Text = "Nyontatás";
            // 
            // openFileBtn
            // 
            this.openFileBtn.Image = global::MultiNotepad.Properties.Resources.open;
            this.openFileBtn.Name = "openFileBtn";
            this.openFileBtn.Size = new System.Drawing.Size(145, 22);
            this.openFileBtn.Text = "Megnyitás";
            // 
            // saveFileBtn
            // 
            this.saveFileBtn.Image = global::MultiNotepad.Properties.Resources.save;
            this.saveFileBtn.Name = "saveFileBtn";
            this.saveFileBtn.Size = new System.Drawing.Size(145, 22);
            this.saveFileBtn.Text = "Mentés fájlba";
            // 
            // printBtn
            // 
            this.printBtn.Image = global::MultiNotepad.Properties.Resources.print;
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(145, 22);
            this.printBtn.Text = "Nyomtatás";
            // 
            // CTranslateBox
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxPanel);
            this.Controls.Add(this.sepPanel2);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.panel5);
            this.Name = "CTranslateBox";
            this.Size = new System.Drawing.Size(810, 159);
            this.Load += new System.EventHandler(this.CTranslateBox_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CTranslateBox_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CTranslateBox_DragEnter);
            this.contextMenuStrip.ResumeLayout(false);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.textBoxPanel.ResumeLayout(false);
            this.fromTextBoxPanel.ResumeLayout(false);
            this.fromTextBoxPanel.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.toTextBoxPanel.ResumeLayout(false);
            this.toTextBoxPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
