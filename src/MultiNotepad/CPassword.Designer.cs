namespace MultiNotepad
{
    partial class CPassword
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        	this.passwordGrid = new System.Windows.Forms.DataGridView();
        	this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.identifierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.loginColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.passwordColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.RowNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.deleteRowBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        	this.rowsettingMenu = new System.Windows.Forms.ToolStripMenuItem();
        	this.setRowFontBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.setRowColorBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.setRowBackcolorBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        	this.setRowDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.cellsettingMenu = new System.Windows.Forms.ToolStripMenuItem();
        	this.setCellFontBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.setCellColorBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.setCellBackcolorBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        	this.setCellDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.setTableStyleMenu = new System.Windows.Forms.ToolStripMenuItem();
        	this.setTableStyleBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
        	this.setTableDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        	this.copyClipboardBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.testCellStyleBtn = new System.Windows.Forms.ToolStripMenuItem();
        	this.passwordTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
        	this.cPasswordDataSet = new MultiNotepad.CPasswordDataSet();
        	this.selPanel = new System.Windows.Forms.Panel();
        	this.menuPanel = new System.Windows.Forms.Panel();
        	this.panel2 = new System.Windows.Forms.Panel();
        	this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        	this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        	this.clearBrowseBtn = new System.Windows.Forms.ToolStripButton();
        	this.decodingCheckBox = new System.Windows.Forms.CheckBox();
        	this.elsoSorFejlecCheckBox = new System.Windows.Forms.CheckBox();
        	this.panel3 = new System.Windows.Forms.Panel();
        	this.toolStrip = new System.Windows.Forms.ToolStrip();
        	this.importBtn = new System.Windows.Forms.ToolStripButton();
        	this.colorDialog = new System.Windows.Forms.ColorDialog();
        	((System.ComponentModel.ISupportInitialize)(this.passwordGrid)).BeginInit();
        	this.contextMenuStrip.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.passwordTableBindingSource)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.cPasswordDataSet)).BeginInit();
        	this.menuPanel.SuspendLayout();
        	this.panel2.SuspendLayout();
        	this.toolStrip1.SuspendLayout();
        	this.panel3.SuspendLayout();
        	this.toolStrip.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// passwordGrid
        	// 
        	this.passwordGrid.AutoGenerateColumns = false;
        	this.passwordGrid.BackgroundColor = System.Drawing.Color.White;
        	this.passwordGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.passwordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	this.passwordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.nameColumn,
									this.identifierColumn,
									this.loginColumn,
									this.passwordColumn,
									this.noteColumn,
									this.RowNr});
        	this.passwordGrid.ContextMenuStrip = this.contextMenuStrip;
        	this.passwordGrid.DataSource = this.passwordTableBindingSource;
        	dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        	dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        	dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        	dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
        	dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        	dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        	this.passwordGrid.DefaultCellStyle = dataGridViewCellStyle1;
        	this.passwordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.passwordGrid.Location = new System.Drawing.Point(0, 26);
        	this.passwordGrid.MultiSelect = false;
        	this.passwordGrid.Name = "passwordGrid";
        	this.passwordGrid.Size = new System.Drawing.Size(600, 114);
        	this.passwordGrid.TabIndex = 0;
        	this.passwordGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.passwordGrid_DataBindingComplete);
        	this.passwordGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CPassword_KeyDown);
        	this.passwordGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.passwordGrid_RowEnter);
        	// 
        	// nameColumn
        	// 
        	this.nameColumn.DataPropertyName = "Name";
        	this.nameColumn.HeaderText = "Alkalmaszási hely";
        	this.nameColumn.Name = "nameColumn";
        	this.nameColumn.Width = 150;
        	// 
        	// identifierColumn
        	// 
        	this.identifierColumn.DataPropertyName = "Identifier";
        	this.identifierColumn.HeaderText = "Azonosító";
        	this.identifierColumn.Name = "identifierColumn";
        	// 
        	// loginColumn
        	// 
        	this.loginColumn.DataPropertyName = "Login";
        	this.loginColumn.HeaderText = "Login név";
        	this.loginColumn.Name = "loginColumn";
        	// 
        	// passwordColumn
        	// 
        	this.passwordColumn.DataPropertyName = "Password";
        	this.passwordColumn.HeaderText = "Jelszó";
        	this.passwordColumn.Name = "passwordColumn";
        	// 
        	// noteColumn
        	// 
        	this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        	this.noteColumn.DataPropertyName = "Note";
        	this.noteColumn.HeaderText = "Megjegyzés";
        	this.noteColumn.Name = "noteColumn";
        	// 
        	// RowNr
        	// 
        	this.RowNr.DataPropertyName = "RowNr";
        	this.RowNr.HeaderText = "RowNr";
        	this.RowNr.Name = "RowNr";
        	this.RowNr.Visible = false;
        	this.RowNr.Width = 20;
        	// 
        	// contextMenuStrip
        	// 
        	this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.deleteRowBtn,
									this.toolStripSeparator3,
									this.rowsettingMenu,
									this.cellsettingMenu,
									this.setTableStyleMenu,
									this.toolStripSeparator2,
									this.copyClipboardBtn,
									this.testCellStyleBtn});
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
        	// rowsettingMenu
        	// 
        	this.rowsettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.setRowFontBtn,
									this.setRowColorBtn,
									this.setRowBackcolorBtn,
									this.toolStripSeparator4,
									this.setRowDefaultBtn});
        	this.rowsettingMenu.Name = "rowsettingMenu";
        	this.rowsettingMenu.Size = new System.Drawing.Size(197, 22);
        	this.rowsettingMenu.Text = "Sor szöveg stílus";
        	// 
        	// setRowFontBtn
        	// 
        	this.setRowFontBtn.Image = global::MultiNotepad.Properties.Resources.Font;
        	this.setRowFontBtn.Name = "setRowFontBtn";
        	this.setRowFontBtn.Size = new System.Drawing.Size(157, 22);
        	this.setRowFontBtn.Text = "Betűtípus";
        	this.setRowFontBtn.Click += new System.EventHandler(this.setRowFontBtn_Click);
        	// 
        	// setRowColorBtn
        	// 
        	this.setRowColorBtn.Image = global::MultiNotepad.Properties.Resources.FontColor;
        	this.setRowColorBtn.Name = "setRowColorBtn";
        	this.setRowColorBtn.Size = new System.Drawing.Size(157, 22);
        	this.setRowColorBtn.Text = "Betűszín";
        	this.setRowColorBtn.Click += new System.EventHandler(this.setRowColorBtn_Click);
        	// 
        	// setRowBackcolorBtn
        	// 
        	this.setRowBackcolorBtn.Image = global::MultiNotepad.Properties.Resources.BackColor;
        	this.setRowBackcolorBtn.Name = "setRowBackcolorBtn";
        	this.setRowBackcolorBtn.Size = new System.Drawing.Size(157, 22);
        	this.setRowBackcolorBtn.Text = "Sor háttérszín";
        	this.setRowBackcolorBtn.Click += new System.EventHandler(this.setRowBackcolorBtn_Click);
        	// 
        	// toolStripSeparator4
        	// 
        	this.toolStripSeparator4.Name = "toolStripSeparator4";
        	this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
        	// 
        	// setRowDefaultBtn
        	// 
        	this.setRowDefaultBtn.Image = global::MultiNotepad.Properties.Resources._default;
        	this.setRowDefaultBtn.Name = "setRowDefaultBtn";
        	this.setRowDefaultBtn.Size = new System.Drawing.Size(157, 22);
        	this.setRowDefaultBtn.Text = "Alapértelmezett";
        	this.setRowDefaultBtn.Click += new System.EventHandler(this.setRowDefaultBtn_Click);
        	// 
        	// cellsettingMenu
        	// 
        	this.cellsettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.setCellFontBtn,
									this.setCellColorBtn,
									this.setCellBackcolorBtn,
									this.toolStripSeparator5,
									this.setCellDefaultBtn});
        	this.cellsettingMenu.Name = "cellsettingMenu";
        	this.cellsettingMenu.Size = new System.Drawing.Size(197, 22);
        	this.cellsettingMenu.Text = "Cella szöveg stílus";
        	// 
        	// setCellFontBtn
        	// 
        	this.setCellFontBtn.Image = global::MultiNotepad.Properties.Resources.FontType;
        	this.setCellFontBtn.Name = "setCellFontBtn";
        	this.setCellFontBtn.Size = new System.Drawing.Size(157, 22);
        	this.setCellFontBtn.Text = "Betűtípus";
        	this.setCellFontBtn.Click += new System.EventHandler(this.setCellFontBtn_Click);
        	// 
        	// setCellColorBtn
        	// 
        	this.setCellColorBtn.Image = global::MultiNotepad.Properties.Resources.FontColor;
        	this.setCellColorBtn.Name = "setCellColorBtn";
        	this.setCellColorBtn.Size = new System.Drawing.Size(157, 22);
        	this.setCellColorBtn.Text = "Betűszín";
        	this.setCellColorBtn.Click += new System.EventHandler(this.setCellColorBtn_Click);
        	// 
        	// setCellBackcolorBtn
        	// 
        	this.setCellBackcolorBtn.Image = global::MultiNotepad.Properties.Resources.BackColor;
        	this.setCellBackcolorBtn.Name = "setCellBackcolorBtn";
        	this.setCellBackcolorBtn.Size = new System.Drawing.Size(157, 22);
        	this.setCellBackcolorBtn.Text = "Cella háttérszín";
        	this.setCellBackcolorBtn.Click += new System.EventHandler(this.setCellBackcolorBtn_Click);
        	// 
        	// toolStripSeparator5
        	// 
        	this.toolStripSeparator5.Name = "toolStripSeparator5";
        	this.toolStripSeparator5.Size = new System.Drawing.Size(154, 6);
        	// 
        	// setCellDefaultBtn
        	// 
        	this.setCellDefaultBtn.Image = global::MultiNotepad.Properties.Resources._default;
        	this.setCellDefaultBtn.Name = "setCellDefaultBtn";
        	this.setCellDefaultBtn.Size = new System.Drawing.Size(157, 22);
        	this.setCellDefaultBtn.Text = "Alapértelmezett";
        	this.setCellDefaultBtn.Click += new System.EventHandler(this.setCellDefaultBtn_Click);
        	// 
        	// setTableStyleMenu
        	// 
        	this.setTableStyleMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.setTableStyleBtn,
									this.toolStripSeparator6,
									this.setTableDefaultBtn});
        	this.setTableStyleMenu.Image = global::MultiNotepad.Properties.Resources.change_font;
        	this.setTableStyleMenu.Name = "setTableStyleMenu";
        	this.setTableStyleMenu.Size = new System.Drawing.Size(197, 22);
        	this.setTableStyleMenu.Text = "Táblázat betű stílus";
        	this.setTableStyleMenu.Click += new System.EventHandler(this.setTableStyleBtn_Click);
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
        	// testCellStyleBtn
        	// 
        	this.testCellStyleBtn.Name = "testCellStyleBtn";
        	this.testCellStyleBtn.Size = new System.Drawing.Size(197, 22);
        	this.testCellStyleBtn.Text = "Teszt cella stílus";
        	this.testCellStyleBtn.Visible = false;
        	this.testCellStyleBtn.Click += new System.EventHandler(this.testCellStyleBtn_Click);
        	// 
        	// passwordTableBindingSource
        	// 
        	this.passwordTableBindingSource.DataMember = "PasswordTable";
        	this.passwordTableBindingSource.DataSource = this.cPasswordDataSet;
        	// 
        	// cPasswordDataSet
        	// 
        	this.cPasswordDataSet.DataSetName = "CPasswordDataSet";
        	this.cPasswordDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        	// 
        	// selPanel
        	// 
        	this.selPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
        	this.selPanel.Dock = System.Windows.Forms.DockStyle.Top;
        	this.selPanel.Location = new System.Drawing.Point(0, 0);
        	this.selPanel.Name = "selPanel";
        	this.selPanel.Size = new System.Drawing.Size(600, 1);
        	this.selPanel.TabIndex = 4;
        	// 
        	// menuPanel
        	// 
        	this.menuPanel.Controls.Add(this.panel2);
        	this.menuPanel.Controls.Add(this.decodingCheckBox);
        	this.menuPanel.Controls.Add(this.elsoSorFejlecCheckBox);
        	this.menuPanel.Controls.Add(this.panel3);
        	this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
        	this.menuPanel.Location = new System.Drawing.Point(0, 1);
        	this.menuPanel.Name = "menuPanel";
        	this.menuPanel.Size = new System.Drawing.Size(600, 25);
        	this.menuPanel.TabIndex = 21;
        	// 
        	// panel2
        	// 
        	this.panel2.Controls.Add(this.toolStrip1);
        	this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
        	this.panel2.Location = new System.Drawing.Point(310, 0);
        	this.panel2.Name = "panel2";
        	this.panel2.Size = new System.Drawing.Size(131, 25);
        	this.panel2.TabIndex = 22;
        	// 
        	// toolStrip1
        	// 
        	this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        	this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripSeparator1,
									this.clearBrowseBtn});
        	this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        	this.toolStrip1.Name = "toolStrip1";
        	this.toolStrip1.Size = new System.Drawing.Size(131, 25);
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
        	// decodingCheckBox
        	// 
        	this.decodingCheckBox.AutoSize = true;
        	this.decodingCheckBox.Dock = System.Windows.Forms.DockStyle.Left;
        	this.decodingCheckBox.Location = new System.Drawing.Point(195, 0);
        	this.decodingCheckBox.Name = "decodingCheckBox";
        	this.decodingCheckBox.Size = new System.Drawing.Size(115, 25);
        	this.decodingCheckBox.TabIndex = 27;
        	this.decodingCheckBox.Text = "1250 dekódolással";
        	this.decodingCheckBox.UseVisualStyleBackColor = true;
        	// 
        	// elsoSorFejlecCheckBox
        	// 
        	this.elsoSorFejlecCheckBox.AutoSize = true;
        	this.elsoSorFejlecCheckBox.Dock = System.Windows.Forms.DockStyle.Left;
        	this.elsoSorFejlecCheckBox.Location = new System.Drawing.Point(105, 0);
        	this.elsoSorFejlecCheckBox.Name = "elsoSorFejlecCheckBox";
        	this.elsoSorFejlecCheckBox.Size = new System.Drawing.Size(90, 25);
        	this.elsoSorFejlecCheckBox.TabIndex = 25;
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
        	this.panel3.TabIndex = 26;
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
        	// CPassword
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.Controls.Add(this.passwordGrid);
        	this.Controls.Add(this.menuPanel);
        	this.Controls.Add(this.selPanel);
        	this.Margin = new System.Windows.Forms.Padding(0);
        	this.Name = "CPassword";
        	this.Size = new System.Drawing.Size(600, 140);
        	this.Load += new System.EventHandler(this.CPassword_Load);
        	this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CPassword_KeyDown);
        	((System.ComponentModel.ISupportInitialize)(this.passwordGrid)).EndInit();
        	this.contextMenuStrip.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.passwordTableBindingSource)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.cPasswordDataSet)).EndInit();
        	this.menuPanel.ResumeLayout(false);
        	this.menuPanel.PerformLayout();
        	this.panel2.ResumeLayout(false);
        	this.panel2.PerformLayout();
        	this.toolStrip1.ResumeLayout(false);
        	this.toolStrip1.PerformLayout();
        	this.panel3.ResumeLayout(false);
        	this.panel3.PerformLayout();
        	this.toolStrip.ResumeLayout(false);
        	this.toolStrip.PerformLayout();
        	this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.DataGridView passwordGrid;
		private System.Windows.Forms.Panel selPanel;
		private System.Windows.Forms.Panel menuPanel;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton clearBrowseBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem deleteRowBtn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyClipboardBtn;
		private System.Windows.Forms.BindingSource passwordTableBindingSource;
		private CPasswordDataSet cPasswordDataSet;
		private System.Windows.Forms.CheckBox elsoSorFejlecCheckBox;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton importBtn;
		private System.Windows.Forms.CheckBox decodingCheckBox;
		private System.Windows.Forms.ToolStripMenuItem cellsettingMenu;
		private System.Windows.Forms.ToolStripMenuItem setCellFontBtn;
		private System.Windows.Forms.ToolStripMenuItem setCellColorBtn;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.ToolStripMenuItem setCellDefaultBtn;
		private System.Windows.Forms.ToolStripMenuItem testCellStyleBtn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn identifierColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn loginColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn passwordColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn RowNr;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem rowsettingMenu;
		private System.Windows.Forms.ToolStripMenuItem setRowColorBtn;
		private System.Windows.Forms.ToolStripMenuItem setRowFontBtn;
		private System.Windows.Forms.ToolStripMenuItem setRowDefaultBtn;
		private System.Windows.Forms.ToolStripMenuItem setRowBackcolorBtn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem setCellBackcolorBtn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem setTableStyleMenu;
		private System.Windows.Forms.ToolStripMenuItem setTableStyleBtn;
		private System.Windows.Forms.ToolStripMenuItem setTableDefaultBtn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
   }
}
