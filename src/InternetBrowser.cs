/*
 * A window wrapping a WebBrowser control that other code drives: it can log into a page by filling
 * its form, preload cookies, or show given HTML with a fixed stylesheet. Methods that touch the
 * loaded document first pump Windows messages with Application.DoEvents until the page reports
 * Complete. That keeps the UI responsive but blocks the caller. Closing by the user only hides the
 * form, so one instance can be shown again.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace TaldeNex
{
    public partial class InternetBrowser : Form
    {

        /// <summary>
        /// WinINet holds the cookies that the WebBrowser control sends, so cookies set here apply
        /// to its later requests to that URL.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName,
        string lpszCookieData);


        public InternetBrowser()
        {
            InitializeComponent();
            webBrowser.ScriptErrorsSuppressed = true;
        }

        public void setFormText(String text)
        {
            this.Text = text;
        }

        public void openSessionForEgeDers(string URL, string studentNumber, string password)
        {
            this.webBrowser.Navigate(URL);

            while (webBrowser.ReadyState != WebBrowserReadyState.Complete) Application.DoEvents();

            // A page without the "organization" field is left as loaded and nothing is filled in.
            if (webBrowser.Document.GetElementById("organization") == null) return;

            this.webBrowser.Document.GetElementById("organization").SetAttribute("value", "ogrenci");
            this.webBrowser.Document.GetElementById("username").InnerText = studentNumber;
            this.webBrowser.Document.GetElementById("password").InnerText = password;
            // Submits by clicking the first button element on the page, so the form is sent only
            // if that button is its login button.
            this.webBrowser.Document.GetElementsByTagName("button")[0].InvokeMember("click");

        }

        public void setCookiesForURL(String URL, Dictionary<String, String> cookies)
        {
            // Initializing cookies for the given URL
            foreach (var cookie in cookies)
                InternetSetCookie(URL, cookie.Key, cookie.Value);
        }

        public void navigateTo(String URL)
        {
            this.webBrowser.Navigate(URL);
        }

        private void InternetBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; the page is blanked first so the old
            // content is not shown when the form reopens. Other close reasons let the form close
            // normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.navigateTo("about:blank");
                this.Hide();
            }
        }


        // A link that would open a new window is handed to axBrowser_NewWindow with its address, which the
        // browser shows as its status text while the link is followed.
        private void webBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object postData = null;
            bool processed = false;
            axBrowser_NewWindow(webBrowser.StatusText, 0, null, ref postData, null, ref processed);
            // The handler below always sets Processed to true, so the new window is always
            // cancelled and the link loads in this control instead.
            e.Cancel = processed;
        }

        // Fixes clicking on a link not refreshing the pages content.
        private void axBrowser_NewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed)
        {
            Processed = true;
            webBrowser.Navigate(URL);
        }

        private void webBrowserGoBack(object sender, EventArgs e)
        {
            this.webBrowser.GoBack();
        }

        private void webBrowserGoForward(object sender, EventArgs e)
        {
            this.webBrowser.GoForward();
        }

        // This function scroll the webpage down to the announcements part of the screen.
        public void scrollDownToAnnouncement()
        {
            while (webBrowser.ReadyState != WebBrowserReadyState.Complete) Application.DoEvents();
            // Scrolls to a fixed vertical position of 1450 pixels once the page has finished
            // loading.
            this.webBrowser.Document.Window.ScrollTo(0, 1450);
        }

        // Sets a cool look for the announcements that are on the database.
        public String returnCSSToDisplayDatabaseAnnouncements()
        {
            return "<style> body { width: 100%;  font-family: \"Times New Roman\", Times, serif;} img, iframe { width: 80%; display: block; margin-left: auto; margin-right:auto; margin-top:7px; margin-bottom:7px}</style>";
        }

        // Sets the html content on the database to webbrowser for displaying.
        public void setBrowserContent(String htmlContent)
        {
            // Loading a blank page and waiting gives a Document with a Body to write into. The
            // style block is appended after the content, and its img and iframe rules center
            // embedded media at 80% width.
            this.webBrowser.Navigate("about:blank");
            while (webBrowser.ReadyState != WebBrowserReadyState.Complete) Application.DoEvents();
            HtmlDocument doc = webBrowser.Document;
            doc.Body.InnerHtml = htmlContent + this.returnCSSToDisplayDatabaseAnnouncements();
        }

        public void hideNavigationButtons()
        {
            this.turnBackButton.Visible = false;
            this.turnForwardButton.Visible = false;
        }

        public void showNavigationButtons()
        {
            this.turnBackButton.Visible = true;
            this.turnForwardButton.Visible = true;
        }

    }
}
