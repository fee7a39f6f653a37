/*
 * Tests the announcements a student sees: the library pictures that change in turn, the list read
 * from the announcements site, the database lists sorted by category, and announcements that
 * employees publish. Each test opens a student panel through StudentTests and reads its controls
 * by field name with the FormDriver helpers. Where a test needs an event, it sets the state first
 * (selecting an item) and then calls the panel's handler by name. Some tests add rows to the
 * database and depend on rows that earlier fixtures added, so the fixture order matters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    /// <summary>
    /// NUnit runs fixtures in ascending Order, so this one runs after BrowserTests (2) and
    /// EmployeeTests (3) and sees the database as they left it.
    /// </summary>
    [Order(5)]
    public class AnnouncementTests
    {
        /// <summary>
        /// Every form is closed after each test, so the next test's OpenForm and ShownBrowser calls
        /// find only windows it opened itself.
        /// </summary>
        [TearDown]
        public void CloseForms() => CloseAll();

        /// <summary>
        /// Returns the item texts in display order, so index 0 is the top row; the ordering asserts
        /// below depend on that.
        /// </summary>
        private static string[] Titles(StudentPanel panel, string list) =>
            Field<ListView>(panel, list).Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();

        /// <summary>
        /// Publishes one announcement through the employee screens. The OK answer is queued before
        /// the click because publishing shows a message box. CloseAll at the end lets the next
        /// Publish or Panel call start from a new Login window.
        /// </summary>
        private static void Publish(string identityNumber, string password, string title)
        {
            EmployeeTests.SignIn(identityNumber, password);
            Field<Button>(OpenForm<EmployeePanel>(), "newAnnouncementButton").PerformClick();
            var editor = OpenForm<EditAnnouncement>();
            Field<TextBox>(editor, "announcementTitleTextBox").Text = title;
            Field<RichTextBox>(editor, "announcementContentRichTextBox").Text = "<p>" + title + "</p>";
            AnswerMessageBox(DialogResult.OK);
            Field<Button>(editor, "publishAnnouncementButton").PerformClick();
            CloseAll();
        }

        [Test]
        public void LibraryPicturesAreShownInTurn()
        {
            var panel = StudentTests.Panel();
            var pictures = Field<PictureBox>(panel, "libraryAnnouncementsPictureBox");
            // The first picture is recognised by its width. The second wait passes as soon as the
            // PictureBox holds a different Image object, not only a different picture.
            WaitUntil(() => pictures.Image.Width == 527, "the first library picture");
            var first = pictures.Image;
            WaitUntil(() => pictures.Image != first, "the next library picture", 5);
        }

        [Test]
        public void EgeAnnouncementOpensItsPageScrolledToIt()
        {
            var panel = StudentTests.Panel();
            var list = Field<ListView>(panel, "announcementsListView");
            // The site's list must hold exactly three entries before item 1 can be checked against
            // the expected title.
            WaitUntil(() => list.Items.Count == 3, "the announcements site's list");
            Assert.AreEqual("Kariyer Günleri Başlıyor", list.Items[1].Text);
            // The item is selected first, and then the panel's handler is called directly by name
            // with the list as sender, in place of a real click.
            list.Items[1].Selected = true;
            Call(panel, "displayEgeAnnouncementContent", list, EventArgs.Empty);
            var browser = StudentTests.ShownBrowser(panel);
            Assert.AreEqual("Kariyer Günleri Başlıyor", browser.Text);
            // The URL and the body text together show that the browser loaded that announcement's
            // own page and not the list page.
            StringAssert.EndsWith("/m-kariyer-gunleri", browser.webBrowser.Url.AbsoluteUri);
            StringAssert.Contains("Kariyer günleri kongre merkezinde", browser.webBrowser.Document.Body.InnerText);
        }

        [Test]
        public void DatabaseListsHoldTheStudentsAnnouncementsAndShowThem()
        {
            var panel = StudentTests.Panel();
            var career = Titles(panel, "careerAnnouncementsListView");
            Assert.Less(Array.IndexOf(career, "Staj başvuruları"), Array.IndexOf(career, "Bitirme projesi konuları"));
            // Each DoesNotContain assertion names an announcement that exists in the database but
            // targets other students, so these checks show the lists are filtered, not only
            // filled.
            CollectionAssert.DoesNotContain(career, "Analiz II ek ders");
            CollectionAssert.Contains(Titles(panel, "facultyAnnouncementsListView"), "Mühendislik haftası");
            CollectionAssert.DoesNotContain(Titles(panel, "facultyAnnouncementsListView"), "Fen Fakültesi seminerleri");
            CollectionAssert.Contains(Titles(panel, "studentAffairsAnnouncementsListView"), "Ders kayıt takvimi");
            CollectionAssert.DoesNotContain(Titles(panel, "studentAffairsAnnouncementsListView"), "Staj başvuruları");

            var list = Field<ListView>(panel, "careerAnnouncementsListView");
            list.Items.Cast<ListViewItem>().Single(item => item.Text == "Staj başvuruları").Selected = true;
            Call(panel, "displayCareerAnnouncementContent", list, EventArgs.Empty);
            var browser = StudentTests.ShownBrowser(panel);
            Assert.AreEqual("Staj başvuruları", browser.Text);
            // The shown HTML is built as the title in h1, the date as dd/MM/yyyy in h5, and then
            // the stored content.
            StringAssert.StartsWith("<h1>Staj başvuruları</h1><h5>20/11/2026</h5><p>Yaz stajı başvuruları", browser.webBrowser.Document.Body.InnerHtml);
        }

        [Test]
        public void PublishedAnnouncementsReachTheirStudentsFirst()
        {
            // Three announcers each publish one announcement; their sign-in identities decide
            // which lists and which students each announcement reaches.
            Publish("11111111110", "bolum123", "Bölüm toplantısı");
            Publish("22222222220", "fakulte123", "Fakülte kurulu");
            Publish("33333333330", "ogrenci123", "Harç ödemeleri");

            // Index 0 checks that a new announcement is listed above the older ones in every
            // category.
            var panel = StudentTests.Panel("05170000001", "sifre1");
            Assert.AreEqual("Bölüm toplantısı", Titles(panel, "careerAnnouncementsListView")[0]);
            Assert.AreEqual("Fakülte kurulu", Titles(panel, "facultyAnnouncementsListView")[0]);
            Assert.AreEqual("Harç ödemeleri", Titles(panel, "studentAffairsAnnouncementsListView")[0]);
            CloseAll();

            // The second student gets only the student affairs announcement, so the other two must
            // be aimed at the first student's department and faculty.
            panel = StudentTests.Panel("05170000002", "sifre2");
            CollectionAssert.DoesNotContain(Titles(panel, "careerAnnouncementsListView"), "Bölüm toplantısı");
            CollectionAssert.DoesNotContain(Titles(panel, "facultyAnnouncementsListView"), "Fakülte kurulu");
            Assert.AreEqual("Harç ödemeleri", Titles(panel, "studentAffairsAnnouncementsListView")[0]);
        }
    }
}
