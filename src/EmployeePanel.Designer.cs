namespace TaldeNex
{
    partial class EmployeePanel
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.EmployeeField = new System.Windows.Forms.Label();
            this.logoutButton = new System.Windows.Forms.Button();
            this.employeeIdentityNumberLabel = new System.Windows.Forms.Label();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.careerAnnouncementsLabel = new System.Windows.Forms.Label();
            this.announcementsDataGridView = new System.Windows.Forms.DataGridView();
            this.announcementTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.announcementDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.announcementEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.announcementDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.announcementContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.announcementID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newAnnouncementButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.announcementsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel1.Controls.Add(this.EmployeeField);
            this.panel1.Controls.Add(this.logoutButton);
            this.panel1.Controls.Add(this.employeeIdentityNumberLabel);
            this.panel1.Controls.Add(this.lastNameLabel);
            this.panel1.Controls.Add(this.firstNameLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 503);
            this.panel1.TabIndex = 0;
            // 
            // EmployeeField
            // 
            this.EmployeeField.AutoSize = true;
            this.EmployeeField.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EmployeeField.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.EmployeeField.Location = new System.Drawing.Point(37, 131);
            this.EmployeeField.Name = "EmployeeField";
            this.EmployeeField.Size = new System.Drawing.Size(43, 17);
            this.EmployeeField.TabIndex = 9;
            this.EmployeeField.Text = "Field";
            // 
            // logoutButton
            // 
            this.logoutButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.logoutButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.logoutButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.logoutButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.logoutButton.Location = new System.Drawing.Point(0, 458);
            this.logoutButton.Name = "logoutButton";
            this.logoutButton.Size = new System.Drawing.Size(309, 45);
            this.logoutButton.TabIndex = 8;
            this.logoutButton.Text = "Logout";
            this.logoutButton.UseVisualStyleBackColor = false;
            this.logoutButton.Click += new System.EventHandler(this.logoutButton_Click);
            // 
            // employeeIdentityNumberLabel
            // 
            this.employeeIdentityNumberLabel.AutoSize = true;
            this.employeeIdentityNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.employeeIdentityNumberLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.employeeIdentityNumberLabel.Location = new System.Drawing.Point(36, 100);
            this.employeeIdentityNumberLabel.Name = "employeeIdentityNumberLabel";
            this.employeeIdentityNumberLabel.Size = new System.Drawing.Size(197, 17);
            this.employeeIdentityNumberLabel.TabIndex = 7;
            this.employeeIdentityNumberLabel.Text = "Employee Identity Number";
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lastNameLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lastNameLabel.Location = new System.Drawing.Point(37, 192);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(85, 17);
            this.lastNameLabel.TabIndex = 6;
            this.lastNameLabel.Text = "Last Name";
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.firstNameLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.firstNameLabel.Location = new System.Drawing.Point(37, 161);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(86, 17);
            this.firstNameLabel.TabIndex = 5;
            this.firstNameLabel.Text = "First Name";
            // 
            // careerAnnouncementsLabel
            // 
            this.careerAnnouncementsLabel.AutoSize = true;
            this.careerAnnouncementsLabel.BackColor = System.Drawing.Color.Transparent;
            this.careerAnnouncementsLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.careerAnnouncementsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.careerAnnouncementsLabel.Location = new System.Drawing.Point(358, 42);
            this.careerAnnouncementsLabel.Name = "careerAnnouncementsLabel";
            this.careerAnnouncementsLabel.Size = new System.Drawing.Size(493, 37);
            this.careerAnnouncementsLabel.TabIndex = 17;
            this.careerAnnouncementsLabel.Text = "Tarafınızdan Paylaşılmış Duyuruları";
            // 
            // announcementsDataGridView
            // 
            this.announcementsDataGridView.AllowUserToAddRows = false;
            this.announcementsDataGridView.AllowUserToDeleteRows = false;
            this.announcementsDataGridView.AllowUserToResizeColumns = false;
            this.announcementsDataGridView.AllowUserToResizeRows = false;
            this.announcementsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.announcementsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.announcementTitle,
            this.announcementDate,
            this.announcementEdit,
            this.announcementDelete,
            this.announcementContent,
            this.announcementID});
            this.announcementsDataGridView.Location = new System.Drawing.Point(365, 100);
            this.announcementsDataGridView.Name = "announcementsDataGridView";
            this.announcementsDataGridView.ReadOnly = true;
            this.announcementsDataGridView.RowHeadersVisible = false;
            this.announcementsDataGridView.RowHeadersWidth = 51;
            this.announcementsDataGridView.RowTemplate.Height = 24;
            this.announcementsDataGridView.Size = new System.Drawing.Size(724, 320);
            this.announcementsDataGridView.TabIndex = 18;
            this.announcementsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.announcementsDataGridView_CellContentClick);
            // 
            // announcementTitle
            // 
            this.announcementTitle.HeaderText = "Başlık";
            this.announcementTitle.MinimumWidth = 6;
            this.announcementTitle.Name = "announcementTitle";
            this.announcementTitle.ReadOnly = true;
            this.announcementTitle.Width = 125;
            // 
            // announcementDate
            // 
            this.announcementDate.HeaderText = "Tarih";
            this.announcementDate.MinimumWidth = 6;
            this.announcementDate.Name = "announcementDate";
            this.announcementDate.ReadOnly = true;
            this.announcementDate.Width = 125;
            // 
            // announcementEdit
            // 
            this.announcementEdit.HeaderText = "Düzenle";
            this.announcementEdit.MinimumWidth = 6;
            this.announcementEdit.Name = "announcementEdit";
            this.announcementEdit.ReadOnly = true;
            this.announcementEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.announcementEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.announcementEdit.Text = "Düzenle";
            this.announcementEdit.UseColumnTextForButtonValue = true;
            this.announcementEdit.Width = 125;
            // 
            // announcementDelete
            // 
            this.announcementDelete.HeaderText = "Sil";
            this.announcementDelete.MinimumWidth = 6;
            this.announcementDelete.Name = "announcementDelete";
            this.announcementDelete.ReadOnly = true;
            this.announcementDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.announcementDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.announcementDelete.Text = "Sil";
            this.announcementDelete.UseColumnTextForButtonValue = true;
            this.announcementDelete.Width = 125;
            // 
            // announcementContent
            // 
            this.announcementContent.HeaderText = "İçerik";
            this.announcementContent.MinimumWidth = 6;
            this.announcementContent.Name = "announcementContent";
            this.announcementContent.ReadOnly = true;
            this.announcementContent.Visible = false;
            this.announcementContent.Width = 125;
            // 
            // announcementID
            // 
            this.announcementID.HeaderText = "ID";
            this.announcementID.MinimumWidth = 6;
            this.announcementID.Name = "announcementID";
            this.announcementID.ReadOnly = true;
            this.announcementID.Visible = false;
            this.announcementID.Width = 125;
            // 
            // newAnnouncementButton
            // 
            this.newAnnouncementButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.newAnnouncementButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newAnnouncementButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.newAnnouncementButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.newAnnouncementButton.Location = new System.Drawing.Point(365, 426);
            this.newAnnouncementButton.Name = "newAnnouncementButton";
            this.newAnnouncementButton.Size = new System.Drawing.Size(191, 33);
            this.newAnnouncementButton.TabIndex = 19;
            this.newAnnouncementButton.Text = "Duyuru Ekle";
            this.newAnnouncementButton.UseVisualStyleBackColor = false;
            this.newAnnouncementButton.Click += new System.EventHandler(this.newAnnouncementButton_Click);
            // 
            // EmployeePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 503);
            this.Controls.Add(this.newAnnouncementButton);
            this.Controls.Add(this.announcementsDataGridView);
            this.Controls.Add(this.careerAnnouncementsLabel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "EmployeePanel";
            this.Text = "EmployeePanel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EmployeePanel_FormClosed);
            this.Load += new System.EventHandler(this.EmployeePanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.announcementsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label employeeIdentityNumberLabel;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.Button logoutButton;
        private System.Windows.Forms.Label EmployeeField;
        private System.Windows.Forms.Label careerAnnouncementsLabel;
        private System.Windows.Forms.DataGridView announcementsDataGridView;
        private System.Windows.Forms.Button newAnnouncementButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn announcementTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn announcementDate;
        private System.Windows.Forms.DataGridViewButtonColumn announcementEdit;
        private System.Windows.Forms.DataGridViewButtonColumn announcementDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn announcementContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn announcementID;
    }
}
