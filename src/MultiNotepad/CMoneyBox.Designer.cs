namespace MultiNotepad
{
    partial class CMoneyBox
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
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.moneyGrid = new System.Windows.Forms.DataGridView();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.incomeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outcomeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inOutTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cashflowTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiNoteDataSet = new MultiNotepad.MultiNoteDataSet();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.setTableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyClipboardBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.setTableStyleBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.setTableDefaultBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cellDateMrnu = new System.Windows.Forms.ToolStripMenuItem();
            this.todayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.yesterdayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.dayAfterCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.monthCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.monthFirstDayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.monthLastDayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.quarterCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.quarteFirstDayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.quaerterLastDayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.yearCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.yearFirstDayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.yearLastDayCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.calendarCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.moneyTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cMoneyBoxDataSet = new MultiNotepad.CMoneyBoxDataSet();
            this.selPanel = new System.Windows.Forms.Panel();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.todayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.yesterdayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.dayAfterBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.monthMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.monthFirstDayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.monthLastDayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.quaerterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.quarterFirstDayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.quarterLastDayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.yearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.yearFirstDayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.yearLastDayBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.calendarBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.clearBrowseBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.importBtn = new System.Windows.Forms.ToolStripButton();
            this.balancePanel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.monthEdit = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fromDateBtn = new System.Windows.Forms.Button();
            this.toDateBtn = new System.Windows.Forms.Button();
            this.toDateEdit = new System.Windows.Forms.MaskedTextBox();
            this.fromDateEdit = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.typeFilterCombo = new System.Windows.Forms.ComboBox();
            this.cashflowTypeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.balanceAmountLabel = new System.Windows.Forms.Label();
            this.outAmountLabel = new System.Windows.Forms.Label();
            this.inAmountLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.selPanel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.printBtn = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.moneyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashflowTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiNoteDataSet)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moneyTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cMoneyBoxDataSet)).BeginInit();
            this.menuPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.balancePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashflowTypeBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // moneyGrid
            // 
            this.moneyGrid.AutoGenerateColumns = false;
            this.moneyGrid.BackgroundColor = System.Drawing.Color.White;
            this.moneyGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.moneyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.moneyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.nameColumn,
            this.incomeColumn,
            this.outcomeColumn,
            this.inOutTypeColumn,
            this.noteColumn,
            this.idDataGridViewTextBoxColumn});
            this.moneyGrid.ContextMenuStrip = this.contextMenuStrip;
            this.moneyGrid.DataSource = this.moneyTableBindingSource;
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.moneyGrid.DefaultCellStyle = gridCellStyle;
            this.moneyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moneyGrid.Location = new System.Drawing.Point(0, 26);
            this.moneyGrid.Name = "moneyGrid";
            this.moneyGrid.Size = new System.Drawing.Size(726, 127);
            this.moneyGrid.TabIndex = 0;
            this.moneyGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.moneyGrid_CellDoubleClick);
            this.moneyGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.moneyGrid_CellValidated);
            this.moneyGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.moneyGrid_CellValueChanged);
            this.moneyGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.moneyGrid_DataBindingComplete);
            this.moneyGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.moneyGrid_DataError);
            this.moneyGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CMoneyBox_KeyDown);
            this.moneyGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.moneyGrid_RowEnter);
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "Date";
            this.dateColumn.HeaderText = "Dátum";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.Width = 80;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Tétel megnevezés";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Width = 200;
            // 
            // incomeColumn
            // 
            this.incomeColumn.DataPropertyName = "Income";
            this.incomeColumn.HeaderText = "Bevétel";
            this.incomeColumn.Name = "incomeColumn";
            this.incomeColumn.Width = 75;
            // 
            // outcomeColumn
            // 
            this.outcomeColumn.DataPropertyName = "Outcome";
            this.outcomeColumn.HeaderText = "Kiadás";
            this.outcomeColumn.Name = "outcomeColumn";
            this.outcomeColumn.Width = 75;
            // 
            // inOutTypeColumn
            // 
            this.inOutTypeColumn.DataPropertyName = "InOutType";
            this.inOutTypeColumn.DataSource = this.cashflowTypeBindingSource;
            this.inOutTypeColumn.DisplayMember = "Name";
            this.inOutTypeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.inOutTypeColumn.DisplayStyleForCurrentCellOnly = true;
            this.inOutTypeColumn.HeaderText = "Típus";
            this.inOutTypeColumn.Name = "inOutTypeColumn";
            this.inOutTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.inOutTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.inOutTypeColumn.ValueMember = "Id";
            // 
            // cashflowTypeBindingSource
            // 
            this.cashflowTypeBindingSource.DataMember = "CashflowType";
            this.cashflowTypeBindingSource.DataSource = this.multiNoteDataSet;
            // 
            // multiNoteDataSet
            // 
            this.multiNoteDataSet.DataSetName = "MultiNoteDataSet";
            this.multiNoteDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // noteColumn
            // 
            this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteColumn.DataPropertyName = "Note";
            this.noteColumn.HeaderText = "Megjegyzés";
            this.noteColumn.Name = "noteColumn";
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            this.idDataGridViewTextBoxColumn.Width = 35;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRowBtn,
            this.toolStripSeparator2,
            this.setTableMenu,
            this.toolStripSeparator3,
            this.cellDateMrnu});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(139, 82);
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.Image = MultiNotepad.Properties.Resources.rec_del;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.Size = new System.Drawing.Size(138, 22);
            this.deleteRowBtn.Text = "Sor törlése";
            this.deleteRowBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(135, 6);
            // 
            // setTableMenu
            // 
            this.setTableMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyClipboardBtn,
            this.setTableStyleBtn,
            this.setTableDefaultBtn});
            this.setTableMenu.Name = "setTableMenu";
            this.setTableMenu.Size = new System.Drawing.Size(138, 22);
            this.setTableMenu.Text = "Táblázat";
            // 
            // copyClipboardBtn
            // 
            this.copyClipboardBtn.Image = MultiNotepad.Properties.Resources.clipdoard_copy;
            this.copyClipboardBtn.Name = "copyClipboardBtn";
            this.copyClipboardBtn.Size = new System.Drawing.Size(213, 22);
            this.copyClipboardBtn.Text = "Másolás vágólapra";
            this.copyClipboardBtn.Click += new System.EventHandler(this.copyClipboardBtn_Click);
            // 
            // setTableStyleBtn
            // 
            this.setTableStyleBtn.Image = MultiNotepad.Properties.Resources.change_font;
            this.setTableStyleBtn.Name = "setTableStyleBtn";
            this.setTableStyleBtn.Size = new System.Drawing.Size(213, 22);
            this.setTableStyleBtn.Text = "Betű típus";
            this.setTableStyleBtn.Click += new System.EventHandler(this.setTableStyleBtn_Click);
            // 
            // setTableDefaultBtn
            // 
            this.setTableDefaultBtn.Image = MultiNotepad.Properties.Resources._default;
            this.setTableDefaultBtn.Name = "setTableDefaultBtn";
            this.setTableDefaultBtn.Size = new System.Drawing.Size(213, 22);
            this.setTableDefaultBtn.Text = "Alapértelmezett betű típus";
            this.setTableDefaultBtn.Click += new System.EventHandler(this.setTableDefaultBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(135, 6);
            // 
            // cellDateMrnu
            // 
            this.cellDateMrnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todayCBtn,
            this.yesterdayCBtn,
            this.dayAfterCBtn,
            this.toolStripSeparator5,
            this.monthCMenu,
            this.quarterCMenu,
            this.yearCMenu,
            this.toolStripSeparator4,
            this.calendarCBtn});
            this.cellDateMrnu.Image = MultiNotepad.Properties.Resources.dday;
            this.cellDateMrnu.Name = "cellDateMrnu";
            this.cellDateMrnu.Size = new System.Drawing.Size(138, 22);
            this.cellDateMrnu.Text = "Cella dátum";
            // 
            // todayCBtn
            // 
            this.todayCBtn.Name = "todayCBtn";
            this.todayCBtn.Size = new System.Drawing.Size(156, 22);
            this.todayCBtn.Text = "Mai nap";
            this.todayCBtn.Click += new System.EventHandler(this.todayBtn_Click);
            // 
            // yesterdayCBtn
            // 
            this.yesterdayCBtn.Name = "yesterdayCBtn";
            this.yesterdayCBtn.Size = new System.Drawing.Size(156, 22);
            this.yesterdayCBtn.Text = "Tegnap";
            this.yesterdayCBtn.Click += new System.EventHandler(this.yesterdayBtn_Click);
            // 
            // dayAfterCBtn
            // 
            this.dayAfterCBtn.Name = "dayAfterCBtn";
            this.dayAfterCBtn.Size = new System.Drawing.Size(156, 22);
            this.dayAfterCBtn.Text = "Holnap";
            this.dayAfterCBtn.Click += new System.EventHandler(this.dayAfterBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(153, 6);
            // 
            // monthCMenu
            // 
            this.monthCMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monthFirstDayCBtn,
            this.monthLastDayCBtn});
            this.monthCMenu.Name = "monthCMenu";
            this.monthCMenu.Size = new System.Drawing.Size(156, 22);
            this.monthCMenu.Text = "Tágy hónap";
            // 
            // monthFirstDayCBtn
            // 
            this.monthFirstDayCBtn.Name = "monthFirstDayCBtn";
            this.monthFirstDayCBtn.Size = new System.Drawing.Size(131, 22);
            this.monthFirstDayCBtn.Text = "Első nap";
            this.monthFirstDayCBtn.Click += new System.EventHandler(this.monthFirstDayBtn_Click);
            // 
            // monthLastDayCBtn
            // 
            this.monthLastDayCBtn.Name = "monthLastDayCBtn";
            this.monthLastDayCBtn.Size = new System.Drawing.Size(131, 22);
            this.monthLastDayCBtn.Text = "Utolsó nap";
            this.monthLastDayCBtn.Click += new System.EventHandler(this.monthLastDayBtn_Click);
            // 
            // quarterCMenu
            // 
            this.quarterCMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quarteFirstDayCBtn,
            this.quaerterLastDayCBtn});
            this.quarterCMenu.Name = "quarterCMenu";
            this.quarterCMenu.Size = new System.Drawing.Size(156, 22);
            this.quarterCMenu.Text = "Tárgy negyedév";
            // 
            // quarteFirstDayCBtn
            // 
            this.quarteFirstDayCBtn.Name = "quarteFirstDayCBtn";
            this.quarteFirstDayCBtn.Size = new System.Drawing.Size(131, 22);
            this.quarteFirstDayCBtn.Text = "Első nap";
            this.quarteFirstDayCBtn.Click += new System.EventHandler(this.quarterFirstDayBtn_Click);
            // 
            // quaerterLastDayCBtn
            // 
            this.quaerterLastDayCBtn.Name = "quaerterLastDayCBtn";
            this.quaerterLastDayCBtn.Size = new System.Drawing.Size(131, 22);
            this.quaerterLastDayCBtn.Text = "Utolsó nap";
            this.quaerterLastDayCBtn.Click += new System.EventHandler(this.quarterLastDayBtn_Click);
            // 
            // yearCMenu
            // 
            this.yearCMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yearFirstDayCBtn,
            this.yearLastDayCBtn});
            this.yearCMenu.Name = "yearCMenu";
            this.yearCMenu.Size = new System.Drawing.Size(156, 22);
            this.yearCMenu.Text = "Tárgy év";
            // 
            // yearFirstDayCBtn
            // 
            this.yearFirstDayCBtn.Name = "yearFirstDayCBtn";
            this.yearFirstDayCBtn.Size = new System.Drawing.Size(131, 22);
            this.yearFirstDayCBtn.Text = "Első nap";
            this.yearFirstDayCBtn.Click += new System.EventHandler(this.yearFirstDayBtn_Click);
            // 
            // yearLastDayCBtn
            // 
            this.yearLastDayCBtn.Name = "yearLastDayCBtn";
            this.yearLastDayCBtn.Size = new System.Drawing.Size(131, 22);
            this.yearLastDayCBtn.Text = "Utolsó nap";
            this.yearLastDayCBtn.Click += new System.EventHandler(this.yearLastDayBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(153, 6);
            // 
            // calendarCBtn
            // 
            this.calendarCBtn.Name = "calendarCBtn";
            this.calendarCBtn.Size = new System.Drawing.Size(156, 22);
            this.calendarCBtn.Text = "Naptár...";
            this.calendarCBtn.Click += new System.EventHandler(this.calendarBtn_Click);
            // 
            // moneyTableBindingSource
            // 
            this.moneyTableBindingSource.DataMember = "MoneyTable";
            this.moneyTableBindingSource.DataSource = this.cMoneyBoxDataSet;
            // 
            // cMoneyBoxDataSet
            // 
            this.cMoneyBoxDataSet.DataSetName = "CMoneyBoxDataSet";
            this.cMoneyBoxDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selPanel
            // 
            this.selPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.selPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selPanel.Location = new System.Drawing.Point(0, 0);
            this.selPanel.Name = "selPanel";
            this.selPanel.Size = new System.Drawing.Size(726, 1);
            this.selPanel.TabIndex = 4;
            // 
            // menuPanel
            // 
            this.menuPanel.Controls.Add(this.panel2);
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel.Location = new System.Drawing.Point(0, 1);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(726, 25);
            this.menuPanel.TabIndex = 21;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(726, 25);
            this.panel2.TabIndex = 22;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripSeparator6,
            this.clearBrowseBtn,
            this.toolStripSeparator7,
            this.importBtn,
            this.toolStripSeparator10,
            this.printBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(726, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todayBtn,
            this.yesterdayBtn,
            this.dayAfterBtn,
            this.toolStripSeparator9,
            this.monthMenu,
            this.quaerterMenu,
            this.yearMenu,
            this.toolStripSeparator8,
            this.calendarBtn});
            this.toolStripDropDownButton1.Image = MultiNotepad.Properties.Resources.dday;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(100, 22);
            this.toolStripDropDownButton1.Text = "Cella dátum";
            // 
            // todayBtn
            // 
            this.todayBtn.Name = "todayBtn";
            this.todayBtn.Size = new System.Drawing.Size(156, 22);
            this.todayBtn.Text = "Mai nap";
            this.todayBtn.Click += new System.EventHandler(this.todayBtn_Click);
            // 
            // yesterdayBtn
            // 
            this.yesterdayBtn.Name = "yesterdayBtn";
            this.yesterdayBtn.Size = new System.Drawing.Size(156, 22);
            this.yesterdayBtn.Text = "Tegnap";
            this.yesterdayBtn.Click += new System.EventHandler(this.yesterdayBtn_Click);
            // 
            // dayAfterBtn
            // 
            this.dayAfterBtn.Name = "dayAfterBtn";
            this.dayAfterBtn.Size = new System.Drawing.Size(156, 22);
            this.dayAfterBtn.Text = "Holnap";
            this.dayAfterBtn.Click += new System.EventHandler(this.dayAfterBtn_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(153, 6);
            // 
            // monthMenu
            // 
            this.monthMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monthFirstDayBtn,
            this.monthLastDayBtn});
            this.monthMenu.Name = "monthMenu";
            this.monthMenu.Size = new System.Drawing.Size(156, 22);
            this.monthMenu.Text = "Tárgy hónap";
            // 
            // monthFirstDayBtn
            // 
            this.monthFirstDayBtn.Name = "monthFirstDayBtn";
            this.monthFirstDayBtn.Size = new System.Drawing.Size(131, 22);
            this.monthFirstDayBtn.Text = "Első nap";
            this.monthFirstDayBtn.Click += new System.EventHandler(this.monthFirstDayBtn_Click);
            // 
            // monthLastDayBtn
            // 
            this.monthLastDayBtn.Name = "monthLastDayBtn";
            this.monthLastDayBtn.Size = new System.Drawing.Size(131, 22);
            this.monthLastDayBtn.Text = "Utolsó nap";
            this.monthLastDayBtn.Click += new System.EventHandler(this.monthLastDayBtn_Click);
            // 
            // quaerterMenu
            // 
            this.quaerterMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quarterFirstDayBtn,
            this.quarterLastDayBtn});
            this.quaerterMenu.Name = "quaerterMenu";
            this.quaerterMenu.Size = new System.Drawing.Size(156, 22);
            this.quaerterMenu.Text = "Tárgy negyedév";
            // 
            // quarterFirstDayBtn
            // 
            this.quarterFirstDayBtn.Name = "quarterFirstDayBtn";
            this.quarterFirstDayBtn.Size = new System.Drawing.Size(131, 22);
            this.quarterFirstDayBtn.Text = "Első nap";
            this.quarterFirstDayBtn.Click += new System.EventHandler(this.quarterFirstDayBtn_Click);
            // 
            // quarterLastDayBtn
            // 
            this.quarterLastDayBtn.Name = "quarterLastDayBtn";
            this.quarterLastDayBtn.Size = new System.Drawing.Size(131, 22);
            this.quarterLastDayBtn.Text = "Utolsó nap";
            this.quarterLastDayBtn.Click += new System.EventHandler(this.quarterLastDayBtn_Click);
            // 
            // yearMenu
            // 
            this.yearMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yearFirstDayBtn,
            this.yearLastDayBtn});
            this.yearMenu.Name = "yearMenu";
            this.yearMenu.Size = new System.Drawing.Size(156, 22);
            this.yearMenu.Text = "Tárgy év";
            // 
            // yearFirstDayBtn
            // 
            this.yearFirstDayBtn.Name = "yearFirstDayBtn";
            this.yearFirstDayBtn.Size = new System.Drawing.Size(131, 22);
            this.yearFirstDayBtn.Text = "Első nap";
            this.yearFirstDayBtn.Click += new System.EventHandler(this.yearFirstDayBtn_Click);
            // 
            // yearLastDayBtn
            // 
            this.yearLastDayBtn.Name = "yearLastDayBtn";
            this.yearLastDayBtn.Size = new System.Drawing.Size(131, 22);
            this.yearLastDayBtn.Text = "Utolsó nap";
            this.yearLastDayBtn.Click += new System.EventHandler(this.yearLastDayBtn_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(153, 6);
            // 
            // calendarBtn
            // 
            this.calendarBtn.Name = "calendarBtn";
            this.calendarBtn.Size = new System.Drawing.Size(156, 22);
            this.calendarBtn.Text = "Naptár...";
            this.calendarBtn.Click += new System.EventHandler(this.calendarBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // clearBrowseBtn
            // 
            this.clearBrowseBtn.Image = MultiNotepad.Properties.Resources.cancel;
            this.clearBrowseBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearBrowseBtn.Name = "clearBrowseBtn";
            this.clearBrowseBtn.Size = new System.Drawing.Size(111, 22);
            this.clearBrowseBtn.Text = "Tartalom törlése";
            this.clearBrowseBtn.Click += new System.EventHandler(this.clearBrowseBtn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // importBtn
            // 
            this.importBtn.Image = MultiNotepad.Properties.Resources.import;
            this.importBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importBtn.Name = "importBtn";
            this.importBtn.Size = new System.Drawing.Size(91, 22);
            this.importBtn.Text = "Adat import";
            this.importBtn.Click += new System.EventHandler(this.importBtn_Click);
            // 
            // balancePanel
            // 
            this.balancePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.balancePanel.Controls.Add(this.label9);
            this.balancePanel.Controls.Add(this.monthEdit);
            this.balancePanel.Controls.Add(this.label8);
            this.balancePanel.Controls.Add(this.label1);
            this.balancePanel.Controls.Add(this.fromDateBtn);
            this.balancePanel.Controls.Add(this.toDateBtn);
            this.balancePanel.Controls.Add(this.toDateEdit);
            this.balancePanel.Controls.Add(this.fromDateEdit);
            this.balancePanel.Controls.Add(this.label7);
            this.balancePanel.Controls.Add(this.label6);
            this.balancePanel.Controls.Add(this.typeFilterCombo);
            this.balancePanel.Controls.Add(this.label5);
            this.balancePanel.Controls.Add(this.label3);
            this.balancePanel.Controls.Add(this.balanceAmountLabel);
            this.balancePanel.Controls.Add(this.outAmountLabel);
            this.balancePanel.Controls.Add(this.inAmountLabel);
            this.balancePanel.Controls.Add(this.label2);
            this.balancePanel.Controls.Add(this.selPanel2);
            this.balancePanel.Controls.Add(this.label4);
            this.balancePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.balancePanel.Location = new System.Drawing.Point(0, 153);
            this.balancePanel.Name = "balancePanel";
            this.balancePanel.Size = new System.Drawing.Size(726, 55);
            this.balancePanel.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(101, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 126;
            this.label9.Text = "hónap";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // monthEdit
            // 
            this.monthEdit.Location = new System.Drawing.Point(56, 25);
            this.monthEdit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.monthEdit.Name = "monthEdit";
            this.monthEdit.Size = new System.Drawing.Size(40, 20);
            this.monthEdit.TabIndex = 125;
            this.monthEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.monthEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.monthEdit.ValueChanged += new System.EventHandler(this.monthEdit_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 124;
            this.label8.Text = "Az utolsó";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(553, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 123;
            this.label1.Text = "<---";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fromDateBtn
            // 
            this.fromDateBtn.BackColor = System.Drawing.SystemColors.Control;
            this.fromDateBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fromDateBtn.Image = MultiNotepad.Properties.Resources.calendar;
            this.fromDateBtn.Location = new System.Drawing.Point(213, 22);
            this.fromDateBtn.Name = "fromDateBtn";
            this.fromDateBtn.Size = new System.Drawing.Size(22, 22);
            this.fromDateBtn.TabIndex = 122;
            this.fromDateBtn.UseVisualStyleBackColor = false;
            this.fromDateBtn.Click += new System.EventHandler(this.fromDateBtn_Click);
            // 
            // toDateBtn
            // 
            this.toDateBtn.BackColor = System.Drawing.SystemColors.Control;
            this.toDateBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toDateBtn.Image = MultiNotepad.Properties.Resources.calendar;
            this.toDateBtn.Location = new System.Drawing.Point(305, 22);
            this.toDateBtn.Name = "toDateBtn";
            this.toDateBtn.Size = new System.Drawing.Size(22, 22);
            this.toDateBtn.TabIndex = 121;
            this.toDateBtn.UseVisualStyleBackColor = false;
            this.toDateBtn.Click += new System.EventHandler(this.toDateBtn_Click);
            // 
            // toDateEdit
            // 
            this.toDateEdit.Location = new System.Drawing.Point(243, 24);
            this.toDateEdit.Name = "toDateEdit";
            this.toDateEdit.Size = new System.Drawing.Size(65, 20);
            this.toDateEdit.TabIndex = 120;
            this.toDateEdit.Leave += new System.EventHandler(this.toDateEdit_Leave);
            // 
            // fromDateEdit
            // 
            this.fromDateEdit.Location = new System.Drawing.Point(150, 24);
            this.fromDateEdit.Name = "fromDateEdit";
            this.fromDateEdit.Size = new System.Drawing.Size(65, 20);
            this.fromDateEdit.TabIndex = 119;
            this.fromDateEdit.Leave += new System.EventHandler(this.fromDateEdit_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(426, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "Kiadás";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(345, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 117;
            this.label6.Text = "Bevétel";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // typeFilterCombo
            // 
            this.typeFilterCombo.DataSource = this.cashflowTypeBindingSource1;
            this.typeFilterCombo.DisplayMember = "Name";
            this.typeFilterCombo.FormattingEnabled = true;
            this.typeFilterCombo.Location = new System.Drawing.Point(576, 24);
            this.typeFilterCombo.Name = "typeFilterCombo";
            this.typeFilterCombo.Size = new System.Drawing.Size(115, 21);
            this.typeFilterCombo.TabIndex = 116;
            this.typeFilterCombo.SelectedIndexChanged += new System.EventHandler(this.typeFilterCombo_SelectedIndexChanged);
            // 
            // cashflowTypeBindingSource1
            // 
            this.cashflowTypeBindingSource1.DataMember = "CashflowType";
            this.cashflowTypeBindingSource1.DataSource = this.multiNoteDataSet;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(573, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 115;
            this.label5.Text = "Tipus:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 114;
            this.label3.Text = "Összesítési időszak:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // balanceAmountLabel
            // 
            this.balanceAmountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.balanceAmountLabel.Location = new System.Drawing.Point(461, 25);
            this.balanceAmountLabel.Name = "balanceAmountLabel";
            this.balanceAmountLabel.Size = new System.Drawing.Size(80, 16);
            this.balanceAmountLabel.TabIndex = 110;
            this.balanceAmountLabel.Text = "-";
            this.balanceAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // outAmountLabel
            // 
            this.outAmountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outAmountLabel.Location = new System.Drawing.Point(383, 25);
            this.outAmountLabel.Name = "outAmountLabel";
            this.outAmountLabel.Size = new System.Drawing.Size(80, 16);
            this.outAmountLabel.TabIndex = 109;
            this.outAmountLabel.Text = "-";
            this.outAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inAmountLabel
            // 
            this.inAmountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inAmountLabel.Location = new System.Drawing.Point(305, 25);
            this.inAmountLabel.Name = "inAmountLabel";
            this.inAmountLabel.Size = new System.Drawing.Size(80, 16);
            this.inAmountLabel.TabIndex = 108;
            this.inAmountLabel.Text = "-";
            this.inAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(493, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 107;
            this.label2.Text = "Egyenleg";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selPanel2
            // 
            this.selPanel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.selPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.selPanel2.Location = new System.Drawing.Point(0, 0);
            this.selPanel2.Name = "selPanel2";
            this.selPanel2.Size = new System.Drawing.Size(726, 1);
            this.selPanel2.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(234, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "-";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // printBtn
            // 
            this.printBtn.Image = MultiNotepad.Properties.Resources.print;
            this.printBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(85, 22);
            this.printBtn.Text = "Nyomtatás";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // CMoneyBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moneyGrid);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.balancePanel);
            this.Controls.Add(this.selPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CMoneyBox";
            this.Size = new System.Drawing.Size(726, 208);
            this.Load += new System.EventHandler(this.CMoneyBox_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CMoneyBox_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.moneyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashflowTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiNoteDataSet)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moneyTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cMoneyBoxDataSet)).EndInit();
            this.menuPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.balancePanel.ResumeLayout(false);
            this.balancePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashflowTypeBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView moneyGrid;
        private System.Windows.Forms.Panel selPanel;
        private System.Windows.Forms.Panel menuPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton clearBrowseBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteRowBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.BindingSource moneyTableBindingSource;
        private CMoneyBoxDataSet cMoneyBoxDataSet;
        private System.Windows.Forms.Panel balancePanel;
        private System.Windows.Forms.Panel selPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label balanceAmountLabel;
        private System.Windows.Forms.Label outAmountLabel;
        private System.Windows.Forms.Label inAmountLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cellDateMrnu;
        private System.Windows.Forms.ToolStripMenuItem todayCBtn;
        private System.Windows.Forms.ToolStripMenuItem yesterdayCBtn;
        private System.Windows.Forms.ToolStripMenuItem dayAfterCBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem monthCMenu;
        private System.Windows.Forms.ToolStripMenuItem monthFirstDayCBtn;
        private System.Windows.Forms.ToolStripMenuItem monthLastDayCBtn;
        private System.Windows.Forms.ToolStripMenuItem quarterCMenu;
        private System.Windows.Forms.ToolStripMenuItem quarteFirstDayCBtn;
        private System.Windows.Forms.ToolStripMenuItem quaerterLastDayCBtn;
        private System.Windows.Forms.ToolStripMenuItem yearCMenu;
        private System.Windows.Forms.ToolStripMenuItem yearFirstDayCBtn;
        private System.Windows.Forms.ToolStripMenuItem yearLastDayCBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem calendarCBtn;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem todayBtn;
        private System.Windows.Forms.ToolStripMenuItem yesterdayBtn;
        private System.Windows.Forms.ToolStripMenuItem dayAfterBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem monthMenu;
        private System.Windows.Forms.ToolStripMenuItem quaerterMenu;
        private System.Windows.Forms.ToolStripMenuItem yearMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem calendarBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem monthFirstDayBtn;
        private System.Windows.Forms.ToolStripMenuItem monthLastDayBtn;
        private System.Windows.Forms.ToolStripMenuItem quarterFirstDayBtn;
        private System.Windows.Forms.ToolStripMenuItem quarterLastDayBtn;
        private System.Windows.Forms.ToolStripMenuItem yearFirstDayBtn;
        private System.Windows.Forms.ToolStripMenuItem yearLastDayBtn;
        private System.Windows.Forms.ComboBox typeFilterCombo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox toDateEdit;
        private System.Windows.Forms.MaskedTextBox fromDateEdit;
        private System.Windows.Forms.Button fromDateBtn;
        private System.Windows.Forms.Button toDateBtn;
        private System.Windows.Forms.ToolStripMenuItem setTableMenu;
        private System.Windows.Forms.ToolStripMenuItem copyClipboardBtn;
        private System.Windows.Forms.ToolStripMenuItem setTableStyleBtn;
        private System.Windows.Forms.ToolStripMenuItem setTableDefaultBtn;
        private System.Windows.Forms.ToolStripButton importBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn incomeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outcomeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn inOutTypeColumn;
        private System.Windows.Forms.BindingSource cashflowTypeBindingSource;
        private MultiNoteDataSet multiNoteDataSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource cashflowTypeBindingSource1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown monthEdit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton printBtn;
    }
}
