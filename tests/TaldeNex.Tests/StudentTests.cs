/*
 * Drives the student side of the app from start to finish. SignIn fills and submits the Login
 * window, and Panel builds on it to return an opened StudentPanel. ShownBrowser waits for the
 * panel's embedded browser to finish a page after a button click. The tests check the student
 * card, remember-me auto login and logout, and the windows and pages the panel's buttons open,
 * including browser history. TearDown closes every form, so each test signs in from a fresh Login
 * and relies on fixed student records and pages.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    /// <summary>
    /// Order(4) runs this fixture after fixtures with a lower order, such as LoginTests.
    /// </summary>
    [Order(4)]
    public class StudentTests
    {
        [TearDown]
        public void CloseForms() => CloseAll();

        // Signs in at the Login window as a student and waits for the answer.
        public static Login SignIn(string number, string password, bool rememberMe = false)
        {
            var login = new Login();
            login.Show();
            Field<TextBox>(login, "userIDTextBox").Text = number;
            Field<TextBox>(login, "userPasswordTextBox").Text = password;
            // rememberMe defaults to false, so ordinary sign-ins don't leave a stored login for
            // the next Login to use automatically.
            Field<CheckBox>(login, "rememberMeCheckBox").Checked = rememberMe;
            Field<Button>(login, "loginButton").PerformClick();
            // The answer counts as arrived once loginButton is enabled again, whether the login
            // succeeded or failed.
            WaitUntil(() => Field<Button>(login, "loginButton").Enabled, "the login answer");
            return login;
        }

        /// <summary>
        /// Signs in, requires that a StudentPanel opened, and returns it only after its browser has
        /// finished the Ege Ders page sent while loading, so later clicks don't race that load.
        /// </summary>
        public static StudentPanel Panel(string number = "05170000001", string password = "sifre1")
        {
            // The returned Login isn't needed, because the panel is found among the open forms.
            SignIn(number, password);
            var panel = OpenForm<StudentPanel>();
            Assert.IsNotNull(panel, "the student panel");
            // The Ege Ders sign-in that the panel sent while loading has been answered.
            var browser = Field<InternetBrowser>(panel, "browser");
            WaitUntil(() => browser.webBrowser.ReadyState == WebBrowserReadyState.Complete, "the Ege Ders session");
            return panel;
        }

        /// <summary>
        /// Callers call this again after every click that navigates, re-reading the browser from
        /// the panel and waiting for its page, and the Visible check proves that the click showed
        /// it.
        /// </summary>
        public static InternetBrowser ShownBrowser(StudentPanel panel)
        {
            var browser = Field<InternetBrowser>(panel, "browser");
            WaitUntil(() => browser.webBrowser.ReadyState == WebBrowserReadyState.Complete, "the page");
            Assert.IsTrue(browser.Visible);
            return browser;
        }

        [Test]
        public void WrongOrUnknownStudentShowsTheRedMark()
        {
            // Covers a wrong password for a known number and a number that doesn't exist, and both
            // must show the red mark and open no panel.
            foreach (var (number, password) in new[] { ("05170000001", "yanlis"), ("05179999999", "sifre1") })
            {
                var login = SignIn(number, password);
                Assert.IsTrue(Field<PictureBox>(login, "incorrectLoginInformationPicture").Visible);
                Assert.IsNull(OpenForm<StudentPanel>());
                // Each Login is disposed so that the next pass checks only its own window.
                login.Dispose();
            }
        }

        [Test]
        public void StudentCardShowsTheSignedInStudent()
        {
            var panel = Panel("05170000002", "sifre2");
            Assert.AreEqual("05170000002 - Deniz Arslan", panel.Text);
            Assert.AreEqual("Deniz", Field<Label>(panel, "firstNameLabel").Text);
            Assert.AreEqual("Arslan", Field<Label>(panel, "lastNameLabel").Text);
            Assert.AreEqual("Doç. Dr. Kemal Uz", Field<Label>(panel, "consultantName").Text);
            Assert.AreEqual("kemal.uz@campus.example", Field<Label>(panel, "consultantMail").Text);
            Assert.AreEqual(142, Field<PictureBox>(panel, "studentImage").Image.Width);
        }

        [Test]
        public void RememberMeLogsInAtTheNextStartUntilLogout()
        {
            // Closing everything after a remembered sign-in acts as quitting, so a fresh Login
            // must then open the panel without any input.
            SignIn("05170000003", "sifre3", rememberMe: true);
            CloseAll();
            var login = new Login();
            login.Show();
            WaitUntil(() => OpenForm<StudentPanel>() != null, "the automatic login");
            Assert.AreEqual("05170000003 - Ece Koç", OpenForm<StudentPanel>().Text);

            // Logout must show the Login again with its placeholder texts back and must also
            // forget the stored login, so the next fresh Login opens no panel.
            Field<Button>(OpenForm<StudentPanel>(), "logoutButton").PerformClick();
            Assert.IsTrue(login.Visible);
            Assert.AreEqual("Öğrenci Numarası", Field<TextBox>(login, "userIDTextBox").Text);
            Assert.AreEqual("Şifre", Field<TextBox>(login, "userPasswordTextBox").Text);
            CloseAll();
            login = new Login();
            login.Show();
            // DoEvents lets any pending automatic login run before the check that no panel
            // appeared.
            Application.DoEvents();
            Assert.IsNull(OpenForm<StudentPanel>());
        }

        [Test]
        public void GradesShowTheStudentsGrades()
        {
            var panel = Panel();
            Field<Button>(panel, "studentRatingButton").PerformClick();
            var browser = ShownBrowser(panel);
            Assert.AreEqual("Not Görüntüleme", browser.Text);
            StringAssert.Contains("Veri Yapıları", browser.webBrowser.Document.Body.InnerText);
        }

        [Test]
        public void ScheduleAndTeachersMailsOpenTablesOfTheStudent()
        {
            var panel = Panel("05170000002", "sifre2");
            Field<Button>(panel, "courseScheduleButton").PerformClick();
            Field<Button>(panel, "teacherMailsButton").PerformClick();
            // The title assertion confirms the open order, which the indexing below relies on:
            // tables[0] is the schedule and tables[1] the mail list.
            var tables = Application.OpenForms.OfType<DatagridView>().ToList();
            Assert.AreEqual(new[] { "Ders Programı", "Öğretim Görevlilerinin Mail Adresleri" }, tables.Select(table => table.Text));
            var schedule = (DataTable)Field<DataGridView>(tables[0], "dataGridView").DataSource;
            Assert.AreEqual("MAT301 Analiz II", schedule.Rows[0]["Ders"]);
            var mails = (DataTable)Field<DataGridView>(tables[1], "dataGridView").DataSource;
            // Rows[1] is the second teacher in the mail table.
            Assert.AreEqual("oguz.ay@campus.example", mails.Rows[1]["Mail Adresi"]);
        }

        [Test]
        public void EgeDersShowsTheCoursesOfTheSessionOpenedAtLoad()
        {
            var panel = Panel("05170000003", "sifre3");
            // The click opens no new sign-in, and the page shows the session opened while the
            // panel loaded, which is why Panel waits for that load.
            Field<Button>(panel, "egeDersButton").PerformClick();
            var browser = ShownBrowser(panel);
            StringAssert.Contains("Ege Ders - Ece Koç", browser.webBrowser.Document.Body.InnerText);
            StringAssert.Contains("Devre Analizi", browser.webBrowser.Document.Body.InnerText);
        }

        [Test]
        public void MailboxShowsTheStudentsInbox()
        {
            var panel = Panel();
            Field<Button>(panel, "mailServiceButton").PerformClick();
            var browser = ShownBrowser(panel);
            Assert.AreEqual("Posta Kutunuz", browser.Text);
            StringAssert.Contains("Staj defteri teslimi", browser.webBrowser.Document.Body.InnerText);
        }

        [Test]
        public void DiningHallsShowTheThreeMenus()
        {
            var panel = Panel();
            Field<Button>(panel, "diningHallsButton").PerformClick();
            var halls = OpenForm<DinningHallForm>();
            // The browsers are listed in the same order as the expected titles below.
            var browsers = new[] { "dinningHall1And3WebBrowser", "dinningHall2WebBrowser", "dinningHallDistrictWebBrowser" }.Select(name => Field<WebBrowser>(halls, name)).ToList();
            WaitUntil(() => browsers.All(browser => browser.ReadyState == WebBrowserReadyState.Complete), "the menus");
            CollectionAssert.AreEqual(new[] { "Merkez Yemekhane 1 ve 3", "Yemekhane 2", "İlçe Yemekhanesi" }, browsers.Select(browser => browser.Document.Title));
            // Closing only hides the dining halls window: it stays undisposed and can be shown
            // again.
            halls.Close();
            Assert.IsFalse(halls.Visible);
            Assert.IsFalse(halls.IsDisposed);
        }

        [Test]
        public void ObysServicesWalkBackAndForwardAndKeepNewWindowLinksInTheWindow()
        {
            var panel = Panel();
            Field<Button>(panel, "studentRatingButton").PerformClick();
            var browser = ShownBrowser(panel);
            // The second service page opens in the same browser and becomes the second history
            // entry, so the back button appears.
            Field<Button>(panel, "anotherStudentServicesButton").PerformClick();
            browser = ShownBrowser(panel);
            Assert.IsTrue(Field<Button>(browser, "turnBackButton").Visible);
            Assert.AreEqual("OBYS Servisleri", browser.webBrowser.Document.Title);

            // Single fails unless exactly one link opens a new window.
            var link = browser.webBrowser.Document.GetElementsByTagName("a").Cast<HtmlElement>().Single(a => a.GetAttribute("target") == "_blank");
            // The new-window link must open inside the same browser as a third history entry
            // instead of a separate window.
            link.InvokeMember("click");
            browser = ShownBrowser(panel);
            Assert.AreEqual("Öğretim Görevlilerinin Mail Adresleri", browser.webBrowser.Document.Title);

            // Going back twice and then forward once walks the history: mail list, then OBYS
            // services, then grades, then OBYS services again.
            Field<Button>(browser, "turnBackButton").PerformClick();
            browser = ShownBrowser(panel);
            Assert.AreEqual("OBYS Servisleri", browser.webBrowser.Document.Title);
            Field<Button>(browser, "turnBackButton").PerformClick();
            browser = ShownBrowser(panel);
            Assert.AreEqual("Not Görüntüleme", browser.webBrowser.Document.Title);
            Field<Button>(browser, "turnForwardButton").PerformClick();
            browser = ShownBrowser(panel);
            Assert.AreEqual("OBYS Servisleri", browser.webBrowser.Document.Title);
        }
    }
}
