/*
 * Tests the employee side from login onward: the role label, the employee's own announcements in
 * the grid, publishing, editing, deleting and logout. Each test signs in through a real Login
 * window with SignIn, then drives EmployeePanel and EditAnnouncement by field name. It checks
 * results in the grid and, where rows are saved, directly through the Entity Framework context.
 * Some tests add database rows with AddAnnouncement first, and one test stops and restarts the
 * PostgreSQL server around a login.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using UniversityAnnouncementsClassLibrary;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    /// <summary>
    /// Runs after BrowserTests (2) and before AnnouncementTests (5), which then see the
    /// announcements published here.
    /// </summary>
    [Order(3)]
    public class EmployeeTests
    {
        [TearDown]
        public void CloseForms() => CloseAll();

        // Signs in at the Login window as an employee and waits for the answer.
        public static Login SignIn(string identityNumber, string password)
        {
            var login = new Login();
            login.Show();
            // Index 1 of the login type box is the employee login.
            Field<ComboBox>(login, "loginTypeComboBox").SelectedIndex = 1;
            Field<TextBox>(login, "userIDTextBox").Text = identityNumber;
            Field<TextBox>(login, "userPasswordTextBox").Text = password;
            Field<Button>(login, "loginButton").PerformClick();
            // Waits until the login button is enabled again, which this helper treats as the end
            // of the login attempt, whether it succeeded or failed.
            WaitUntil(() => Field<Button>(login, "loginButton").Enabled, "the login answer");
            return login;
        }

        [Test]
        public void EmployeeLoginOpensThePanelWithRoleAndOwnAnnouncementsNewestFirst()
        {
            var login = SignIn("11111111110", "bolum123");
            var panel = OpenForm<EmployeePanel>();
            Assert.IsNotNull(panel);
            Assert.IsFalse(login.Visible);
            Assert.AreEqual("Ayşe", Field<Label>(panel, "firstNameLabel").Text);
            Assert.AreEqual("Bilgisayar Mühendisliği", Field<Label>(panel, "EmployeeField").Text);
            var grid = Field<DataGridView>(panel, "announcementsDataGridView");
            // The grid lists only this employee's announcements, newest first; the row dated
            // 20/11/2026 comes before the older one.
            CollectionAssert.AreEqual(new[] { "Staj başvuruları", "Bitirme projesi konuları" },
                grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["announcementTitle"].Value).ToArray());
            Assert.AreEqual("20/11/2026", grid.Rows[0].Cells["announcementDate"].Value);
        }

        [Test]
        public void WrongPasswordShowsTheRedMark()
        {
            var login = SignIn("11111111110", "yanlis");
            // A failed login keeps the Login window in use, shows the mark and opens no panel.
            Assert.IsTrue(Field<PictureBox>(login, "incorrectLoginInformationPicture").Visible);
            Assert.IsNull(OpenForm<EmployeePanel>());
        }

        // An announcement of the given announcer, put in the database for a test to change.
        private static void AddAnnouncement(long announcer, string title, DateTime date)
        {
            // Writes the row directly through the context and not through the screens, so the test
            // can then edit or delete it from the grid.
            using (var db = new UniversityAnnouncementsClassLibrary.OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3())
            {
                db.DUYURUs.Add(new UniversityAnnouncementsClassLibrary.DUYURU { Duyuru_basligi = title, Duyuru_icerigi = "<p>" + title + "</p>", Duyuru_tarihi = date, Kimlik_numarasi = announcer });
                db.SaveChanges();
            }
        }

        private static DataGridView Grid(EmployeePanel panel) => Field<DataGridView>(panel, "announcementsDataGridView");

        private static string[] Titles(EmployeePanel panel) =>
            Grid(panel).Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["announcementTitle"].Value).ToArray();

        // Clicks the grid's button of the given column on the row with the given title, as CellContentClick reports it.
        private static void ClickCell(EmployeePanel panel, string column, string title)
        {
            // Single throws when no row or more than one row has the title, so the titles used in
            // these tests must be unique in the grid.
            var row = Grid(panel).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["announcementTitle"].Value == title);
            // The column is looked up by name to get its index, and the panel's CellContentClick
            // handler is called directly with those coordinates.
            Call(panel, "announcementsDataGridView_CellContentClick", Grid(panel), new DataGridViewCellEventArgs(Grid(panel).Columns[column].Index, row.Index));
        }

        // Fills the open editor and presses "Paylaş"; the success message is answered and the editor closes.
        private static string Publish(EditAnnouncement editor, string title, string content)
        {
            Field<TextBox>(editor, "announcementTitleTextBox").Text = title;
            Field<RichTextBox>(editor, "announcementContentRichTextBox").Text = content;
            // AnswerMessageBox is set up before the click because the message box appears during
            // PerformClick; the function it returns gives the shown text afterwards.
            var message = AnswerMessageBox(DialogResult.OK);
            Field<Button>(editor, "publishAnnouncementButton").PerformClick();
            // Either outcome, disposed or only hidden, counts as the editor being closed.
            WaitUntil(() => editor.IsDisposed || !editor.Visible, "the editor to close");
            return message();
        }

        [Test]
        public void RoleFieldFollowsFacultyAndStudentAffairsAnnouncers()
        {
            SignIn("22222222220", "fakulte123");
            // The role label shows the faculty name for a faculty announcer and "Öğrenci İşleri"
            // for student affairs.
            Assert.AreEqual("Mühendislik Fakültesi", Field<Label>(OpenForm<EmployeePanel>(), "EmployeeField").Text);
            CloseAll();
            SignIn("33333333330", "ogrenci123");
            Assert.AreEqual("Öğrenci İşleri", Field<Label>(OpenForm<EmployeePanel>(), "EmployeeField").Text);
            CollectionAssert.Contains(Titles(OpenForm<EmployeePanel>()), "Ders kayıt takvimi");
        }

        [Test]
        public void UnreachableDatabaseShowsTheMessage()
        {
            // The root is five folders above the test directory; the finally block uses it to find
            // the services script.
            var root = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../.."));
            // The folder names are sorted as strings and the last one is taken to find pg_ctl.
            var pgctl = Directory.GetDirectories("/usr/lib/postgresql").OrderBy(dir => dir).Last() + "/bin/pg_ctl";
            // Stops the database server in fast mode and waits for it to stop, so the login below
            // cannot reach the database.
            Process.Start("su", "postgres -c \"" + pgctl + " -D /tmp/taldenex-pg -m fast -w stop\"").WaitForExit();
            try
            {
                var message = AnswerMessageBox(DialogResult.OK);
                var login = SignIn("11111111110", "bolum123");
                // The message box answer was queued before SignIn because the error message
                // appears during the login click.
                StringAssert.StartsWith("Uygulamanın DUYURU veritabana erişim", message());
                Assert.IsNull(OpenForm<EmployeePanel>());
            }
            finally
            {
                // Restarting the services in finally brings the database back even when an
                // assertion fails, so later tests can run.
                Process.Start("bash", Path.Combine(root, "stubs/services.sh")).WaitForExit();
            }
        }

        [Test]
        public void PublishedAnnouncementIsSavedWithItsTargetsAndListedFirst()
        {
            SignIn("55555555550", "bolum456");
            var panel = OpenForm<EmployeePanel>();
            Field<Button>(panel, "newAnnouncementButton").PerformClick();
            var editor = OpenForm<EditAnnouncement>();
            Assert.AreEqual("Yeni Duyuru Paylaş", editor.Text);
            // The success message text is what tells a new announcement apart from an edit, which
            // shows "güncellendi".
            Assert.AreEqual("Duyuru başarıyla paylaşıldı!", Publish(editor, "Vize programı", "<p>Vize programı açıklandı.</p>"));
            Assert.AreEqual("Vize programı", Titles(panel)[0]);

            using (var db = new UniversityAnnouncementsClassLibrary.OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3())
            {
                var saved = db.DUYURUs.Single(d => d.Duyuru_basligi == "Vize programı");
                // The saved row records the signed-in employee as its announcer.
                Assert.AreEqual(55555555550, saved.Kimlik_numarasi);
                var targets = db.YONELIKs.Where(y => y.Duyuru_id == saved.Duyuru_id).ToList();
                // A department announcer's announcement gets exactly one target row, with the
                // department filled in and no faculty.
                Assert.AreEqual("Matematik", targets.Single().Bolum_ismi);
                Assert.IsNull(targets.Single().Fakulte_ismi);
            }
        }

        [Test]
        public void StudentAffairsAndFacultyAnnouncementsAreAimedByRole()
        {
            // The same flow runs for a student affairs announcer and a faculty announcer, and only
            // the saved target rows are compared afterwards.
            foreach (var (id, password) in new[] { ("33333333330", "ogrenci123"), ("66666666660", "fakulte456") })
            {
                SignIn(id, password);
                Field<Button>(OpenForm<EmployeePanel>(), "newAnnouncementButton").PerformClick();
                Publish(OpenForm<EditAnnouncement>(), "Duyuru " + id, "<p>İçerik</p>");
                CloseAll();
            }
            using (var db = new UniversityAnnouncementsClassLibrary.OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3())
            {
                var studentAffairs = db.DUYURUs.Single(d => d.Duyuru_basligi == "Duyuru 33333333330").Duyuru_id;
                // AreEquivalent ignores order but counts duplicates, so the student affairs
                // announcement needs exactly one target row for each department.
                CollectionAssert.AreEquivalent(db.BOLUMs.Select(b => b.Bolum_ismi).ToList(),
                    db.YONELIKs.Where(y => y.Duyuru_id == studentAffairs).Select(y => y.Bolum_ismi).ToList());
                var faculty = db.DUYURUs.Single(d => d.Duyuru_basligi == "Duyuru 66666666660").Duyuru_id;
                Assert.AreEqual("Fen Fakültesi", db.YONELIKs.Single(y => y.Duyuru_id == faculty).Fakulte_ismi);
            }
        }

        [Test]
        public void EditOpensTheAnnouncementFilledInAndSavesTheChange()
        {
            // The time of 10:00 lets the later check show that only the date is carried into the
            // editor's picker.
            AddAnnouncement(22222222220, "Seminer salonu", new DateTime(2026, 12, 3, 10, 0, 0));
            SignIn("22222222220", "fakulte123");
            var panel = OpenForm<EmployeePanel>();
            // On a machine that writes the month first, the grid's "03/12/2026" still reads as 3 December.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // The culture is changed only around the click that opens the editor, and the finally
            // block restores it even if the click throws.
            try { ClickCell(panel, "announcementEdit", "Seminer salonu"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            var editor = OpenForm<EditAnnouncement>();
            Assert.AreEqual("Duyuru Düzenle & Paylaş", editor.Text);
            Assert.AreEqual("Seminer salonu", Field<TextBox>(editor, "announcementTitleTextBox").Text);
            Assert.AreEqual(new DateTime(2026, 12, 3), Field<DateTimePicker>(editor, "announcementDateTimePicker").Value.Date);
            StringAssert.Contains("<p>Seminer salonu</p>", Field<WebBrowser>(editor, "announcementContentWebBrowserDisplayer").Document.Body.InnerHtml);

            // Saving the edit replaces the row's title and content in the grid instead of adding a
            // new row, so the old title disappears.
            Assert.AreEqual("Duyuru başarıyla güncellendi!", Publish(editor, "Seminer salonu değişti", "<p>Seminer B salonunda.</p>"));
            var row = Grid(panel).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["announcementTitle"].Value == "Seminer salonu değişti");
            Assert.AreEqual("<p>Seminer B salonunda.</p>", row.Cells["announcementContent"].Value);
            CollectionAssert.DoesNotContain(Titles(panel), "Seminer salonu");
        }

        [Test]
        public void DeleteRemovesTheAnnouncementOnlyAfterYes()
        {
            AddAnnouncement(66666666660, "Eski seminer", new DateTime(2026, 9, 1));
            SignIn("66666666660", "fakulte456");
            var panel = OpenForm<EmployeePanel>();
            // Answering No must leave both the grid row and the database row in place; the same
            // click answered Yes removes both.
            AnswerMessageBox(DialogResult.No);
            ClickCell(panel, "announcementDelete", "Eski seminer");
            CollectionAssert.Contains(Titles(panel), "Eski seminer");

            AnswerMessageBox(DialogResult.Yes);
            ClickCell(panel, "announcementDelete", "Eski seminer");
            CollectionAssert.DoesNotContain(Titles(panel), "Eski seminer");
            using (var db = new UniversityAnnouncementsClassLibrary.OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3())
                Assert.IsNull(db.DUYURUs.FirstOrDefault(d => d.Duyuru_basligi == "Eski seminer"));
        }

        [Test]
        public void LogoutReturnsToTheLoginWindow()
        {
            // After logout the same Login window is shown again, with the ID box back to its "TC
            // Kimlik Numarası" text, and no panel stays open.
            var login = SignIn("11111111110", "bolum123");
            Field<Button>(OpenForm<EmployeePanel>(), "logoutButton").PerformClick();
            Assert.IsTrue(login.Visible);
            Assert.IsNull(OpenForm<EmployeePanel>());
            Assert.AreEqual("TC Kimlik Numarası", Field<TextBox>(login, "userIDTextBox").Text);
        }
    }
}
