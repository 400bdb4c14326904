namespace MultiNotepad
{
    partial class MainForm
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.textTabPage = new System.Windows.Forms.TabPage();
            this.cTextBox = new CtextBox.CTextBox();
            this.memoTabPage = new System.Windows.Forms.TabPage();
            this.memoPanel = new System.Windows.Forms.Panel();
            this.cMemoBox = new MultiNotepad.CMemoBox();
            this.moneyTabPage = new System.Windows.Forms.TabPage();
            this.cMoneyBox = new MultiNotepad.CMoneyBox();
            this.passwordTabPage = new System.Windows.Forms.TabPage();
            this.cPassword = new MultiNotepad.CPassword();
            this.emailPhoneTabPage = new System.Windows.Forms.TabPage();
            this.cEmailPhone = new MultiNotepad.CEmailPhone();
            this.fileBackupTabPage = new System.Windows.Forms.TabPage();
            this.cFileBackup = new MultiNotepad.CFileBackup();
            this.pictureTabPage = new System.Windows.Forms.TabPage();
            this.cPictureBox = new MultiNotepad.CPictureBox();
            this.translateTabPage = new System.Windows.Forms.TabPage();
            this.cTranslateBox = new MultiNotepad.CTranslateBox();
            this.tabControl.SuspendLayout();
            this.textTabPage.SuspendLayout();
            this.memoTabPage.SuspendLayout();
            this.moneyTabPage.SuspendLayout();
            this.passwordTabPage.SuspendLayout();
            this.emailPhoneTabPage.SuspendLayout();
            this.fileBackupTabPage.SuspendLayout();
            this.pictureTabPage.SuspendLayout();
            this.translateTabPage.SuspendLayout();
            this.memoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.textTabPage);
            this.tabControl.Controls.Add(this.memoTabPage);
            this.tabControl.Controls.Add(this.moneyTabPage);
            this.tabControl.Controls.Add(this.passwordTabPage);
            this.tabControl.Controls.Add(this.emailPhoneTabPage);
            this.tabControl.Controls.Add(this.fileBackupTabPage);
            this.tabControl.Controls.Add(this.pictureTabPage);
            this.tabControl.Controls.Add(this.translateTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(884, 561);
            this.tabControl.TabIndex = 0;
            // 
            // textTabPage
            // 
            this.textTabPage.Controls.Add(this.cTextBox);
            this.textTabPage.Location = new System.Drawing.Point(4, 22);
            this.textTabPage.Name = "textTabPage";
            this.textTabPage.Size = new System.Drawing.Size(876, 535);
            this.textTabPage.TabIndex = 0;
            this.textTabPage.Text = "Szöveg";
            this.textTabPage.UseVisualStyleBackColor = true;
            // 
            // cTextBox
            // 
            this.cTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTextBox.Location = new System.Drawing.Point(0, 0);
            this.cTextBox.Name = "cTextBox";
            this.cTextBox.Size = new System.Drawing.Size(876, 535);
            this.cTextBox.TabIndex = 0;
            this.cTextBox.TextBoxNr = 2;
            // 
            // memoTabPage
            // 
            this.memoTabPage.Controls.Add(this.memoPanel);
            this.memoTabPage.Location = new System.Drawing.Point(4, 22);
            this.memoTabPage.Name = "memoTabPage";
            this.memoTabPage.Size = new System.Drawing.Size(876, 535);
            this.memoTabPage.TabIndex = 1;
            this.memoTabPage.Text = "Emlékeztető";
            this.memoTabPage.UseVisualStyleBackColor = true;
            // 
            // memoPanel
            // 
            this.memoPanel.AutoScroll = true;
            this.memoPanel.Controls.Add(this.cMemoBox);
            this.memoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoPanel.Location = new System.Drawing.Point(0, 0);
            this.memoPanel.Name = "memoPanel";
            this.memoPanel.Size = new System.Drawing.Size(876, 535);
            this.memoPanel.TabIndex = 0;
            // 
            // cMemoBox
            // 
            this.cMemoBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.cMemoBox.Location = new System.Drawing.Point(0, 0);
            this.cMemoBox.Name = "cMemoBox";
            this.cMemoBox.Size = new System.Drawing.Size(876, 80);
            this.cMemoBox.TabIndex = 0;
            // 
            // moneyTabPage
            // 
            this.moneyTabPage.Controls.Add(this.cMoneyBox);
            this.moneyTabPage.Location = new System.Drawing.Point(4, 22);
            this.moneyTabPage.Name = "moneyTabPage";
            this.moneyTabPage.Size = new System.Drawing.Size(876, 535);
            this.moneyTabPage.TabIndex = 2;
            this.moneyTabPage.Text = "Pénzforgalom";
            this.moneyTabPage.UseVisualStyleBackColor = true;
            // 
            // cMoneyBox
            // 
            this.cMoneyBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cMoneyBox.Location = new System.Drawing.Point(0, 0);
            this.cMoneyBox.Name = "cMoneyBox";
            this.cMoneyBox.Size = new System.Drawing.Size(876, 535);
            this.cMoneyBox.TabIndex = 0;
            // 
            // passwordTabPage
            // 
            this.passwordTabPage.Controls.Add(this.cPassword);
            this.passwordTabPage.Location = new System.Drawing.Point(4, 22);
            this.passwordTabPage.Name = "passwordTabPage";
            this.passwordTabPage.Size = new System.Drawing.Size(876, 535);
            this.passwordTabPage.TabIndex = 3;
            this.passwordTabPage.Text = "Jelszavak";
            this.passwordTabPage.UseVisualStyleBackColor = true;
            // 
            // cPassword
            // 
            this.cPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPassword.Location = new System.Drawing.Point(0, 0);
            this.cPassword.Name = "cPassword";
            this.cPassword.Size = new System.Drawing.Size(876, 535);
            this.cPassword.TabIndex = 0;
            // 
            // emailPhoneTabPage
            // 
            this.emailPhoneTabPage.Controls.Add(this.cEmailPhone);
            this.emailPhoneTabPage.Location = new System.Drawing.Point(4, 22);
            this.emailPhoneTabPage.Name = "emailPhoneTabPage";
            this.emailPhoneTabPage.Size = new System.Drawing.Size(876, 535);
            this.emailPhoneTabPage.TabIndex = 4;
            this.emailPhoneTabPage.Text = "Címtár";
            this.emailPhoneTabPage.UseVisualStyleBackColor = true;
            // 
            // cEmailPhone
            // 
            this.cEmailPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cEmailPhone.Location = new System.Drawing.Point(0, 0);
            this.cEmailPhone.Name = "cEmailPhone";
            this.cEmailPhone.Size = new System.Drawing.Size(876, 535);
            this.cEmailPhone.TabIndex = 0;
            // 
            // fileBackupTabPage
            // 
            this.fileBackupTabPage.Controls.Add(this.cFileBackup);
            this.fileBackupTabPage.Location = new System.Drawing.Point(4, 22);
            this.fileBackupTabPage.Name = "fileBackupTabPage";
            this.fileBackupTabPage.Size = new System.Drawing.Size(876, 535);
            this.fileBackupTabPage.TabIndex = 5;
            this.fileBackupTabPage.Text = "Fájl archívum";
            this.fileBackupTabPage.UseVisualStyleBackColor = true;
            // 
            // cFileBackup
            // 
            this.cFileBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFileBackup.Location = new System.Drawing.Point(0, 0);
            this.cFileBackup.Name = "cFileBackup";
            this.cFileBackup.Size = new System.Drawing.Size(876, 535);
            this.cFileBackup.TabIndex = 0;
            // 
            // pictureTabPage
            // 
            this.pictureTabPage.Controls.Add(this.cPictureBox);
            this.pictureTabPage.Location = new System.Drawing.Point(4, 22);
            this.pictureTabPage.Name = "pictureTabPage";
            this.pictureTabPage.Size = new System.Drawing.Size(876, 535);
            this.pictureTabPage.TabIndex = 6;
            this.pictureTabPage.Text = "Kép";
            this.pictureTabPage.UseVisualStyleBackColor = true;
            // 
            // cPictureBox
            // 
            this.cPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureBox.Location = new System.Drawing.Point(0, 0);
            this.cPictureBox.Name = "cPictureBox";
            this.cPictureBox.Size = new System.Drawing.Size(876, 535);
            this.cPictureBox.TabIndex = 0;
            // 
            // translateTabPage
            // 
            this.translateTabPage.Controls.Add(this.cTranslateBox);
            this.translateTabPage.Location = new System.Drawing.Point(4, 22);
            this.translateTabPage.Name = "translateTabPage";
            this.translateTabPage.Size = new System.Drawing.Size(876, 535);
            this.translateTabPage.TabIndex = 7;
            this.translateTabPage.Text = "Fordító";
            this.translateTabPage.UseVisualStyleBackColor = true;
            // 
            // cTranslateBox
            // 
            this.cTranslateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTranslateBox.Location = new System.Drawing.Point(0, 0);
            this.cTranslateBox.Name = "cTranslateBox";
            this.cTranslateBox.Size = new System.Drawing.Size(876, 535);
            this.cTranslateBox.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tabControl);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MultiNotepad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.textTabPage.ResumeLayout(false);
            this.memoTabPage.ResumeLayout(false);
            this.moneyTabPage.ResumeLayout(false);
            this.passwordTabPage.ResumeLayout(false);
            this.emailPhoneTabPage.ResumeLayout(false);
            this.fileBackupTabPage.ResumeLayout(false);
            this.pictureTabPage.ResumeLayout(false);
            this.translateTabPage.ResumeLayout(false);
            this.memoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage textTabPage;
        private CtextBox.CTextBox cTextBox;
        private System.Windows.Forms.TabPage memoTabPage;
        private System.Windows.Forms.Panel memoPanel;
        private CMemoBox cMemoBox;
        private System.Windows.Forms.TabPage moneyTabPage;
        private CMoneyBox cMoneyBox;
        private System.Windows.Forms.TabPage passwordTabPage;
        private CPassword cPassword;
        private System.Windows.Forms.TabPage emailPhoneTabPage;
        private CEmailPhone cEmailPhone;
        private System.Windows.Forms.TabPage fileBackupTabPage;
        private CFileBackup cFileBackup;
        private System.Windows.Forms.TabPage pictureTabPage;
        private CPictureBox cPictureBox;
        private System.Windows.Forms.TabPage translateTabPage;
        private CTranslateBox cTranslateBox;
    }
}
