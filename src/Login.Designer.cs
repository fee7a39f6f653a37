namespace TaldeNex {
    partial class Login {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.panel1 = new System.Windows.Forms.Panel();
            this.melrilorLogo = new System.Windows.Forms.PictureBox();
            this.userIDTextBox = new System.Windows.Forms.TextBox();
            this.userPasswordTextBox = new System.Windows.Forms.TextBox();
            this.loginTypeLabel = new System.Windows.Forms.Label();
            this.loginButton = new System.Windows.Forms.Button();
            this.incorrectLoginInformationPicture = new System.Windows.Forms.PictureBox();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.loginTypeComboBox = new System.Windows.Forms.ComboBox();
            this.rememberMeCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.melrilorLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incorrectLoginInformationPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel1.Controls.Add(this.melrilorLogo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 362);
            this.panel1.TabIndex = 0;
            // 
            // melrilorLogo
            // 
            this.melrilorLogo.Image = ((System.Drawing.Image)(resources.GetObject("melrilorLogo.Image")));
            this.melrilorLogo.Location = new System.Drawing.Point(37, 32);
            this.melrilorLogo.Name = "melrilorLogo";
            this.melrilorLogo.Size = new System.Drawing.Size(123, 102);
            this.melrilorLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.melrilorLogo.TabIndex = 0;
            this.melrilorLogo.TabStop = false;
            // 
            // userIDTextBox
            // 
            this.userIDTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userIDTextBox.Location = new System.Drawing.Point(341, 153);
            this.userIDTextBox.Name = "userIDTextBox";
            this.userIDTextBox.Size = new System.Drawing.Size(301, 22);
            this.userIDTextBox.TabIndex = 1;
            this.userIDTextBox.Text = "Öğrenci Numarası";
            this.userIDTextBox.Enter += new System.EventHandler(this.userIDTextBox_Enter);
            this.userIDTextBox.Leave += new System.EventHandler(this.userIDTextBox_Leave);
            // 
            // userPasswordTextBox
            // 
            this.userPasswordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPasswordTextBox.Location = new System.Drawing.Point(341, 185);
            this.userPasswordTextBox.Name = "userPasswordTextBox";
            this.userPasswordTextBox.Size = new System.Drawing.Size(301, 22);
            this.userPasswordTextBox.TabIndex = 2;
            this.userPasswordTextBox.Text = "Şifre";
            this.userPasswordTextBox.Enter += new System.EventHandler(this.userPasswordTextBox_Enter);
            this.userPasswordTextBox.Leave += new System.EventHandler(this.userPasswordTextBox_Leave);
            // 
            // loginTypeLabel
            // 
            this.loginTypeLabel.AutoSize = true;
            this.loginTypeLabel.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.loginTypeLabel.Location = new System.Drawing.Point(230, 38);
            this.loginTypeLabel.Name = "loginTypeLabel";
            this.loginTypeLabel.Size = new System.Drawing.Size(465, 46);
            this.loginTypeLabel.TabIndex = 3;
            this.loginTypeLabel.Text = "Öğrenci Bilgi Sistemi Girişi";
            // 
            // loginButton
            // 
            this.loginButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.loginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loginButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.loginButton.ForeColor = System.Drawing.Color.White;
            this.loginButton.Location = new System.Drawing.Point(341, 272);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(301, 47);
            this.loginButton.TabIndex = 4;
            this.loginButton.Text = "GİRİŞ";
            this.loginButton.UseVisualStyleBackColor = false;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // incorrectLoginInformationPicture
            // 
            this.incorrectLoginInformationPicture.Image = ((System.Drawing.Image)(resources.GetObject("incorrectLoginInformationPicture.Image")));
            this.incorrectLoginInformationPicture.Location = new System.Drawing.Point(341, 248);
            this.incorrectLoginInformationPicture.Name = "incorrectLoginInformationPicture";
            this.incorrectLoginInformationPicture.Size = new System.Drawing.Size(19, 17);
            this.incorrectLoginInformationPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.incorrectLoginInformationPicture.TabIndex = 5;
            this.incorrectLoginInformationPicture.TabStop = false;
            this.incorrectLoginInformationPicture.Visible = false;
            // 
            // loadingLabel
            // 
            this.loadingLabel.AutoSize = true;
            this.loadingLabel.Location = new System.Drawing.Point(338, 247);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(105, 17);
            this.loadingLabel.TabIndex = 6;
            this.loadingLabel.Text = "Giriş yapılıyor...";
            this.loadingLabel.Visible = false;
            // 
            // loginTypeComboBox
            // 
            this.loginTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loginTypeComboBox.FormattingEnabled = true;
            this.loginTypeComboBox.Items.AddRange(new object[] {
            "Öğrenci Girişi",
            "Personel Girişi"});
            this.loginTypeComboBox.Location = new System.Drawing.Point(341, 117);
            this.loginTypeComboBox.Name = "loginTypeComboBox";
            this.loginTypeComboBox.Size = new System.Drawing.Size(301, 24);
            this.loginTypeComboBox.TabIndex = 1;
            this.loginTypeComboBox.SelectedValueChanged += new System.EventHandler(this.loginTypeComboBox_SelectedValueChanged);
            // 
            // rememberMeCheckBox
            // 
            this.rememberMeCheckBox.AutoSize = true;
            this.rememberMeCheckBox.Location = new System.Drawing.Point(341, 218);
            this.rememberMeCheckBox.Name = "rememberMeCheckBox";
            this.rememberMeCheckBox.Size = new System.Drawing.Size(103, 21);
            this.rememberMeCheckBox.TabIndex = 7;
            this.rememberMeCheckBox.Text = "Beni Hatırla";
            this.rememberMeCheckBox.UseVisualStyleBackColor = true;
            // 
            // Login
            // 
            this.AcceptButton = this.loginButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(784, 362);
            this.Controls.Add(this.rememberMeCheckBox);
            this.Controls.Add(this.loginTypeComboBox);
            this.Controls.Add(this.incorrectLoginInformationPicture);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.loginTypeLabel);
            this.Controls.Add(this.userPasswordTextBox);
            this.Controls.Add(this.userIDTextBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.loadingLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Login";
            this.Text = "Melrilor Öğrenci Bilgi Sistemi";
            this.Load += new System.EventHandler(this.Login_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.melrilorLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incorrectLoginInformationPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox melrilorLogo;
        private System.Windows.Forms.TextBox userIDTextBox;
        private System.Windows.Forms.TextBox userPasswordTextBox;
        private System.Windows.Forms.Label loginTypeLabel;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.PictureBox incorrectLoginInformationPicture;
        private System.Windows.Forms.Label loadingLabel;
        private System.Windows.Forms.ComboBox loginTypeComboBox;
        private System.Windows.Forms.CheckBox rememberMeCheckBox;
    }
}
