// Stand-in browser engine for Mono's WebBrowser control, which has no engine on these machines. Mono loads it
// when MONO_BROWSER_ENGINE=webkit. It fetches pages over HTTP with the cookies of the WinINet stand-in, keeps
// the page as a document (parsed by HtmlAgilityPack) whose elements can be found, read and changed, submits
// forms, walks the history and shows the page's text, with its links and buttons above it, inside the control.
// It runs no scripts and draws no layout; members that the program doesn't reach throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        [DllImport("wininet.dll", EntryPoint = "InternetGetCookie", CharSet = CharSet.Ansi)]
        private static extern bool InternetGetCookie(string url, string name, StringBuilder data, ref int size);

        [DllImport("wininet.dll", EntryPoint = "InternetSetCookie", CharSet = CharSet.Ansi)]
        private static extern bool InternetSetCookie(string url, string name, string data);

        internal static System.Exception Unsupported() => new NotSupportedException("The browser engine stand-in does not do this.");

        private Control host;
        private Panel view;
        private Label text;
        private FlowLayoutPanel links;
        private Document document;
        private readonly List<string> history = new List<string>();
        private int position = -1;

        public bool Load(IntPtr handle, int width, int height)
        {
            host = Control.FromHandle(handle);
            view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            text = new Label { AutoSize = true, Location = new Point(8, 8), MaximumSize = new Size(Math.Max(width - 32, 200), 0) };
            links = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, BackColor = Color.White };
            view.Controls.Add(text);
            host.Controls.Add(view);
            host.Controls.Add(links);
            return true;
        }

        public bool Initialized => host != null;
        public IWindow Window => document?.Window;
        public IDocument Document => document;
        public INavigation Navigation => this;
        public bool Offline { get; set; }

        public void Resize(int width, int height)
        {
            if (text != null)
                text.MaximumSize = new Size(Math.Max(width - 32, 200), 0);
        }

        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Render(byte[] data) => throw Unsupported();
        public void Render(string html) => throw Unsupported();
        public void Render(string html, string uri, string contentType) => throw Unsupported();
        public void ExecuteScript(string script) => throw Unsupported();

        // Navigation: a load starts inside the call; the page arrives later on the UI thread.
        public void Go(string url) => Go(url, LoadFlags.None);
        /// <summary>
        /// The load flags are ignored here, so every address is fetched the same way, whereas a
        /// real engine passes them on to its load.
        /// </summary>
        public void Go(string url, LoadFlags flags) => Open(url, null, true);

        public bool Back()
        {
            if (!CanGoBack)
                return false;
            Open(history[--position], null, false);
            return true;
        }

        public bool Forward()
        {
            if (!CanGoForward)
                return false;
            Open(history[++position], null, false);
            return true;
        }

        public bool CanGoBack => position > 0;
        public bool CanGoForward => position < history.Count - 1;
        public int HistoryCount => history.Count;
        public void Reload() => Open(history[position], null, false);
        /// <summary>
        /// The reload option is ignored here and every reload fetches the page again, unlike a real
        /// engine, which can reload from its cache.
        /// </summary>
        public void Reload(ReloadOption option) => Reload();
        public void Home() => throw Unsupported();
        /// <summary>
        /// Stop does nothing here, so a fetch already under way still finishes and is shown,
        /// whereas a real engine cancels the load in progress.
        /// </summary>
        public void Stop() { }
        public void Go(int offset) => throw Unsupported();
        public void Go(int offset, bool relative) => throw Unsupported();

        // Loads the address (posting the form data when there is some), then shows the answer as the document.
        internal void Open(string url, string formData, bool record)
        {
            if (!url.StartsWith("about:", StringComparison.Ordinal))
                url = new Uri(url).AbsoluteUri;
            if (record)
            {
                history.RemoveRange(position + 1, history.Count - position - 1);
                history.Add(url);
                position = history.Count - 1;
            }
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            Task.Run(() => url.StartsWith("about:", StringComparison.Ordinal) ? "" : Fetch(url, formData)).ContinueWith(page =>
                host.BeginInvoke((Action)(() => Show(url, page.Exception == null ? page.Result : "<p>Sayfa açılamadı: " + WebUtility.HtmlEncode(page.Exception.InnerException.Message) + "</p>"))));
        }

        private static string Fetch(string url, string formData)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            var cookies = new StringBuilder(4096);
            int size = cookies.Capacity;
            if (InternetGetCookie(url, null, cookies, ref size))
                request.Headers.Add(HttpRequestHeader.Cookie, cookies.ToString());
            if (formData != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (var body = request.GetRequestStream())
                {
                    var bytes = Encoding.UTF8.GetBytes(formData);
                    body.Write(bytes, 0, bytes.Length);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            {
                foreach (var setCookie in response.Headers.GetValues("Set-Cookie") ?? new string[0])
                    InternetSetCookie(response.ResponseUri.AbsoluteUri, null, setCookie);
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }

        private void Show(string url, string html)
        {
            document = new Document(this, url, html);
            Redraw();
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(1, 1));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        // Shows the page's text, and its links and buttons above it.
        internal void Redraw()
        {
            var found = new List<Tuple<int, int, Element>>();
            text.Text = document.Text(found);
            links.Controls.Clear();
            foreach (var link in found.Where(link => link.Item2 > 0))
            {
                var label = new LinkLabel { AutoSize = true, Text = text.Text.Substring(link.Item1, link.Item2).Trim() };
                label.LinkClicked += (sender, e) => link.Item3.Follow();
                links.Controls.Add(label);
            }
            view.AutoScrollPosition = Point.Empty;
        }

        internal void ScrollTo(int x, int y)
        {
            view.AutoScrollPosition = new Point(x, y);
        }

        // A link that asks for a new window: the address is shown as the status text, then the control is asked
        // for the new window. This engine makes no windows of its own, so a link the control doesn't take stays
        // unopened.
        internal void OpenNewWindow(string url)
        {
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(url, 0));
            CreateNewWindow?.Invoke(this, new CreateNewWindowEventArgs(false));
        }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event CreateNewWindowEventHandler CreateNewWindow;
        /// <summary>
        /// These DOM events accept handlers but drop them, so they never fire here, unlike a real
        /// engine, which raises them for the page's elements.
        /// </summary>
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event AlertEventHandler Alert { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }
    }
}
