namespace MultiNotepad
{
    partial class CEmailPhone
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.emailPhoneGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.rowSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rowStyleBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.rowColorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.rowBackcolorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.rowDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cellSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cellStyleBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cellColorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cellBackcolorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cellDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.tableSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.setTableStyleBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.setTableDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.weblinkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.setWeblinkBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteWeblinkBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyClipboardBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.emailPhoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cEmailPhoneDataSet = new MultiNotepad.CEmailPhoneDataSet();
            this.selPanel = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.importBtn = new System.Windows.Forms.ToolStripButton();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearBrowseBtn = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.elsoSorFejlecCheckBox = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.printBtn = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.emailPhoneGrid)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emailPhoneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEmailPhoneDataSet)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.menuPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // emailPhoneGrid
            // 
            this.emailPhoneGrid.AutoGenerateColumns = false;
            this.emailPhoneGrid.BackgroundColor = System.Drawing.Color.White;
            this.emailPhoneGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.emailPhoneGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.emailPhoneGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.phoneColumn,
            this.emailColumn,
            this.noteColumn});
            this.emailPhoneGrid.ContextMenuStrip = this.contextMenuStrip;
            this.emailPhoneGrid.DataSource = this.emailPhoneBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.emailPhoneGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.emailPhoneGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailPhoneGrid.Location = new System.Drawing.Point(0, 26);
            this.emailPhoneGrid.MultiSelect = false;
            this.emailPhoneGrid.Name = "emailPhoneGrid";
            this.emailPhoneGrid.Size = new System.Drawing.Size(688, 152);
            this.emailPhoneGrid.TabIndex = 0;
            this.emailPhoneGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.emailPhoneGrid_CellContentClick);
            this.emailPhoneGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.emailPhoneGrid_DataBindingComplete);
            this.emailPhoneGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CEmailPhone_KeyDown);
            this.emailPhoneGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.emailPhoneGrid_RowEnter);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Név";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Width = 150;
            // 
            // phoneColumn
            // 
            this.phoneColumn.DataPropertyName = "Phone";
            this.phoneColumn.HeaderText = "Telefonszám";
            this.phoneColumn.Name = "phoneColumn";
            // 
            // emailColumn
            // 
            this.emailColumn.DataPropertyName = "Email";
            this.emailColumn.HeaderText = "Email cím/Honlap cím";
            this.emailColumn.Name = "emailColumn";
            this.emailColumn.Width = 250;
            // 
            // noteColumn
            // 
            this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteColumn.DataPropertyName = "Note";
            this.noteColumn.HeaderText = "Megjegyzés";
            this.noteColumn.Name = "noteColumn";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRowBtn,
            this.toolStripSeparator3,
            this.rowSettingMenu,
            this.cellSettingMenu,
            this.tableSettingMenu,
            this.weblinkMenu,
            this.toolStripSeparator2,
            this.copyClipboardBtn});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(198, 148);
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.Image = global::MultiNotepad.Properties.Resources.rec_del;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.Size = new System.Drawing.Size(197, 22);
            this.deleteRowBtn.Text = "Sor törlése      Ctrl + Del";
            this.deleteRowBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(194, 6);
            // 
            // rowSettingMenu
            // 
            this.rowSettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rowStyleBtn,
            this.rowColorBtn,
            this.rowBackcolorBtn,
            this.toolStripSeparator5,
            this.rowDefaultBtn});
            this.rowSettingMenu.Name = "rowSettingMenu";
            this.rowSettingMenu.Size = new System.Drawing.Size(197, 22);
            this.rowSettingMenu.Text = "Sor szöveg stílus";
            // 
            // rowStyleBtn
            // 
            this.rowStyleBtn.Image = global::MultiNotepad.Properties.Resources.Font;
            this.rowStyleBtn.Name = "rowStyleBtn";
            this.rowStyleBtn.Size = new System.Drawing.Size(157, 22);
            this.rowStyleBtn.Text = "Betűtípus";
            this.rowStyleBtn.Click += new System.EventHandler(this.setRowFontBtn_Click);
            // 
            // rowColorBtn
            // 
            this.rowColorBtn.Image = global::MultiNotepad.Properties.Resources.FontColor;
            this.rowColorBtn.Name = "rowColorBtn";
            this.rowColorBtn.Size = new System.Drawing.Size(157, 22);
            this.rowColorBtn.Text = "Betűszín";
            this.rowColorBtn.Click += new System.EventHandler(this.setRowColorBtn_Click);
            // 
            // rowBackcolorBtn
            // 
            this.rowBackcolorBtn.Image = global::MultiNotepad.Properties.Resources.BackColor;
            this.rowBackcolorBtn.Name = "rowBackcolorBtn";
            this.rowBackcolorBtn.Size = new System.Drawing.Size(157, 22);
            this.rowBackcolorBtn.Text = "Sor háttérszín";
            this.rowBackcolorBtn.Click += new System.EventHandler(this.setRowBackcolorBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(154, 6);
            // 
            // rowDefaultBtn
            // 
            this.rowDefaultBtn.Image = global::MultiNotepad.Properties.Resources._default;
            this.rowDefaultBtn.Name = "rowDefaultBtn";
            this.rowDefaultBtn.Size = new System.Drawing.Size(157, 22);
            this.rowDefaultBtn.Text = "Alapértelmezett";
            this.rowDefaultBtn.Click += new System.EventHandler(this.setRowDefaultBtn_Click);
            // 
            // cellSettingMenu
            // 
            this.cellSettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cellStyleBtn,
            this.cellColorBtn,
            this.cellBackcolorBtn,
            this.toolStripSeparator4,
            this.cellDefaultBtn});
            this.cellSettingMenu.Name = "cellSettingMenu";
            this.cellSettingMenu.Size = new System.Drawing.Size(197, 22);
            this.cellSettingMenu.Text = "Cella szöveg stílus";
            // 
            // cellStyleBtn
            // 
            this.cellStyleBtn.Image = global::MultiNotepad.Properties.Resources.FontType;
            this.cellStyleBtn.Name = "cellStyleBtn";
            this.cellStyleBtn.Size = new System.Drawing.Size(157, 22);
            this.cellStyleBtn.Text = "Betűtípus";
            this.cellStyleBtn.Click += new System.EventHandler(this.setCellFontBtn_Click);
            // 
            // cellColorBtn
            // 
            this.cellColorBtn.Image = global::MultiNotepad.Properties.Resources.FontColor;
            this.cellColorBtn.Name = "cellColorBtn";
            this.cellColorBtn.Size = new System.Drawing.Size(157, 22);
            this.cellColorBtn.Text = "Betűszín";
            this.cellColorBtn.Click += new System.EventHandler(this.setCellColorBtn_Click);
            // 
            // cellBackcolorBtn
            // 
            this.cellBackcolorBtn.Image = global::MultiNotepad.Properties.Resources.BackColor;
            this.cellBackcolorBtn.Name = "cellBackcolorBtn";
            this.cellBackcolorBtn.Size = new System.Drawing.Size(157, 22);
            this.cellBackcolorBtn.Text = "Cella háttérszín";
            this.cellBackcolorBtn.Click += new System.EventHandler(this.setCellBackcolorBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // cellDefaultBtn
            // 
            this.cellDefaultBtn.Image = global::MultiNotepad.Properties.Resources._default;
            this.cellDefaultBtn.Name = "cellDefaultBtn";
            this.cellDefaultBtn.Size = new System.Drawing.Size(157, 22);
            this.cellDefaultBtn.Text = "Alapértelmezett";
            this.cellDefaultBtn.Click += new System.EventHandler(this.setCellDefaultBtn_Click);
            // 
            // tableSettingMenu
            // 
            this.tableSettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setTableStyleBtn,
            this.toolStripSeparator6,
            this.setTableDefaultBtn});
            this.tableSettingMenu.Name = "tableSettingMenu";
            this.tableSettingMenu.Size = new System.Drawing.Size(197, 22);
            this.tableSettingMenu.Text = "Táblázat betű stílus";
            // 
            // setTableStyleBtn
            // 
            this.setTableStyleBtn.Image = global::MultiNotepad.Properties.Resources.change_font;
            this.setTableStyleBtn.Name = "setTableStyleBtn";
            this.setTableStyleBtn.Size = new System.Drawing.Size(157, 22);
            this.setTableStyleBtn.Text = "Betű típus";
            this.setTableStyleBtn.Click += new System.EventHandler(this.setTableStyleBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(154, 6);
            // 
            // setTableDefaultBtn
            // 
            this.setTableDefaultBtn.Image = global::MultiNotepad.Properties.Resources._default;
            this.setTableDefaultBtn.Name = "setTableDefaultBtn";
            this.setTableDefaultBtn.Size = new System.Drawing.Size(157, 22);
            this.setTableDefaultBtn.Text = "Alapértelmezett";
            this.setTableDefaultBtn.Click += new System.EventHandler(this.setTableDefaultBtn_Click);
            // 
            // weblinkMenu
            // 
            this.weblinkMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setWeblinkBtn,
            this.deleteWeblinkBtn});
            this.weblinkMenu.Name = "weblinkMenu";
            this.weblinkMenu.Size = new System.Drawing.Size(197, 22);
            this.weblinkMenu.Text = "Hivatkozás";
            // 
            // setWeblinkBtn
            // 
            this.setWeblinkBtn.Image = global::MultiNotepad.Properties.Resources.web_link;
            this.setWeblinkBtn.Name = "setWeblinkBtn";
            this.setWeblinkBtn.Size = new System.Drawing.Size(119, 22);
            this.setWeblinkBtn.Text = "Beszúrás";
            this.setWeblinkBtn.Click += new System.EventHandler(this.setWeblinkBtn_Click);
            // 
            // deleteWeblinkBtn
            // 
            this.deleteWeblinkBtn.Image = global::MultiNotepad.Properties.Resources.web_link_delete;
            this.deleteWeblinkBtn.Name = "deleteWeblinkBtn";
            this.deleteWeblinkBtn.Size = new System.Drawing.Size(119, 22);
            this.deleteWeblinkBtn.Text = "Törlés";
            this.deleteWeblinkBtn.Click += new System.EventHandler(this.deleteWeblinkBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(194, 6);
            // 
            // copyClipboardBtn
            // 
            this.copyClipboardBtn.Image = global::MultiNotepad.Properties.Resources.clipdoard_copy1;
            this.copyClipboardBtn.Name = "copyClipboardBtn";
            this.copyClipboardBtn.Size = new System.Drawing.Size(197, 22);
            this.copyClipboardBtn.Text = "Másolás vágólapra";
            this.copyClipboardBtn.Click += new System.EventHandler(this.copyClipboardBtn_Click);
            // 
            // emailPhoneBindingSource
            // 
            this.emailPhoneBindingSource.DataMember = "EmailPhone";
            this.emailPhoneBindingSource.DataSource = this.cEmailPhoneDataSet;
            // 
            // cEmailPhoneDataSet
            // 
            this.cEmailPhoneDataSet.DataSetName = "CEmailPhoneDataSet";
            this.cEmailPhoneDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selPanel
            // 
            this.selPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.selPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selPanel.Location = new System.Drawing.Point(0, 0);
            this.selPanel.Name = "selPanel";
            this.selPanel.Size = new System.Drawing.Size(688, 1);
            this.selPanel.TabIndex = 4;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importBtn});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(105, 25);
            this.toolStrip.TabIndex = 20;
            this.toolStrip.Text = "toolStrip1";
            // 
            // importBtn
            // 
            this.importBtn.Image = global::MultiNotepad.Properties.Resources.import;
            this.importBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importBtn.Name = "importBtn";
            this.importBtn.Size = new System.Drawing.Size(115, 20);
            this.importBtn.Text = "Adat import --> ";
            this.importBtn.Click += new System.EventHandler(this.importBtn_Click);
            // 
            // menuPanel
            // 
            this.menuPanel.Controls.Add(this.panel2);
            this.menuPanel.Controls.Add(this.panel1);
            this.menuPanel.Controls.Add(this.panel3);
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel.Location = new System.Drawing.Point(0, 1);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(688, 25);
            this.menuPanel.TabIndex = 21;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(205, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(483, 25);
            this.panel2.TabIndex = 22;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.clearBrowseBtn,
            this.toolStripSeparator7,
            this.printBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(483, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // clearBrowseBtn
            // 
            this.clearBrowseBtn.Image = global::MultiNotepad.Properties.Resources.cancel;
            this.clearBrowseBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearBrowseBtn.Name = "clearBrowseBtn";
            this.clearBrowseBtn.Size = new System.Drawing.Size(111, 22);
            this.clearBrowseBtn.Text = "Tartalom törlése";
            this.clearBrowseBtn.Click += new System.EventHandler(this.clearBrowseBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.elsoSorFejlecCheckBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(105, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 25);
            this.panel1.TabIndex = 21;
            // 
            // elsoSorFejlecCheckBox
            // 
            this.elsoSorFejlecCheckBox.AutoSize = true;
            this.elsoSorFejlecCheckBox.Location = new System.Drawing.Point(6, 5);
            this.elsoSorFejlecCheckBox.Name = "elsoSorFejlecCheckBox";
            this.elsoSorFejlecCheckBox.Size = new System.Drawing.Size(90, 17);
            this.elsoSorFejlecCheckBox.TabIndex = 0;
            this.elsoSorFejlecCheckBox.Text = "első sor fejléc";
            this.elsoSorFejlecCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(105, 25);
            this.panel3.TabIndex = 23;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // printBtn
            // 
            this.printBtn.Image = global::MultiNotepad.Properties.Resources.print;
            this.printBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(85, 22);
            this.printBtn.Text = "Nyomtatás";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // CEmailPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.emailPhoneGrid);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.selPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CEmailPhone";
            this.Size = new System.Drawing.Size(688, 178);
            this.Load += new System.EventHandler(this.CEmailPhone_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CEmailPhone_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.emailPhoneGrid)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emailPhoneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEmailPhoneDataSet)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView emailPhoneGrid;
        private System.Windows.Forms.BindingSource emailPhoneBindingSource;
        private System.Windows.Forms.Panel selPanel;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton importBtn;
        private System.Windows.Forms.Panel menuPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton clearBrowseBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox elsoSorFejlecCheckBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteRowBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyClipboardBtn;
        private CEmailPhoneDataSet cEmailPhoneDataSet;
        private System.Windows.Forms.ToolStripMenuItem cellSettingMenu;
        private System.Windows.Forms.ToolStripMenuItem cellStyleBtn;
        private System.Windows.Forms.ToolStripMenuItem cellColorBtn;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem rowSettingMenu;
        private System.Windows.Forms.ToolStripMenuItem cellDefaultBtn;
        private System.Windows.Forms.ToolStripMenuItem rowStyleBtn;
        private System.Windows.Forms.ToolStripMenuItem rowColorBtn;
        private System.Windows.Forms.ToolStripMenuItem rowDefaultBtn;
        private System.Windows.Forms.ToolStripMenuItem rowBackcolorBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem cellBackcolorBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tableSettingMenu;
        private System.Windows.Forms.ToolStripMenuItem setTableStyleBtn;
        private System.Windows.Forms.ToolStripMenuItem setTableDefaultBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        private System.Windows.Forms.ToolStripMenuItem weblinkMenu;
        private System.Windows.Forms.ToolStripMenuItem setWeblinkBtn;
        private System.Windows.Forms.ToolStripMenuItem deleteWeblinkBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton printBtn;
    }
}
