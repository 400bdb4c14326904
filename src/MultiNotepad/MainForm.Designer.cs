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
            this.passwordTabPage = new System.Windows.Forms.TabPage();
            this.cPassword = new MultiNotepad.CPassword();
            this.translateTabPage = new System.Windows.Forms.TabPage();
            this.cTranslateBox = new MultiNotepad.CTranslateBox();
            this.tabControl.SuspendLayout();
            this.passwordTabPage.SuspendLayout();
            this.translateTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.passwordTabPage);
            this.tabControl.Controls.Add(this.translateTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(884, 561);
            this.tabControl.TabIndex = 0;
            // 
            // passwordTabPage
            // 
            this.passwordTabPage.Controls.Add(this.cPassword);
            this.passwordTabPage.Location = new System.Drawing.Point(4, 22);
            this.passwordTabPage.Name = "passwordTabPage";
            this.passwordTabPage.Size = new System.Drawing.Size(876, 535);
            this.passwordTabPage.TabIndex = 0;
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
            // translateTabPage
            // 
            this.translateTabPage.Controls.Add(this.cTranslateBox);
            this.translateTabPage.Location = new System.Drawing.Point(4, 22);
            this.translateTabPage.Name = "translateTabPage";
            this.translateTabPage.Size = new System.Drawing.Size(876, 535);
            this.translateTabPage.TabIndex = 1;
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
            this.tabControl.ResumeLayout(false);
            this.passwordTabPage.ResumeLayout(false);
            this.translateTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage passwordTabPage;
        private CPassword cPassword;
        private System.Windows.Forms.TabPage translateTabPage;
        private CTranslateBox cTranslateBox;
    }
}
