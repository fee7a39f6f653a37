namespace TaldeNex
{
    partial class EditAnnouncement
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
            this.announcementTitleLabel = new System.Windows.Forms.Label();
            this.announcementDateLabel = new System.Windows.Forms.Label();
            this.announcementDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.announcementTitleTextBox = new System.Windows.Forms.TextBox();
            this.announcementContentRichTextBox = new System.Windows.Forms.RichTextBox();
            this.announcementContentWebBrowserDisplayer = new System.Windows.Forms.WebBrowser();
            this.announcementContentLabel = new System.Windows.Forms.Label();
            this.displayAnnouncementContentButton = new System.Windows.Forms.Button();
            this.publishAnnouncementButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // announcementTitleLabel
            // 
            this.announcementTitleLabel.AutoSize = true;
            this.announcementTitleLabel.Location = new System.Drawing.Point(56, 47);
            this.announcementTitleLabel.Name = "announcementTitleLabel";
            this.announcementTitleLabel.Size = new System.Drawing.Size(53, 17);
            this.announcementTitleLabel.TabIndex = 0;
            this.announcementTitleLabel.Text = "Başlık: ";
            // 
            // announcementDateLabel
            // 
            this.announcementDateLabel.AutoSize = true;
            this.announcementDateLabel.Location = new System.Drawing.Point(56, 81);
            this.announcementDateLabel.Name = "announcementDateLabel";
            this.announcementDateLabel.Size = new System.Drawing.Size(49, 17);
            this.announcementDateLabel.TabIndex = 1;
            this.announcementDateLabel.Text = "Tarih: ";
            // 
            // announcementDateTimePicker
            // 
            this.announcementDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.announcementDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.announcementDateTimePicker.Location = new System.Drawing.Point(124, 76);
            this.announcementDateTimePicker.Name = "announcementDateTimePicker";
            this.announcementDateTimePicker.Size = new System.Drawing.Size(324, 22);
            this.announcementDateTimePicker.TabIndex = 2;
            // 
            // announcementTitleTextBox
            // 
            this.announcementTitleTextBox.Location = new System.Drawing.Point(124, 42);
            this.announcementTitleTextBox.Name = "announcementTitleTextBox";
            this.announcementTitleTextBox.Size = new System.Drawing.Size(324, 22);
            this.announcementTitleTextBox.TabIndex = 3;
            // 
            // announcementContentRichTextBox
            // 
            this.announcementContentRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.announcementContentRichTextBox.Location = new System.Drawing.Point(59, 143);
            this.announcementContentRichTextBox.Name = "announcementContentRichTextBox";
            this.announcementContentRichTextBox.Size = new System.Drawing.Size(520, 442);
            this.announcementContentRichTextBox.TabIndex = 5;
            this.announcementContentRichTextBox.Text = "";
            // 
            // announcementContentWebBrowserDisplayer
            // 
            this.announcementContentWebBrowserDisplayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.announcementContentWebBrowserDisplayer.Location = new System.Drawing.Point(606, 143);
            this.announcementContentWebBrowserDisplayer.Name = "announcementContentWebBrowserDisplayer";
            this.announcementContentWebBrowserDisplayer.Size = new System.Drawing.Size(520, 442);
            this.announcementContentWebBrowserDisplayer.TabIndex = 6;
            // 
            // announcementContentLabel
            // 
            this.announcementContentLabel.AutoSize = true;
            this.announcementContentLabel.Location = new System.Drawing.Point(60, 113);
            this.announcementContentLabel.Name = "announcementContentLabel";
            this.announcementContentLabel.Size = new System.Drawing.Size(49, 17);
            this.announcementContentLabel.TabIndex = 7;
            this.announcementContentLabel.Text = "İçerik: ";
            // 
            // displayAnnouncementContentButton
            // 
            this.displayAnnouncementContentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.displayAnnouncementContentButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.displayAnnouncementContentButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.displayAnnouncementContentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.displayAnnouncementContentButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.displayAnnouncementContentButton.Location = new System.Drawing.Point(59, 608);
            this.displayAnnouncementContentButton.Name = "displayAnnouncementContentButton";
            this.displayAnnouncementContentButton.Size = new System.Drawing.Size(186, 43);
            this.displayAnnouncementContentButton.TabIndex = 8;
            this.displayAnnouncementContentButton.Text = "İçeriği Görüntüle";
            this.displayAnnouncementContentButton.UseVisualStyleBackColor = false;
            this.displayAnnouncementContentButton.Click += new System.EventHandler(this.displayAnnouncementContentButton_Click);
            // 
            // publishAnnouncementButton
            // 
            this.publishAnnouncementButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.publishAnnouncementButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.publishAnnouncementButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.publishAnnouncementButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.publishAnnouncementButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.publishAnnouncementButton.Location = new System.Drawing.Point(262, 608);
            this.publishAnnouncementButton.Name = "publishAnnouncementButton";
            this.publishAnnouncementButton.Size = new System.Drawing.Size(186, 43);
            this.publishAnnouncementButton.TabIndex = 9;
            this.publishAnnouncementButton.Text = "Paylaş";
            this.publishAnnouncementButton.UseVisualStyleBackColor = false;
            this.publishAnnouncementButton.Click += new System.EventHandler(this.publishAnnouncementButton_Click);
            // 
            // EditAnnouncement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 686);
            this.Controls.Add(this.publishAnnouncementButton);
            this.Controls.Add(this.displayAnnouncementContentButton);
            this.Controls.Add(this.announcementContentLabel);
            this.Controls.Add(this.announcementContentWebBrowserDisplayer);
            this.Controls.Add(this.announcementContentRichTextBox);
            this.Controls.Add(this.announcementTitleTextBox);
            this.Controls.Add(this.announcementDateTimePicker);
            this.Controls.Add(this.announcementDateLabel);
            this.Controls.Add(this.announcementTitleLabel);
            this.MinimumSize = new System.Drawing.Size(1170, 733);
            this.Name = "EditAnnouncement";
            this.Text = "EditAnnouncement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label announcementTitleLabel;
        private System.Windows.Forms.Label announcementDateLabel;
        private System.Windows.Forms.DateTimePicker announcementDateTimePicker;
        private System.Windows.Forms.TextBox announcementTitleTextBox;
        private System.Windows.Forms.RichTextBox announcementContentRichTextBox;
        private System.Windows.Forms.WebBrowser announcementContentWebBrowserDisplayer;
        private System.Windows.Forms.Label announcementContentLabel;
        private System.Windows.Forms.Button displayAnnouncementContentButton;
        private System.Windows.Forms.Button publishAnnouncementButton;
    }
}
