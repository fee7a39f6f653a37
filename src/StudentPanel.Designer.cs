namespace TaldeNex
{
    partial class StudentPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentPanel));
            this.studentInformationPanel = new System.Windows.Forms.Panel();
            this.consultantMail = new System.Windows.Forms.Label();
            this.consultantName = new System.Windows.Forms.Label();
            this.studentNumberLabel = new System.Windows.Forms.Label();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.logoutButton = new System.Windows.Forms.Button();
            this.studentImage = new System.Windows.Forms.PictureBox();
            this.studentRatingButton = new System.Windows.Forms.Button();
            this.courseScheduleButton = new System.Windows.Forms.Button();
            this.teacherMailsButton = new System.Windows.Forms.Button();
            this.egeDersButton = new System.Windows.Forms.Button();
            this.mailServiceButton = new System.Windows.Forms.Button();
            this.diningHallsButton = new System.Windows.Forms.Button();
            this.libraryAnnouncementsPictureBox = new System.Windows.Forms.PictureBox();
            this.LibraryAnnouncementsPicturesTimer = new System.Windows.Forms.Timer(this.components);
            this.libraryLabel = new System.Windows.Forms.Label();
            this.studentActionsLabel = new System.Windows.Forms.Label();
            this.studentAllServicesPanel = new System.Windows.Forms.Panel();
            this.studentAffairsAnnouncementsListView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.studentAffairsAnnouncementsLabel = new System.Windows.Forms.Label();
            this.facultyAnnouncementsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.facultyAnnouncementLabel = new System.Windows.Forms.Label();
            this.careerAnnouncementsListView = new System.Windows.Forms.ListView();
            this.Duyuru = new System.Windows.Forms.ColumnHeader();
            this.Tarih = new System.Windows.Forms.ColumnHeader();
            this.careerAnnouncementsLabel = new System.Windows.Forms.Label();
            this.announcementsListView = new System.Windows.Forms.ListView();
            this.announcementHeader = new System.Windows.Forms.ColumnHeader();
            this.announcementsLabel = new System.Windows.Forms.Label();
            this.emptyBottomArea = new System.Windows.Forms.Panel();
            this.anotherStudentServicesButton = new System.Windows.Forms.Button();
            this.studentInformationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.studentImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryAnnouncementsPictureBox)).BeginInit();
            this.studentAllServicesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // studentInformationPanel
            // 
            this.studentInformationPanel.BackColor = System.Drawing.Color.MidnightBlue;
            this.studentInformationPanel.Controls.Add(this.consultantMail);
            this.studentInformationPanel.Controls.Add(this.consultantName);
            this.studentInformationPanel.Controls.Add(this.studentNumberLabel);
            this.studentInformationPanel.Controls.Add(this.lastNameLabel);
            this.studentInformationPanel.Controls.Add(this.firstNameLabel);
            this.studentInformationPanel.Controls.Add(this.logoutButton);
            this.studentInformationPanel.Controls.Add(this.studentImage);
            this.studentInformationPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.studentInformationPanel.Location = new System.Drawing.Point(0, 0);
            this.studentInformationPanel.Name = "studentInformationPanel";
            this.studentInformationPanel.Size = new System.Drawing.Size(309, 734);
            this.studentInformationPanel.TabIndex = 0;
            // 
            // consultantMail
            // 
            this.consultantMail.AutoSize = true;
            this.consultantMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.consultantMail.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.consultantMail.Location = new System.Drawing.Point(44, 305);
            this.consultantMail.Name = "consultantMail";
            this.consultantMail.Size = new System.Drawing.Size(119, 17);
            this.consultantMail.TabIndex = 6;
            this.consultantMail.Text = "Consultant Mail";
            // 
            // consultantName
            // 
            this.consultantName.AutoSize = true;
            this.consultantName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.consultantName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.consultantName.Location = new System.Drawing.Point(44, 283);
            this.consultantName.Name = "consultantName";
            this.consultantName.Size = new System.Drawing.Size(131, 17);
            this.consultantName.TabIndex = 5;
            this.consultantName.Text = "Consultant Name";
            // 
            // studentNumberLabel
            // 
            this.studentNumberLabel.AutoSize = true;
            this.studentNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.studentNumberLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.studentNumberLabel.Location = new System.Drawing.Point(44, 195);
            this.studentNumberLabel.Name = "studentNumberLabel";
            this.studentNumberLabel.Size = new System.Drawing.Size(125, 17);
            this.studentNumberLabel.TabIndex = 4;
            this.studentNumberLabel.Text = "Student Number";
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lastNameLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lastNameLabel.Location = new System.Drawing.Point(44, 239);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(85, 17);
            this.lastNameLabel.TabIndex = 3;
            this.lastNameLabel.Text = "Last Name";
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.firstNameLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.firstNameLabel.Location = new System.Drawing.Point(44, 217);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(86, 17);
            this.firstNameLabel.TabIndex = 2;
            this.firstNameLabel.Text = "First Name";
            // 
            // logoutButton
            // 
            this.logoutButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.logoutButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.logoutButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.logoutButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.logoutButton.Location = new System.Drawing.Point(0, 689);
            this.logoutButton.Name = "logoutButton";
            this.logoutButton.Size = new System.Drawing.Size(309, 45);
            this.logoutButton.TabIndex = 1;
            this.logoutButton.Text = "Çıkış Yap";
            this.logoutButton.UseVisualStyleBackColor = false;
            this.logoutButton.Click += new System.EventHandler(this.logoutButton_Click);
            // 
            // studentImage
            // 
            this.studentImage.Image = ((System.Drawing.Image)(resources.GetObject("studentImage.Image")));
            this.studentImage.Location = new System.Drawing.Point(83, 33);
            this.studentImage.Name = "studentImage";
            this.studentImage.Size = new System.Drawing.Size(142, 122);
            this.studentImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.studentImage.TabIndex = 0;
            this.studentImage.TabStop = false;
            // 
            // studentRatingButton
            // 
            this.studentRatingButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.studentRatingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.studentRatingButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.studentRatingButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.studentRatingButton.Location = new System.Drawing.Point(97, 98);
            this.studentRatingButton.Name = "studentRatingButton";
            this.studentRatingButton.Size = new System.Drawing.Size(264, 77);
            this.studentRatingButton.TabIndex = 1;
            this.studentRatingButton.Text = "Not Görüntüleme";
            this.studentRatingButton.UseVisualStyleBackColor = false;
            this.studentRatingButton.Click += new System.EventHandler(this.studentRatingButton_Click);
            // 
            // courseScheduleButton
            // 
            this.courseScheduleButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.courseScheduleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.courseScheduleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.courseScheduleButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.courseScheduleButton.Location = new System.Drawing.Point(366, 98);
            this.courseScheduleButton.Name = "courseScheduleButton";
            this.courseScheduleButton.Size = new System.Drawing.Size(264, 77);
            this.courseScheduleButton.TabIndex = 2;
            this.courseScheduleButton.Text = "Haftalık Ders Programı";
            this.courseScheduleButton.UseVisualStyleBackColor = false;
            this.courseScheduleButton.Click += new System.EventHandler(this.courseScheduleButton_Click);
            // 
            // teacherMailsButton
            // 
            this.teacherMailsButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.teacherMailsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.teacherMailsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teacherMailsButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.teacherMailsButton.Location = new System.Drawing.Point(97, 181);
            this.teacherMailsButton.Name = "teacherMailsButton";
            this.teacherMailsButton.Size = new System.Drawing.Size(533, 77);
            this.teacherMailsButton.TabIndex = 3;
            this.teacherMailsButton.Text = "Bu Dönemdeki Hocaların Mail Adresleri";
            this.teacherMailsButton.UseVisualStyleBackColor = false;
            this.teacherMailsButton.Click += new System.EventHandler(this.teacherMailsButton_Click);
            // 
            // egeDersButton
            // 
            this.egeDersButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.egeDersButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.egeDersButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.egeDersButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.egeDersButton.Location = new System.Drawing.Point(97, 264);
            this.egeDersButton.Name = "egeDersButton";
            this.egeDersButton.Size = new System.Drawing.Size(533, 77);
            this.egeDersButton.TabIndex = 4;
            this.egeDersButton.Text = "Ege Ders";
            this.egeDersButton.UseVisualStyleBackColor = false;
            this.egeDersButton.Click += new System.EventHandler(this.egeDersButton_Click);
            // 
            // mailServiceButton
            // 
            this.mailServiceButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.mailServiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mailServiceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mailServiceButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mailServiceButton.Location = new System.Drawing.Point(97, 347);
            this.mailServiceButton.Name = "mailServiceButton";
            this.mailServiceButton.Size = new System.Drawing.Size(264, 77);
            this.mailServiceButton.TabIndex = 5;
            this.mailServiceButton.Text = "Posta Kutunuz";
            this.mailServiceButton.UseVisualStyleBackColor = false;
            this.mailServiceButton.Click += new System.EventHandler(this.mailServiceButton_Click);
            // 
            // diningHallsButton
            // 
            this.diningHallsButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.diningHallsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.diningHallsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.diningHallsButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.diningHallsButton.Location = new System.Drawing.Point(366, 347);
            this.diningHallsButton.Name = "diningHallsButton";
            this.diningHallsButton.Size = new System.Drawing.Size(264, 77);
            this.diningHallsButton.TabIndex = 6;
            this.diningHallsButton.Text = "Yemekhaneler";
            this.diningHallsButton.UseVisualStyleBackColor = false;
            this.diningHallsButton.Click += new System.EventHandler(this.diningHallsButton_Click);
            // 
            // libraryAnnouncementsPictureBox
            // 
            this.libraryAnnouncementsPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.libraryAnnouncementsPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("libraryAnnouncementsPictureBox.Image")));
            this.libraryAnnouncementsPictureBox.Location = new System.Drawing.Point(97, 587);
            this.libraryAnnouncementsPictureBox.Name = "libraryAnnouncementsPictureBox";
            this.libraryAnnouncementsPictureBox.Size = new System.Drawing.Size(527, 270);
            this.libraryAnnouncementsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.libraryAnnouncementsPictureBox.TabIndex = 7;
            this.libraryAnnouncementsPictureBox.TabStop = false;
            // 
            // LibraryAnnouncementsPicturesTimer
            // 
            this.LibraryAnnouncementsPicturesTimer.Enabled = true;
            this.LibraryAnnouncementsPicturesTimer.Interval = 3000;
            this.LibraryAnnouncementsPicturesTimer.Tick += new System.EventHandler(this.LibraryAnnouncementsPicturesTimer_Tick);
            // 
            // libraryLabel
            // 
            this.libraryLabel.AutoSize = true;
            this.libraryLabel.BackColor = System.Drawing.Color.Transparent;
            this.libraryLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.libraryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.libraryLabel.Location = new System.Drawing.Point(90, 536);
            this.libraryLabel.Name = "libraryLabel";
            this.libraryLabel.Size = new System.Drawing.Size(160, 37);
            this.libraryLabel.TabIndex = 8;
            this.libraryLabel.Text = "Kütüphane";
            // 
            // studentActionsLabel
            // 
            this.studentActionsLabel.AutoSize = true;
            this.studentActionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.studentActionsLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.studentActionsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.studentActionsLabel.Location = new System.Drawing.Point(90, 42);
            this.studentActionsLabel.Name = "studentActionsLabel";
            this.studentActionsLabel.Size = new System.Drawing.Size(243, 37);
            this.studentActionsLabel.TabIndex = 9;
            this.studentActionsLabel.Text = "Öğrenci İşlemleri";
            // 
            // studentAllServicesPanel
            // 
            this.studentAllServicesPanel.AutoScroll = true;
            this.studentAllServicesPanel.BackColor = System.Drawing.Color.White;
            this.studentAllServicesPanel.Controls.Add(this.studentAffairsAnnouncementsListView);
            this.studentAllServicesPanel.Controls.Add(this.studentAffairsAnnouncementsLabel);
            this.studentAllServicesPanel.Controls.Add(this.facultyAnnouncementsListView);
            this.studentAllServicesPanel.Controls.Add(this.facultyAnnouncementLabel);
            this.studentAllServicesPanel.Controls.Add(this.careerAnnouncementsListView);
            this.studentAllServicesPanel.Controls.Add(this.careerAnnouncementsLabel);
            this.studentAllServicesPanel.Controls.Add(this.announcementsListView);
            this.studentAllServicesPanel.Controls.Add(this.announcementsLabel);
            this.studentAllServicesPanel.Controls.Add(this.emptyBottomArea);
            this.studentAllServicesPanel.Controls.Add(this.libraryLabel);
            this.studentAllServicesPanel.Controls.Add(this.diningHallsButton);
            this.studentAllServicesPanel.Controls.Add(this.libraryAnnouncementsPictureBox);
            this.studentAllServicesPanel.Controls.Add(this.courseScheduleButton);
            this.studentAllServicesPanel.Controls.Add(this.mailServiceButton);
            this.studentAllServicesPanel.Controls.Add(this.anotherStudentServicesButton);
            this.studentAllServicesPanel.Controls.Add(this.egeDersButton);
            this.studentAllServicesPanel.Controls.Add(this.studentActionsLabel);
            this.studentAllServicesPanel.Controls.Add(this.teacherMailsButton);
            this.studentAllServicesPanel.Controls.Add(this.studentRatingButton);
            this.studentAllServicesPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.studentAllServicesPanel.Location = new System.Drawing.Point(308, 0);
            this.studentAllServicesPanel.Name = "studentAllServicesPanel";
            this.studentAllServicesPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.studentAllServicesPanel.Size = new System.Drawing.Size(708, 734);
            this.studentAllServicesPanel.TabIndex = 10;
            // 
            // studentAffairsAnnouncementsListView
            // 
            this.studentAffairsAnnouncementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.studentAffairsAnnouncementsListView.HideSelection = false;
            this.studentAffairsAnnouncementsListView.Location = new System.Drawing.Point(97, 2090);
            this.studentAffairsAnnouncementsListView.Name = "studentAffairsAnnouncementsListView";
            this.studentAffairsAnnouncementsListView.Size = new System.Drawing.Size(527, 270);
            this.studentAffairsAnnouncementsListView.TabIndex = 20;
            this.studentAffairsAnnouncementsListView.UseCompatibleStateImageBehavior = false;
            this.studentAffairsAnnouncementsListView.View = System.Windows.Forms.View.Details;
            this.studentAffairsAnnouncementsListView.Click += new System.EventHandler(this.displayStudentAffairsAnnouncementContent);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Duyuru";
            this.columnHeader3.Width = 392;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Tarih";
            this.columnHeader4.Width = 471;
            // 
            // studentAffairsAnnouncementsLabel
            // 
            this.studentAffairsAnnouncementsLabel.AutoSize = true;
            this.studentAffairsAnnouncementsLabel.BackColor = System.Drawing.Color.Transparent;
            this.studentAffairsAnnouncementsLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.studentAffairsAnnouncementsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.studentAffairsAnnouncementsLabel.Location = new System.Drawing.Point(90, 2032);
            this.studentAffairsAnnouncementsLabel.Name = "studentAffairsAnnouncementsLabel";
            this.studentAffairsAnnouncementsLabel.Size = new System.Drawing.Size(349, 37);
            this.studentAffairsAnnouncementsLabel.TabIndex = 19;
            this.studentAffairsAnnouncementsLabel.Text = "Öğrenci İşleri Duyuruları";
            // 
            // facultyAnnouncementsListView
            // 
            this.facultyAnnouncementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.facultyAnnouncementsListView.HideSelection = false;
            this.facultyAnnouncementsListView.Location = new System.Drawing.Point(97, 1706);
            this.facultyAnnouncementsListView.Name = "facultyAnnouncementsListView";
            this.facultyAnnouncementsListView.Size = new System.Drawing.Size(527, 270);
            this.facultyAnnouncementsListView.TabIndex = 18;
            this.facultyAnnouncementsListView.UseCompatibleStateImageBehavior = false;
            this.facultyAnnouncementsListView.View = System.Windows.Forms.View.Details;
            this.facultyAnnouncementsListView.Click += new System.EventHandler(this.displayFacultyAnnouncementContent);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Duyuru";
            this.columnHeader1.Width = 392;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tarih";
            this.columnHeader2.Width = 471;
            // 
            // facultyAnnouncementLabel
            // 
            this.facultyAnnouncementLabel.AutoSize = true;
            this.facultyAnnouncementLabel.BackColor = System.Drawing.Color.Transparent;
            this.facultyAnnouncementLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.facultyAnnouncementLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.facultyAnnouncementLabel.Location = new System.Drawing.Point(90, 1648);
            this.facultyAnnouncementLabel.Name = "facultyAnnouncementLabel";
            this.facultyAnnouncementLabel.Size = new System.Drawing.Size(270, 37);
            this.facultyAnnouncementLabel.TabIndex = 17;
            this.facultyAnnouncementLabel.Text = "Fakülte Duyuruları";
            // 
            // careerAnnouncementsListView
            // 
            this.careerAnnouncementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Duyuru,
            this.Tarih});
            this.careerAnnouncementsListView.HideSelection = false;
            this.careerAnnouncementsListView.Location = new System.Drawing.Point(97, 1323);
            this.careerAnnouncementsListView.Name = "careerAnnouncementsListView";
            this.careerAnnouncementsListView.Size = new System.Drawing.Size(527, 270);
            this.careerAnnouncementsListView.TabIndex = 16;
            this.careerAnnouncementsListView.UseCompatibleStateImageBehavior = false;
            this.careerAnnouncementsListView.View = System.Windows.Forms.View.Details;
            this.careerAnnouncementsListView.Click += new System.EventHandler(this.displayCareerAnnouncementContent);
            // 
            // Duyuru
            // 
            this.Duyuru.Text = "Duyuru";
            this.Duyuru.Width = 392;
            // 
            // Tarih
            // 
            this.Tarih.Text = "Tarih";
            this.Tarih.Width = 471;
            // 
            // careerAnnouncementsLabel
            // 
            this.careerAnnouncementsLabel.AutoSize = true;
            this.careerAnnouncementsLabel.BackColor = System.Drawing.Color.Transparent;
            this.careerAnnouncementsLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.careerAnnouncementsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.careerAnnouncementsLabel.Location = new System.Drawing.Point(90, 1265);
            this.careerAnnouncementsLabel.Name = "careerAnnouncementsLabel";
            this.careerAnnouncementsLabel.Size = new System.Drawing.Size(260, 37);
            this.careerAnnouncementsLabel.TabIndex = 15;
            this.careerAnnouncementsLabel.Text = "Bölüm Duyuruları";
            // 
            // announcementsListView
            // 
            this.announcementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.announcementHeader});
            this.announcementsListView.HideSelection = false;
            this.announcementsListView.Location = new System.Drawing.Point(97, 956);
            this.announcementsListView.Name = "announcementsListView";
            this.announcementsListView.Size = new System.Drawing.Size(527, 270);
            this.announcementsListView.TabIndex = 14;
            this.announcementsListView.UseCompatibleStateImageBehavior = false;
            this.announcementsListView.View = System.Windows.Forms.View.Details;
            this.announcementsListView.Click += new System.EventHandler(this.displayEgeAnnouncementContent);
            // 
            // announcementHeader
            // 
            this.announcementHeader.Text = "Gelecek Duyurular";
            this.announcementHeader.Width = 522;
            // 
            // announcementsLabel
            // 
            this.announcementsLabel.AutoSize = true;
            this.announcementsLabel.BackColor = System.Drawing.Color.Transparent;
            this.announcementsLabel.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.announcementsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.announcementsLabel.Location = new System.Drawing.Point(90, 897);
            this.announcementsLabel.Name = "announcementsLabel";
            this.announcementsLabel.Size = new System.Drawing.Size(177, 37);
            this.announcementsLabel.TabIndex = 13;
            this.announcementsLabel.Text = "Ege Duyuru";
            // 
            // emptyBottomArea
            // 
            this.emptyBottomArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.emptyBottomArea.Location = new System.Drawing.Point(0, 2357);
            this.emptyBottomArea.Name = "emptyBottomArea";
            this.emptyBottomArea.Size = new System.Drawing.Size(687, 43);
            this.emptyBottomArea.TabIndex = 12;
            // 
            // anotherStudentServicesButton
            // 
            this.anotherStudentServicesButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.anotherStudentServicesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.anotherStudentServicesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.anotherStudentServicesButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.anotherStudentServicesButton.Location = new System.Drawing.Point(97, 430);
            this.anotherStudentServicesButton.Name = "anotherStudentServicesButton";
            this.anotherStudentServicesButton.Size = new System.Drawing.Size(533, 77);
            this.anotherStudentServicesButton.TabIndex = 11;
            this.anotherStudentServicesButton.Text = "Tüm OBYS Servisleri";
            this.anotherStudentServicesButton.UseVisualStyleBackColor = false;
            this.anotherStudentServicesButton.Click += new System.EventHandler(this.anotherStudentServicesButton_Click);
            // 
            // StudentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.studentInformationPanel);
            this.Controls.Add(this.studentAllServicesPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimumSize = new System.Drawing.Size(818, 497);
            this.Name = "StudentPanel";
            this.Text = "Öğrenci Numarası - Öğrenci İsim Soyad";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StudentPanel_FormClosed);
            this.Load += new System.EventHandler(this.studentPanel_Load);
            this.studentInformationPanel.ResumeLayout(false);
            this.studentInformationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.studentImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryAnnouncementsPictureBox)).EndInit();
            this.studentAllServicesPanel.ResumeLayout(false);
            this.studentAllServicesPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel studentInformationPanel;
        private System.Windows.Forms.PictureBox studentImage;
        private System.Windows.Forms.Button logoutButton;
        private System.Windows.Forms.Label studentNumberLabel;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.Label consultantName;
        private System.Windows.Forms.Label consultantMail;
        private System.Windows.Forms.Button studentRatingButton;
        private System.Windows.Forms.Button courseScheduleButton;
        private System.Windows.Forms.Button teacherMailsButton;
        private System.Windows.Forms.Button egeDersButton;
        private System.Windows.Forms.Button mailServiceButton;
        private System.Windows.Forms.Button diningHallsButton;
        private System.Windows.Forms.PictureBox libraryAnnouncementsPictureBox;
        private System.Windows.Forms.Timer LibraryAnnouncementsPicturesTimer;
        private System.Windows.Forms.Label libraryLabel;
        private System.Windows.Forms.Label studentActionsLabel;
        private System.Windows.Forms.Panel studentAllServicesPanel;
        private System.Windows.Forms.Button anotherStudentServicesButton;
        private System.Windows.Forms.Panel emptyBottomArea;
        private System.Windows.Forms.ListView announcementsListView;
        private System.Windows.Forms.ColumnHeader announcementHeader;
        private System.Windows.Forms.Label announcementsLabel;
        private System.Windows.Forms.ListView careerAnnouncementsListView;
        private System.Windows.Forms.Label careerAnnouncementsLabel;
        private System.Windows.Forms.ColumnHeader Duyuru;
        private System.Windows.Forms.ColumnHeader Tarih;
        private System.Windows.Forms.ListView facultyAnnouncementsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label facultyAnnouncementLabel;
        private System.Windows.Forms.ListView studentAffairsAnnouncementsListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label studentAffairsAnnouncementsLabel;
    }
}
