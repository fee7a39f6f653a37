using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UniversityAnnouncementsClassLibrary;

namespace TaldeNex
{
    public partial class EmployeePanel : Form
    {
        private OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 databaseContext;
        private string employeeType;

        // This variable is checked to decide whether to shut down the application or return to the login screen when the form is closed.
        private bool userLogout;

        /// <summary>
        /// The database context is passed in and kept for this form's queries. This form does not
        /// dispose it.
        /// </summary>
        public EmployeePanel(OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 db, string identityNumber, string name, string surname)
        {
            InitializeComponent();

            this.employeeIdentityNumberLabel.Text = identityNumber;
            this.firstNameLabel.Text = name;
            this.lastNameLabel.Text = surname;

            this.databaseContext = db;
            this.userLogout = false;
        }

        // This method shows the announcements made by the employee on the list.
        public void addAnnouncementsPublishedByEmployeeToListView()
        {
            announcementsDataGridView.Rows.Clear();
            // The employee's announcements are matched by comparing the identity number as text
            // with the identity label, so that label must be set before this runs. They come back
            // newest first, and the query only runs when the loop below enumerates it.
            var facultyAnnouncements = databaseContext.DUYURUs
            .Where(announcement => announcement.Kimlik_numarasi.ToString().Equals(employeeIdentityNumberLabel.Text))
            .OrderByDescending(announcement => announcement.Duyuru_tarihi)
            .Select(announcement => new
            {
                announcement.Duyuru_basligi,
                announcement.Duyuru_tarihi,
                announcement.Duyuru_icerigi,
                announcement.Duyuru_id
            });

            foreach (var cAnnouncement in facultyAnnouncements)
            {
                // The cell order must match the grid's column order: title, date, edit, delete,
                // content, id. Content and id sit in hidden columns and are read back by name when
                // editing or deleting.
                string[] cRow = new string[] {
                    cAnnouncement.Duyuru_basligi,
                    cAnnouncement.Duyuru_tarihi.ToString("dd'/'MM'/'yyyy"),
                    "Düzenle",
                    "Sil",
                    cAnnouncement.Duyuru_icerigi,
                    cAnnouncement.Duyuru_id.ToString()
                };
                announcementsDataGridView.Rows.Add(cRow);
            }
            // These sizing modes are set after the rows are filled, so the columns stretch to fill
            // the grid width.
            announcementsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            announcementsDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }

        // This method displays an error message and closes the form.
        private void displayErrorMessageAndClose(string message)
        {
            // A Hand-icon OK dialog can only return OK when the button is pressed, so the form
            // closes once the message is acknowledged.
            DialogResult result = MessageBox.Show(message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            if (result == DialogResult.OK)
                this.Close();
        }

        // This method checks whether the employee is a career announcer or not and returns the career of the announcer.
        private string returnNameOfCareerInWhichTheEmployeeWorks()
        {
            var careerName = databaseContext.BOLUM_DUYURUCUSU.Where(announcer => announcer.Kimlik_numarasi.ToString().Equals(employeeIdentityNumberLabel.Text)).Select(announcer => announcer.Bolum_ismi).FirstOrDefault();

            return careerName;
        }

        // This method checks whether the employee is a faculty announcer or not and returns the faculty of the announcer.
        private string returnNameOfFacultyInWhichTheEmployeeWorks()
        {
            var facultyName = databaseContext.FAKULTE_DUYURUCUSU.Where(announcer => announcer.Kimlik_numarasi.ToString().Equals(employeeIdentityNumberLabel.Text)).Select(announcer => announcer.Fakulte_ismi).FirstOrDefault();

            return facultyName;
        }

        // This method checks whether the employee is a member of Student Affairs.
        private bool isTheEmployeeAStudentAffairsEmployee()
        {
            var isAStudentAffairsEmployee = databaseContext.OGRENCI_ISLERI_DUYURUCUSU.Where(announcer => announcer.Kimlik_numarasi.ToString().Equals(employeeIdentityNumberLabel.Text)).Select(announcer => "Öğrenci İşleri").FirstOrDefault();

            // The projection gives the fixed text only when a matching row exists, so a non-empty
            // result means the employee is in Student Affairs.
            return !String.IsNullOrEmpty(isAStudentAffairsEmployee);
        }

        /// <summary>
        /// The title shows the role text first, so it must run after EmployeeField is set.
        /// </summary>
        private void setFormTextWithEmployeeInformation()
        {
            this.Text = this.EmployeeField.Text + " - " + employeeIdentityNumberLabel.Text + " " + firstNameLabel.Text + " " + lastNameLabel.Text;
        }

        private void EmployeePanel_Load(object sender, EventArgs e)
        {
            // All three role lookups always run. A career announcer wins over a faculty announcer,
            // and a faculty announcer wins over Student Affairs.
            string responsibleOfCareer = returnNameOfCareerInWhichTheEmployeeWorks();
            string responsibleOfFaculty = returnNameOfFacultyInWhichTheEmployeeWorks();
            bool isTheEmployeeAStudentAffairsEmployee = this.isTheEmployeeAStudentAffairsEmployee();

            if (!String.IsNullOrEmpty(responsibleOfCareer))
            {
                this.employeeType = "Career";
                this.EmployeeField.Text = responsibleOfCareer;
                setFormTextWithEmployeeInformation();

                addAnnouncementsPublishedByEmployeeToListView();
            }
            else if (!String.IsNullOrEmpty(responsibleOfFaculty))
            {
                employeeType = "Faculty";
                this.EmployeeField.Text = responsibleOfFaculty;
                setFormTextWithEmployeeInformation();

                addAnnouncementsPublishedByEmployeeToListView();
            }
            else if (isTheEmployeeAStudentAffairsEmployee)
            {
                employeeType = "Student Affairs";
                this.EmployeeField.Text = "Öğrenci İşleri";
                setFormTextWithEmployeeInformation();

                addAnnouncementsPublishedByEmployeeToListView();
            }
            else
            {
                // Closing from Load leaves userLogout false, so FormClosed exits the whole
                // application instead of returning to login.
                displayErrorMessageAndClose("Alt sınıfınız henüz belirli değildir, lütfen veritaban yöneticisine bildiriniz!");
            }
        }

        private void announcementsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Detects whether the click is on the Delete button.
            if (this.announcementsDataGridView.Columns[e.ColumnIndex].Name.Equals("announcementDelete") && e.RowIndex >= 0)
            {
                if (MessageBox.Show("Bu duyuruyu silmek istediğinize emin misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Get the id corresponding to the announcement from the list.
                    String selectedID = announcementsDataGridView.Rows[e.RowIndex].Cells["announcementID"].Value.ToString();

                    // Finds the appropriate record in the database by id information and deletes it.
                    var selectedAnnouncement = databaseContext.DUYURUs.Where(announcement => announcement.Duyuru_id.ToString().Equals(selectedID)).FirstOrDefault();
                    if (selectedAnnouncement != null)
                        databaseContext.DUYURUs.Remove(selectedAnnouncement);
                    // The grid row is removed only after SaveChanges returns. If saving throws,
                    // the list still shows the row.
                    databaseContext.SaveChanges();

                    // Update the list.
                    announcementsDataGridView.Rows.RemoveAt(e.RowIndex);
                }
            }
            // Detects whether the click is on the Edit button.
            else if (this.announcementsDataGridView.Columns[e.ColumnIndex].Name.Equals("announcementEdit") && e.RowIndex >= 0)
            {
                String announcementID = announcementsDataGridView.Rows[e.RowIndex].Cells["announcementID"].Value.ToString();
                String announcementTitle = announcementsDataGridView.Rows[e.RowIndex].Cells["announcementTitle"].Value.ToString();
                String announcementContent = announcementsDataGridView.Rows[e.RowIndex].Cells["announcementContent"].Value.ToString();
                // The date comes back from the "dd/MM/yyyy" text shown in the grid, parsed in that
                // same format whatever the machine's culture. Any time of day the announcement had
                // is not carried over to the edit form.
                DateTime announcementDate = DateTime.ParseExact(announcementsDataGridView.Rows[e.RowIndex].Cells["announcementDate"].Value.ToString(), "dd'/'MM'/'yyyy", System.Globalization.CultureInfo.InvariantCulture);

                // Opens a screen to edit the announcement.
                EditAnnouncement editForm = new EditAnnouncement(employeeIdentityNumberLabel.Text, employeeType, EmployeeField.Text, announcementID, announcementTitle, announcementContent, announcementDate);
                editForm.Show();
                // When the screen closes, the list is updated.
                editForm.FormClosed += (senderx, dx) => { addAnnouncementsPublishedByEmployeeToListView(); this.BringToFront(); };
            }
        }

        private void newAnnouncementButton_Click(object sender, EventArgs e)
        {
            // Opens a screen to add a new announcement.
            EditAnnouncement editForm = new EditAnnouncement(employeeIdentityNumberLabel.Text, employeeType, EmployeeField.Text);
            editForm.Show();
            // When the screen closes, the list is updated.
            editForm.FormClosed += (senderx, dx) => { addAnnouncementsPublishedByEmployeeToListView(); this.BringToFront(); };
        }

        // This method updates the RememberMe setting, so that it does not remember the user account and does not auto login again.
        private void setDontRememberUserData()
        {
            // Saving writes the setting to the user's settings, so the next start does not log in
            // automatically.
            Properties.Settings.Default.rememberMe = false;
            Properties.Settings.Default.Save();
        }

        // When the user clicks the logout button, the logout situation is determined and the form closes.
        private void logoutButton_Click(object sender, EventArgs e)
        {
            // This flag must be set before Close, because FormClosed reads it to choose between
            // exiting and returning to login.
            userLogout = true;
            setDontRememberUserData();

            this.Close();
        }

        // After the form is closed, it closes the application unless the user logged out.
        private void EmployeePanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!userLogout)
                Application.Exit();
        }
    }
}
