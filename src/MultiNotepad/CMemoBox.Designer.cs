namespace MultiNotepad {
    partial class CMemoBox {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.memoTextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fontBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.heightSizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.duobleSizeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.normalSizeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.halfSizeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addParagraphBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.backColorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.downPanel = new System.Windows.Forms.Panel();
            this.cancelPanel = new System.Windows.Forms.Panel();
            this.cancelPanelBtn = new System.Windows.Forms.Panel();
            this.pinPanel = new System.Windows.Forms.Panel();
            this.pinPanelBtn = new System.Windows.Forms.Panel();
            this.contextMenuStrip.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.cancelPanel.SuspendLayout();
            this.pinPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoTextBox
            // 
            this.memoTextBox.AcceptsReturn = true;
            this.memoTextBox.AcceptsTab = true;
            this.memoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoTextBox.ContextMenuStrip = this.contextMenuStrip;
            this.memoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.memoTextBox.Location = new System.Drawing.Point(6, 6);
            this.memoTextBox.Multiline = true;
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.Size = new System.Drawing.Size(471, 54);
            this.memoTextBox.TabIndex = 108;
            this.memoTextBox.TextChanged += new System.EventHandler(this.memoTextBox_TextChanged);
            this.memoTextBox.VisibleChanged += new System.EventHandler(this.memoTextBox_VisibleChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontBtn,
            this.selectAllBtn,
            this.deleteBtn,
            this.toolStripSeparator1,
            this.heightSizeMenu,
            this.toolStripSeparator2,
            this.addParagraphBtn,
            this.toolStripSeparator3,
            this.backColorBtn});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(221, 154);
            // 
            // fontBtn
            // 
            this.fontBtn.Image = global::MultiNotepad.Properties.Resources.Font;
            this.fontBtn.Name = "fontBtn";
            this.fontBtn.Size = new System.Drawing.Size(220, 22);
            this.fontBtn.Text = "Betűtípus";
            this.fontBtn.Click += new System.EventHandler(this.fontBtn_Click);
            // 
            // selectAllBtn
            // 
            this.selectAllBtn.Image = global::MultiNotepad.Properties.Resources.selected_all;
            this.selectAllBtn.Name = "selectAllBtn";
            this.selectAllBtn.Size = new System.Drawing.Size(220, 22);
            this.selectAllBtn.Text = "Összes kijelölése";
            this.selectAllBtn.Click += new System.EventHandler(this.selectAllBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Image = global::MultiNotepad.Properties.Resources.delete;
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(220, 22);
            this.deleteBtn.Text = "Szöveg törlése";
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // heightSizeMenu
            // 
            this.heightSizeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duobleSizeBtn,
            this.normalSizeBtn,
            this.halfSizeBtn});
            this.heightSizeMenu.Name = "heightSizeMenu";
            this.heightSizeMenu.Size = new System.Drawing.Size(220, 22);
            this.heightSizeMenu.Text = "Magasság méret";
            // 
            // duobleSizeBtn
            // 
            this.duobleSizeBtn.Image = global::MultiNotepad.Properties.Resources.size_double;
            this.duobleSizeBtn.Name = "duobleSizeBtn";
            this.duobleSizeBtn.Size = new System.Drawing.Size(114, 22);
            this.duobleSizeBtn.Text = "Dupla";
            this.duobleSizeBtn.Click += new System.EventHandler(this.duobleSizeBtn_Click);
            // 
            // normalSizeBtn
            // 
            this.normalSizeBtn.Image = global::MultiNotepad.Properties.Resources.size_normal;
            this.normalSizeBtn.Name = "normalSizeBtn";
            this.normalSizeBtn.Size = new System.Drawing.Size(114, 22);
            this.normalSizeBtn.Text = "Normál";
            this.normalSizeBtn.Click += new System.EventHandler(this.normalSizeBtn_Click);
            // 
            // halfSizeBtn
            // 
            this.halfSizeBtn.Image = global::MultiNotepad.Properties.Resources.size_haslf;
            this.halfSizeBtn.Name = "halfSizeBtn";
            this.halfSizeBtn.Size = new System.Drawing.Size(114, 22);
            this.halfSizeBtn.Text = "Fél";
            this.halfSizeBtn.Click += new System.EventHandler(this.halfSizeBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // addParagraphBtn
            // 
            this.addParagraphBtn.Image = global::MultiNotepad.Properties.Resources.Paragraph;
            this.addParagraphBtn.Name = "addParagraphBtn";
            this.addParagraphBtn.Size = new System.Drawing.Size(220, 22);
            this.addParagraphBtn.Text = "Felsorolás beszúrása/törlése";
            this.addParagraphBtn.Click += new System.EventHandler(this.addParagraphBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // backColorBtn
            // 
            this.backColorBtn.Image = global::MultiNotepad.Properties.Resources.BackColor;
            this.backColorBtn.Name = "backColorBtn";
            this.backColorBtn.Size = new System.Drawing.Size(220, 22);
            this.backColorBtn.Text = "Háttérszín";
            this.backColorBtn.Click += new System.EventHandler(this.backColorBtn_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.Controls.Add(this.memoTextBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(15, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Padding = new System.Windows.Forms.Padding(6);
            this.MainPanel.Size = new System.Drawing.Size(483, 66);
            this.MainPanel.TabIndex = 110;
            // 
            // downPanel
            // 
            this.downPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.downPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.downPanel.Location = new System.Drawing.Point(0, 66);
            this.downPanel.Name = "downPanel";
            this.downPanel.Size = new System.Drawing.Size(513, 14);
            this.downPanel.TabIndex = 110;
            // 
            // cancelPanel
            // 
            this.cancelPanel.BackColor = System.Drawing.Color.White;
            this.cancelPanel.Controls.Add(this.cancelPanelBtn);
            this.cancelPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cancelPanel.Location = new System.Drawing.Point(498, 0);
            this.cancelPanel.Name = "cancelPanel";
            this.cancelPanel.Size = new System.Drawing.Size(15, 66);
            this.cancelPanel.TabIndex = 109;
            // 
            // cancelPanelBtn
            // 
            this.cancelPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.cancel;
            this.cancelPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cancelPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancelPanelBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cancelPanelBtn.Location = new System.Drawing.Point(0, 0);
            this.cancelPanelBtn.Name = "cancelPanelBtn";
            this.cancelPanelBtn.Size = new System.Drawing.Size(15, 15);
            this.cancelPanelBtn.TabIndex = 1;
            this.cancelPanelBtn.Click += new System.EventHandler(this.cancelPanelBtn_Click);
            // 
            // pinPanel
            // 
            this.pinPanel.BackColor = System.Drawing.Color.White;
            this.pinPanel.Controls.Add(this.pinPanelBtn);
            this.pinPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pinPanel.Location = new System.Drawing.Point(0, 0);
            this.pinPanel.Name = "pinPanel";
            this.pinPanel.Size = new System.Drawing.Size(15, 66);
            this.pinPanel.TabIndex = 111;
            // 
            // pinPanelBtn
            // 
            this.pinPanelBtn.BackgroundImage = global::MultiNotepad.Properties.Resources.pin;
            this.pinPanelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pinPanelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pinPanelBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pinPanelBtn.Location = new System.Drawing.Point(0, 0);
            this.pinPanelBtn.Name = "pinPanelBtn";
            this.pinPanelBtn.Size = new System.Drawing.Size(15, 15);
            this.pinPanelBtn.TabIndex = 1;
            this.pinPanelBtn.Click += new System.EventHandler(this.pinPanelBtn_Click);
            // 
            // CMemoBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.cancelPanel);
            this.Controls.Add(this.pinPanel);
            this.Controls.Add(this.downPanel);
            this.Name = "CMemoBox";
            this.Size = new System.Drawing.Size(513, 80);
            this.Load += new System.EventHandler(this.CMemoBox_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.cancelPanel.ResumeLayout(false);
            this.pinPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox memoTextBox;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel downPanel;
        private System.Windows.Forms.Panel cancelPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fontBtn;
        private System.Windows.Forms.ToolStripMenuItem selectAllBtn;
        private System.Windows.Forms.ToolStripMenuItem deleteBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem heightSizeMenu;
        private System.Windows.Forms.ToolStripMenuItem normalSizeBtn;
        private System.Windows.Forms.ToolStripMenuItem halfSizeBtn;
        private System.Windows.Forms.ToolStripMenuItem duobleSizeBtn;
        private System.Windows.Forms.Panel cancelPanelBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem addParagraphBtn;
        private System.Windows.Forms.Panel pinPanel;
        private System.Windows.Forms.Panel pinPanelBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem backColorBtn;
    }
}
