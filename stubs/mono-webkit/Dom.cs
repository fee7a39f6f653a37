// Stand-in browser engine: the page's document, elements and window, over HtmlAgilityPack's parsed HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;
using static Mono.WebKit.WebBrowser;

namespace Mono.WebKit
{
    // What documents and elements share as nodes.
    internal abstract class Node : INode
    {
        public abstract IDocument Owner { get; }
        public abstract string LocalName { get; }
        public abstract NodeType Type { get; }
        public IAttributeCollection Attributes => throw Unsupported();
        public INodeList ChildNodes => throw Unsupported();
        public INode FirstChild => throw Unsupported();
        public INode LastChild => throw Unsupported();
        public INode Next => throw Unsupported();
        public INode Parent => throw Unsupported();
        public INode Previous => throw Unsupported();
        public string Value { get => throw Unsupported(); set => throw Unsupported(); }
        public IntPtr AccessibleObject => IntPtr.Zero;
        public INode InsertBefore(INode child, INode refChild) => throw Unsupported();
        public INode ReplaceChild(INode child, INode oldChild) => throw Unsupported();
        public INode RemoveChild(INode child) => throw Unsupported();
        public INode AppendChild(INode child) => throw Unsupported();
        public void FireEvent(string eventName) => throw Unsupported();
        /// <summary>
        /// Handlers are dropped, and the events below accept handlers but never raise them, so no
        /// page event ever fires, unlike in a browser engine.
        /// </summary>
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public event NodeEventHandler Click { add { } remove { } }
        public event NodeEventHandler DoubleClick { add { } remove { } }
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseOver { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event NodeEventHandler OnFocus { add { } remove { } }
        public event NodeEventHandler OnBlur { add { } remove { } }
    }

    internal sealed class Document : Node, IDocument
    {
        static Document()
        {
            // A form holds its fields, as in a browser.
            HtmlNode.ElementsFlags.Remove("form");
        }

        private readonly HtmlDocument html = new HtmlDocument();
        private readonly Dictionary<HtmlNode, Element> elements = new Dictionary<HtmlNode, Element>();
        internal readonly WebBrowser Browser;
        // The element whose Owner was asked last: Mono's HtmlElement.InvokeMember asks the element for its
        // document and then runs "click()" there.
        internal Element ScriptTarget;

        public Document(WebBrowser browser, string url, string page)
        {
            Browser = browser;
            Url = url;
            html.LoadHtml(page);
            if (html.DocumentNode.SelectSingleNode("//body") == null)
                html.LoadHtml("<html><head></head><body>" + page + "</body></html>");
            Window = new Window(this);
        }

        internal Element Wrap(HtmlNode node)
        {
            if (node == null)
                return null;
            if (!elements.TryGetValue(node, out var element))
                elements[node] = element = new Element(this, node);
            return element;
        }

        internal ElementCollection Collect(IEnumerable<HtmlNode> nodes) => new ElementCollection(nodes.Select(Wrap));

        public string Url { get; }
        public IWindow Window { get; }
        public IElement Body => Wrap(html.DocumentNode.SelectSingleNode("//body"));
        public IElement DocumentElement => Wrap(html.DocumentNode.SelectSingleNode("//html"));
        public string Title { get => HtmlEntity.DeEntitize(html.DocumentNode.SelectSingleNode("//title")?.InnerText ?? ""); set => throw Unsupported(); }
        public IElement GetElementById(string id) => Wrap(html.DocumentNode.Descendants().FirstOrDefault(node => node.Id == id));
        public IElementCollection GetElementsByTagName(string name) => Collect(html.DocumentNode.Descendants(name.ToLowerInvariant()));
        public IElementCollection Forms => GetElementsByTagName("form");
        public IElementCollection Images => GetElementsByTagName("img");
        public IElementCollection Links => Collect(html.DocumentNode.Descendants("a").Where(node => node.Attributes["href"] != null));

        /// <summary>
        /// Runs no JavaScript. Only a script containing click() is honoured, by following the
        /// element last asked for its Owner, and any other script throws, where a browser engine
        /// would run it.
        /// </summary>
        public string InvokeScript(string script)
        {
            if (script.Contains("click()") && ScriptTarget != null)
            {
                ScriptTarget.Follow();
                return "";
            }
            throw Unsupported();
        }

        // The page's text; links and buttons are listed with their place in it.
        internal string Text(List<Tuple<int, int, Element>> links)
        {
            var text = new StringBuilder();
            Append(html.DocumentNode.SelectSingleNode("//body"), text, links);
            return text.ToString();
        }

        private static readonly HashSet<string> Blocks = new HashSet<string> { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "tr", "table", "form", "section", "header", "footer", "nav", "article", "main" };

        private void Append(HtmlNode node, StringBuilder text, List<Tuple<int, int, Element>> links)
        {
            if (node.NodeType == HtmlNodeType.Text)
            {
                var words = Regex.Replace(HtmlEntity.DeEntitize(node.InnerText), @"\s+", " ");
                if (text.Length == 0 || char.IsWhiteSpace(text[text.Length - 1]))
                    words = words.TrimStart();
                text.Append(words);
                return;
            }
            if (node.NodeType != HtmlNodeType.Element || node.Name == "script" || node.Name == "style" || node.Name == "head")
                return;
            var type = node.GetAttributeValue("type", "text").ToLowerInvariant();
            var start = text.Length;
            var block = Blocks.Contains(node.Name);
            if (block)
                NewLine(text);
            switch (node.Name)
            {
                case "br":
                    text.Append('\n');
                    break;
                case "img":
                    text.Append("[resim] ");
                    break;
                case "input" when type == "hidden":
                    break;
                case "input" when type == "submit" || type == "button":
                    text.Append("[" + node.GetAttributeValue("value", "Gönder") + "]");
                    links.Add(Tuple.Create(start, text.Length - start, Wrap(node)));
                    break;
                case "input":
                    var value = node.GetAttributeValue("value", "");
                    text.Append("[" + (type == "password" ? new string('*', value.Length) : value) + "] ");
                    break;
                default:
                    foreach (var child in node.ChildNodes)
                        Append(child, text, links);
                    if (node.Name == "button" || node.Name == "a" && node.Attributes["href"] != null)
                        links.Add(Tuple.Create(start, text.Length - start, Wrap(node)));
                    if (node.Name == "td" || node.Name == "th")
                        text.Append("   ");
                    break;
            }
            if (block)
                NewLine(text);
        }

        private static void NewLine(StringBuilder text)
        {
            if (text.Length > 0 && text[text.Length - 1] != '\n')
                text.Append('\n');
        }

        public override IDocument Owner => this;
        public override string LocalName => "#document";
        public override NodeType Type => NodeType.Document;
        public IAttribute CreateAttribute(string name) => throw Unsupported();
        public IElement CreateElement(string tagName) => throw Unsupported();
        public IElement GetElement(int x, int y) => throw Unsupported();
        public void Write(string text) => throw Unsupported();
        public IElement Active => throw Unsupported();
        public string ActiveLinkColor { get => throw Unsupported(); set => throw Unsupported(); }
        public IElementCollection Anchors => throw Unsupported();
        public IElementCollection Applets => throw Unsupported();
        public string Background { get => throw Unsupported(); set => throw Unsupported(); }
        public string BackColor { get => throw Unsupported(); set => throw Unsupported(); }
        /// <summary>
        /// Always reports UTF-8 whatever the page declares, where a browser gives the encoding the
        /// page was read with.
        /// </summary>
        public string Charset { get => "UTF-8"; set => throw Unsupported(); }
        public string Cookie { get => throw Unsupported(); set => throw Unsupported(); }
        public IDocumentType DocType => throw Unsupported();
        public string Domain => new Uri(Url).Host;
        public string ForeColor { get => throw Unsupported(); set => throw Unsupported(); }
        public IDOMImplementation Implementation => throw Unsupported();
        public string LinkColor { get => throw Unsupported(); set => throw Unsupported(); }
        public IStylesheetList Stylesheets => throw Unsupported();
        public string VisitedLinkColor { get => throw Unsupported(); set => throw Unsupported(); }
        public event EventHandler LoadStopped { add { } remove { } }
    }

    internal sealed class Element : Node, IElement
    {
        private readonly Document document;
        internal readonly HtmlNode Node;

        public Element(Document document, HtmlNode node)
        {
            this.document = document;
            Node = node;
        }

        public override IDocument Owner
        {
            get
            {
                document.ScriptTarget = this;
                return document;
            }
        }

        private bool IsField => Node.Name == "input" || Node.Name == "textarea";

        // A link is followed (a new-window link through the control), a button submits its form.
        internal void Follow()
        {
            var type = Node.GetAttributeValue("type", "submit").ToLowerInvariant();
            if (Node.Name == "a" && Node.Attributes["href"] != null)
            {
                var url = new Uri(new Uri(document.Url), Node.GetAttributeValue("href", "")).AbsoluteUri;
                if (Node.GetAttributeValue("target", "") == "_blank")
                    document.Browser.OpenNewWindow(url);
                else
                    document.Browser.Open(url, null, true);
            }
            else if ((Node.Name == "button" || Node.Name == "input") && type == "submit")
            {
                var form = Node.Ancestors("form").FirstOrDefault();
                if (form != null)
                    Submit(form);
            }
        }

        // Sends the form's named fields, by its method, to its action.
        private void Submit(HtmlNode form)
        {
            // A textarea is sent with its value attribute rather than its text. Select fields are
            // left out, and checkboxes and radios are sent whether checked or not, unlike a
            // browser's form submission, which sends the chosen option and only checked boxes.
            var fields = form.Descendants().Where(node => (node.Name == "input" || node.Name == "textarea") && node.Attributes["name"] != null
                && node.GetAttributeValue("type", "text") != "submit" && node.GetAttributeValue("type", "text") != "button");
            var data = string.Join("&", fields.Select(node => WebUtility.UrlEncode(node.GetAttributeValue("name", "")) + "=" + WebUtility.UrlEncode(document.Wrap(node).InnerText)));
            var action = new Uri(new Uri(document.Url), form.GetAttributeValue("action", document.Url)).AbsoluteUri;
            if (form.GetAttributeValue("method", "get").ToLowerInvariant() == "post")
                document.Browser.Open(action, data, true);
            else
                document.Browser.Open(action.Split('?')[0] + "?" + data, null, true);
        }

        public string GetAttribute(string name) => Node.GetAttributeValue(name, null);
        public bool HasAttribute(string name) => Node.Attributes[name] != null;

        public void SetAttribute(string name, string value)
        {
            Node.SetAttributeValue(name, value);
            document.Browser.Redraw();
        }

        public string InnerText
        {
            // A field's InnerText here is its value attribute, whereas in a browser DOM an input's
            // inner text is empty and its value is a separate property.
            get => IsField ? Node.GetAttributeValue("value", "") : HtmlEntity.DeEntitize(Node.InnerText);
            set
            {
                if (IsField)
                    Node.SetAttributeValue("value", value);
                else
                    Node.InnerHtml = WebUtility.HtmlEncode(value);
                document.Browser.Redraw();
            }
        }

        public string InnerHTML
        {
            get => Node.InnerHtml;
            set
            {
                Node.InnerHtml = value;
                document.Browser.Redraw();
            }
        }

        public string OuterHTML { get => Node.OuterHtml; set => throw Unsupported(); }
        public string TagName => Node.Name.ToUpperInvariant();
        public override string LocalName => Node.Name;
        public override NodeType Type => NodeType.Element;
        public IElementCollection GetElementsByTagName(string name) => document.Collect(Node.Descendants(name.ToLowerInvariant()));
        public IElementCollection All => document.Collect(Node.Descendants().Where(node => node.NodeType == HtmlNodeType.Element));
        public IElementCollection Children => document.Collect(Node.ChildNodes.Where(node => node.NodeType == HtmlNodeType.Element));
        public IElement AppendChild(IElement child) => throw Unsupported();
        public void Blur() { }
        public void Focus() { }
        public void ScrollIntoView(bool alignWithTop) { }
        public int ClientWidth => throw Unsupported();
        public int ClientHeight => throw Unsupported();
        public int ScrollHeight => throw Unsupported();
        public int ScrollWidth => throw Unsupported();
        public int ScrollLeft { get => throw Unsupported(); set => throw Unsupported(); }
        public int ScrollTop { get => throw Unsupported(); set => throw Unsupported(); }
        public int OffsetHeight => throw Unsupported();
        public int OffsetWidth => throw Unsupported();
        public int OffsetLeft => throw Unsupported();
        public int OffsetTop => throw Unsupported();
        public IElement OffsetParent => throw Unsupported();
        public string OuterText { get => throw Unsupported(); set => throw Unsupported(); }
        public string Style { get => Node.GetAttributeValue("style", ""); set => throw Unsupported(); }
        public int TabIndex { get => throw Unsupported(); set => throw Unsupported(); }
        public bool Disabled { get => Node.Attributes["disabled"] != null; set => throw Unsupported(); }
        public Stream ContentStream => throw Unsupported();
    }

    internal sealed class ElementCollection : List<IElement>, IElementCollection
    {
        public ElementCollection(IEnumerable<IElement> elements) : base(elements) { }

        INode INodeList.this[int index] { get => this[index]; set => throw Unsupported(); }
    }

    internal sealed class Window : IWindow
    {
        private readonly Document document;

        public Window(Document document)
        {
            this.document = document;
        }

        public IDocument Document => document;
        public void ScrollTo(int x, int y) => document.Browser.ScrollTo(x, y);
        public void Focus() { }
        public void Open(string url) => document.Browser.Open(url, null, true);
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public IWindowCollection Frames => throw Unsupported();
        public string Name { get => ""; set => throw Unsupported(); }
        public IWindow Parent => throw Unsupported();
        public string StatusText => throw Unsupported();
        public IWindow Top => this;
        public IHistory History => throw Unsupported();
        public event EventHandler Load { add { } remove { } }
        public event EventHandler Unload { add { } remove { } }
        public event EventHandler OnFocus { add { } remove { } }
        public event EventHandler OnBlur { add { } remove { } }
        public event EventHandler Error { add { } remove { } }
        public event EventHandler Scroll { add { } remove { } }
    }
}
