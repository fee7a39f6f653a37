/*
 * Shows a logged-in student's main window: the left panel is filled from the StudentAccountContext
 * passed to the constructor, and Load prepares one shared InternetBrowser and the dining hall form
 * with session URLs and cookies, so later button clicks only navigate and show them. Announcements
 * come from two sources: an external receiver supplies Ege announcement names with URLs and base64
 * library photos, and the database context supplies department, faculty and student affairs
 * announcements filtered by the student's department or faculty. A timer cycles through the
 * library photos, and list clicks open the chosen announcement in the browser, either by URL or as
 * HTML built from the row. Logout clears the remembered-login setting and closes without exiting
 * the application.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UniversityAnnouncementsClassLibrary;


namespace TaldeNex
{
    public partial class StudentPanel : Form     // Constructure Methods
    {
        /// <summary>
        /// Holds the student's data, session URLs, cookies and credentials; every label, query and
        /// navigation in this class reads from it.
        /// </summary>
        private StudentAccountContext accountContext;
        /// <summary>
        /// One browser window is shared by all buttons and list clicks, so each use first sets its
        /// URL or content, its title and its navigation-button state before showing it.
        /// </summary>
        private InternetBrowser browser;
        /// <summary>
        /// Navigated once in Load; the dining halls button only shows it.
        /// </summary>
        private DinningHallForm dinningHallForm;
        private ExternalAnnouncementDataReceiver externalAnnouncementDataReceiver;
        private OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 databaseContext;
        /// <summary>
        /// Set only by logout, so that FormClosed can tell a logout from any other way of closing
        /// the window.
        /// </summary>
        private bool userLogout;

        public StudentPanel(OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 db, StudentAccountContext accountContext)
        {
            this.accountContext = accountContext;
            browser = new InternetBrowser();
            dinningHallForm = new DinningHallForm();
            externalAnnouncementDataReceiver = new ExternalAnnouncementDataReceiver();
            databaseContext = db;
            userLogout = false;
            // Runs after the fields are set; InitializeComponent also starts the library picture
            // timer, whose tick handler reads externalAnnouncementDataReceiver.
            InitializeComponent();
        }

        private async Task addAnnouncementsNamesToAnnouncementsListView()
        {
            // Fills announcementsNamesAndURLs before it is read; each entry holds the name at
            // index 0 and the URL at index 1.
            await externalAnnouncementDataReceiver.setAnnouncementsInformation();

            int numberOfAnnouncements = externalAnnouncementDataReceiver.announcementsNamesAndURLs.Count;
            for (int x = 0; x < numberOfAnnouncements; x++)
            {
                // Rows are added in list order, so a row's index in the ListView equals its
                // entry's index, which displayEgeAnnouncementContent depends on.
                announcementsListView.Items.Add(externalAnnouncementDataReceiver.announcementsNamesAndURLs[x][0]);
            }
            return;
        }

        private void setStudentImageWithBase64String(string base64)
        {
            // Decodes the base64 text to raw image bytes, which are then read as an image through
            // a memory stream.
            byte[] bytes = Convert.FromBase64String(base64);
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes, 0, bytes.Length))
            {
                studentImage.Image = Image.FromStream(ms, true);
            }
        }

        private void studentPanel_Load(object sender, EventArgs e)
        {
            setStudentImageWithBase64String(accountContext.studentImageDataBase64);
            studentNumberLabel.Text = accountContext.studentNumber;
            firstNameLabel.Text = accountContext.firstName;
            lastNameLabel.Text = accountContext.lastName;
            // The title is built from the labels just set, giving "number - first last".
            this.Text = studentNumberLabel.Text + " - " + firstNameLabel.Text + " " + lastNameLabel.Text;
            consultantName.Text = accountContext.consultantName;
            consultantMail.Text = accountContext.consultantMail;

            // Set 2 session cookies for 'EGEDERS' and 'MAIL_SERVICE_URL'
            browser.openSessionForEgeDers(accountContext.EGEDERS_URL_WITH_TOKEN, accountContext.studentNumber, accountContext.studentPassword);
            // The mail service and OBYS menu pages reuse the account's cookies, so their buttons
            // can later open them without a new login.
            browser.setCookiesForURL(accountContext.MAIL_SERVICE_URL, accountContext.COOKIES);

            // Set 3 dining hall web brwosers with token
            dinningHallForm.dinningHall1And3WebBrowserNavigateTo(accountContext.DINING_HALL_1_AND_3_URL_WITH_TOKEN);
            dinningHallForm.dinningHall2WebBrowserNavigateTo(accountContext.DINING_HALL_2_URL_WITH_TOKEN);
            dinningHallForm.dinningHallDistrinctWebBrowserNavigateTo(accountContext.DINING_HALL_DISTRICT_URL_WITH_TOKEN);

            // OBYS_MENU_LINK is opened later by the all-services button.
            browser.setCookiesForURL(accountContext.OBYS_MENU_LINK, accountContext.COOKIES);

            // Set sources for library pictures
            externalAnnouncementDataReceiver.setPhotoURLsOfLibraryAnnouncements();

            // Set 'PictureBoxSizeMode.StretchImage' mode to 'libraryAnnouncementsPictureBox'
            libraryAnnouncementsPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

            // Bring announcement names of ege into 'announcementsListView'
            addAnnouncementsNamesToAnnouncementsListView();

            // The three queries run when their results are listed, so a database failure surfaces
            // here; the first failing list stops the ones after it, and one message covers them
            // all.
            try
            {
                // Set database announcements into ListView boxes
                setCareerAnnouncementsListView();
                setFacultyAnnouncementsListView();
                setStudentAffairsAnnouncementsListView();
            }
            catch (Exception)
            {
                // Lists filled before the failure keep their rows.
                MessageBox.Show("Uygulamanın DUYURU veritabanına erişim sağlanamamıştır...");
            }

        }        
    }
}

namespace TaldeNex    // Studen Panel Button Click Events
{
    public partial class StudentPanel : Form
    {

        private void studentRatingButton_Click(object sender, EventArgs e)
        {
            // Each browser button repeats the same order: set the page, title and
            // navigation-button state, then show the shared window.
            browser.navigateTo(accountContext.STUDENT_RATING_URL);
            browser.setFormText("Not Görüntüleme");
            browser.hideNavigationButtons();
            browser.Show();
        }

        private void courseScheduleButton_Click(object sender, EventArgs e)
        {
            // The same DatagridView form shows a different table and title depending on the
            // button.
            DatagridView datagridView = new DatagridView(accountContext.COURSE_SCHEDULE_DATA, "Ders Programı");
            datagridView.Show();
        }

        private void teacherMailsButton_Click(object sender, EventArgs e)
        {
            DatagridView datagridView = new DatagridView(accountContext.TEACHERS_EMAILS, "Öğretim Görevlilerinin Mail Adresleri");
            datagridView.Show();
        }

        private void egeDersButton_Click(object sender, EventArgs e)
        {
            // Relies on the EGEDERS session opened in Load.
            browser.navigateTo(accountContext.EGEDERS_URL_WITH_TOKEN);
            browser.setFormText("EGEDERS");
            browser.hideNavigationButtons();
            browser.Show();
        }

        private void mailServiceButton_Click(object sender, EventArgs e)
        {

            browser.navigateTo(accountContext.MAIL_SERVICE_URL);
            browser.setFormText("Posta Kutunuz");
            browser.hideNavigationButtons();
            browser.Show();
        }

        private void diningHallsButton_Click(object sender, EventArgs e)
        {
            // Yemekhane sayfaları yükleme sırasında zaten yönlendirilmiş (navigate edilmiş)
            dinningHallForm.Show();
        }

        private void anotherStudentServicesButton_Click(object sender, EventArgs e)
        {
            // Unlike the other pages, this one keeps the navigation buttons visible.
            browser.navigateTo(accountContext.OBYS_MENU_LINK);
            browser.setFormText("TaldeNex");
            browser.showNavigationButtons();
            browser.Show();
        }

        private void setDontRememberUserData()
        {
            // Save writes the cleared flag to the user settings, so the next start sees it.
            Properties.Settings.Default.rememberMe = false;
            Properties.Settings.Default.Save();
        }
        private void logoutButton_Click(object sender, EventArgs e)
        {
            // Must be set before Close, because Close raises FormClosed, which reads this flag.
            userLogout = true;
            setDontRememberUserData();
            Close();
        }
    }
}

namespace TaldeNex    // Form Closing Section
{
    public partial class StudentPanel : Form
    {

        private void StudentPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A logout leaves the application running; any other close ends it.
            if (!userLogout)
                Application.Exit();
        }
    }
}

namespace TaldeNex    // 'libraryAnnouncementsPictureBox' Part
{
    public partial class StudentPanel : Form
    {
        // Index of the library announcement picture being displayed
        int counterOfLibraryAnnouncementsPictures = 0;

        /// <summary>
        /// Fires every 3000 ms (set in the designer) and shows the next library photo; with no
        /// photos it does nothing.
        /// </summary>
        private void LibraryAnnouncementsPicturesTimer_Tick(object sender, EventArgs e)
        {
            // If there is containted picture at least...
            if (externalAnnouncementDataReceiver.photos64EncodedOfLibraryAnnouncements.Count > 0)
            {
                // Transform base 64 string to image format
                byte[] bytes = Convert.FromBase64String(externalAnnouncementDataReceiver.photos64EncodedOfLibraryAnnouncements[counterOfLibraryAnnouncementsPictures]);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes))
                {
                    // The old image is kept so it can be disposed only after the new one has
                    // replaced it.
                    Image previousImage = libraryAnnouncementsPictureBox.Image;
                    libraryAnnouncementsPictureBox.Image = Image.FromStream(ms);
                    previousImage?.Dispose();
                }
                // Wraps the index; for example, with 3 photos the index goes 0, 1, 2, then (2 + 1)
                // % 3 = 0.
                counterOfLibraryAnnouncementsPictures = (++counterOfLibraryAnnouncementsPictures) % externalAnnouncementDataReceiver.photos64EncodedOfLibraryAnnouncements.Count;
            }
        }


    }
}

namespace TaldeNex    // Ege Announcements Section
{

    public partial class StudentPanel : Form
    {
        private void displayEgeAnnouncementContent(object sender, EventArgs e)
        {
            // Reads the first selected row, so it relies on a row being selected when the click
            // arrives; the row index picks the name and URL entry added in the same order.
            string announcementName = externalAnnouncementDataReceiver.announcementsNamesAndURLs[announcementsListView.SelectedIndices[0]][0];
            string announcementURL = externalAnnouncementDataReceiver.announcementsNamesAndURLs[announcementsListView.SelectedIndices[0]][1];

            browser.navigateTo(announcementURL);
            browser.setFormText(announcementName);
            browser.hideNavigationButtons();
            // Scrolls after navigating so the announcement is in view when the window is shown.
            browser.scrollDownToAnnouncement();
            browser.Show();
        }
    }

}

namespace TaldeNex    // 3 Windows Announcements
{
    public partial class StudentPanel : Form
    {
        public string getAnnouncementCSSFormat()
        {
            // Scales images and iframes to 80% and centres them; the style block is appended after
            // the content and applies to the whole page.
            return @"<style> body { width: 100%;  font-family: ""Times New Roman"", Times, serif;} img, iframe { width: 80%; display: block; margin-left: auto; margin-right:auto; margin-top:2px; margin-bottom:2px}</style>";
        }

        private string getAnnouncementDisplayFormated(string title, string date, string content)
        {
            // Puts the title in an h1 and the date in an h5, then the stored content as-is, then
            // the style block.
            return @"<h1>" + title + @"</h1>" + @"<h5>" + date + @"</h5>" + content + getAnnouncementCSSFormat();
        }

        private void displayCareerAnnouncementContent(object sender, EventArgs e)
        {
            // Subitem 2 holds the content; the ListView shows only two columns, but the third
            // subitem is still stored on the row.
            ListViewItem selectedRow = careerAnnouncementsListView.SelectedItems[0];

            string title = selectedRow.SubItems[0].Text;
            string date = selectedRow.SubItems[1].Text;
            string content = selectedRow.SubItems[2].Text;

            string contentNewAnnouncementsContent = getAnnouncementDisplayFormated(title, date, content);

            // Shows HTML built from the row instead of navigating to a URL.
            browser.setBrowserContent(contentNewAnnouncementsContent);
            browser.setFormText(title);
            browser.hideNavigationButtons();
            browser.Show();

        }
        private void displayFacultyAnnouncementContent(object sender, EventArgs e)
        {

            // Works like the career handler, but reads from the faculty list.
            ListViewItem selectedRow = facultyAnnouncementsListView.SelectedItems[0];

            string title = selectedRow.SubItems[0].Text;
            string date = selectedRow.SubItems[1].Text;
            string content = selectedRow.SubItems[2].Text;

            string contentNewAnnouncementsContent = getAnnouncementDisplayFormated(title, date, content);

            browser.setBrowserContent(contentNewAnnouncementsContent);
            browser.setFormText(title);
            browser.hideNavigationButtons();
            browser.Show();
        }

        private void displayStudentAffairsAnnouncementContent(object sender, EventArgs e)
        {

            // Works like the career handler, but reads from the student affairs list.
            ListViewItem selectedRow = studentAffairsAnnouncementsListView.SelectedItems[0];

            string title = selectedRow.SubItems[0].Text;
            string date = selectedRow.SubItems[1].Text;
            string content = selectedRow.SubItems[2].Text;

            string contentNewAnnouncementsContent = getAnnouncementDisplayFormated(title, date, content);

            browser.setBrowserContent(contentNewAnnouncementsContent);
            browser.setFormText(title);
            browser.hideNavigationButtons();
            browser.Show();
        }
    }
}

namespace TaldeNex    // Database Announcements Lists
{
    public partial class StudentPanel : Form
    {
        // Fills the list with the given announcements, newest first. Each row carries title, date and content
        // as its three subitems, which the display handlers read back.
        private void addDatabaseAnnouncementsToListView(ListView listView, IQueryable<DUYURU> announcements)
        {
            // Clearing first means a refill replaces the old rows instead of adding duplicates.
            listView.Items.Clear();
            // ToList runs the query here; rows are added newest first, and the quoted slashes in
            // the format stay as literal slashes whatever the culture's date separator.
            foreach (var announcement in announcements.OrderByDescending(announcement => announcement.Duyuru_tarihi).ToList())
                listView.Items.Add(new ListViewItem(new string[] {
                    announcement.Duyuru_basligi,
                    announcement.Duyuru_tarihi.ToString("dd'/'MM'/'yyyy"),
                    announcement.Duyuru_icerigi }));
        }

        // Announcements aimed at the student's department by the department's announcers.
        private void setCareerAnnouncementsListView()
        {
            // Copied into a local so the query captures a plain string value.
            string department = accountContext.department;
            // Keeps an announcement only if a targeting row links it to this department and its
            // author's ID is among the department announcers.
            addDatabaseAnnouncementsToListView(careerAnnouncementsListView, databaseContext.DUYURUs.Where(announcement =>
                databaseContext.YONELIKs.Any(target => target.Duyuru_id == announcement.Duyuru_id && target.Bolum_ismi == department)
                && databaseContext.BOLUM_DUYURUCUSU.Any(announcer => announcer.Kimlik_numarasi == announcement.Kimlik_numarasi)));
        }

        // Announcements aimed at the student's faculty.
        private void setFacultyAnnouncementsListView()
        {
            string faculty = accountContext.faculty;
            // Filters only on faculty targeting, with no announcer check, so announcements from
            // any author that target the faculty appear.
            addDatabaseAnnouncementsToListView(facultyAnnouncementsListView, databaseContext.DUYURUs.Where(announcement =>
                databaseContext.YONELIKs.Any(target => target.Duyuru_id == announcement.Duyuru_id && target.Fakulte_ismi == faculty)));
        }

        // Announcements aimed at the student's department by the student affairs office.
        private void setStudentAffairsAnnouncementsListView()
        {
            string department = accountContext.department;
            // Same department check as the career list, but the author's ID must be among the
            // student affairs announcers.
            addDatabaseAnnouncementsToListView(studentAffairsAnnouncementsListView, databaseContext.DUYURUs.Where(announcement =>
                databaseContext.YONELIKs.Any(target => target.Duyuru_id == announcement.Duyuru_id && target.Bolum_ismi == department)
                && databaseContext.OGRENCI_ISLERI_DUYURUCUSU.Any(announcer => announcer.Kimlik_numarasi == announcement.Kimlik_numarasi)));
        }
    }
}
