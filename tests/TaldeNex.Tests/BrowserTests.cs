/*
 * Tests the InternetBrowser window and the editor preview: the HTML set as browser content, a
 * signed-in session that ends on the library page, and the preview HTML built from the editor's
 * title, date and content fields. Each test checks the result through the WebBrowser's Document.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    /// <summary>
    /// Runs second among the ordered fixtures.
    /// </summary>
    [Order(2)]
    public class BrowserTests
    {
        [TearDown]
        public void CloseForms() => CloseAll();

        [Test]
        public void BrowserContentIsTheGivenHtmlFollowedByTheStyle()
        {
            var browser = new InternetBrowser();
            browser.setBrowserContent("<h1>Başlık</h1><p>İçerik</p>");
            // The given HTML is kept unchanged and a style element is appended after it.
            StringAssert.StartsWith("<h1>Başlık</h1><p>İçerik</p><style>", browser.webBrowser.Document.Body.InnerHtml);
            StringAssert.Contains("İçerik", browser.webBrowser.Document.Body.InnerText);
        }

        [Test]
        public void EgeDersSessionLeavesAPageWithoutItsLoginFormAsLoaded()
        {
            var browser = new InternetBrowser();
            // The library address is read from the test configuration's LIBRARY_URL setting. The
            // test expects the browser to be fully loaded when the call returns and to show the
            // library page's title.
            browser.openSessionForEgeDers(System.Configuration.ConfigurationManager.AppSettings["LIBRARY_URL"], "05170000001", "sifre1");
            Assert.AreEqual(WebBrowserReadyState.Complete, browser.webBrowser.ReadyState);
            Assert.AreEqual("Kütüphane", browser.webBrowser.Document.Title);
        }

        [Test]
        public void EditorPreviewShowsTitleDateAndContent()
        {
            var editor = new EditAnnouncement("11111111110", "Career", "Bilgisayar Mühendisliği", "1", "Eski başlık", "<p>Eski içerik</p>", new DateTime(2026, 10, 5));
            editor.Show();
            Field<TextBox>(editor, "announcementTitleTextBox").Text = "Yeni başlık";
            Field<RichTextBox>(editor, "announcementContentRichTextBox").Text = "<p>Yeni içerik</p>";
            Field<Button>(editor, "displayAnnouncementContentButton").PerformClick();
            var body = Field<WebBrowser>(editor, "announcementContentWebBrowserDisplayer").Document.Body.InnerHtml;
            // The date comes from the constructor's DateTime (5 October 2026), formatted day
            // first, because the test changes only the title and the content.
            StringAssert.StartsWith("<h1>Yeni başlık</h1><h5>05/10/2026</h5><p>Yeni içerik</p>", body);
        }
    }
}
