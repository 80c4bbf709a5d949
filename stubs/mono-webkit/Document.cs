// Stand-in for the WebBrowser's engine: one in-memory document per browser, cleared in place on
// each new page, so the HtmlDocument that Mono hands out stays valid. It does not render.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Document : Node, IDocument
    {
        private readonly StringBuilder written = new StringBuilder();
        private HtmlDocument html;
        internal int Width;

        public event EventHandler LoadStopped;

        public Document()
        {
            Clear();
        }

        internal void Clear()
        {
            written.Length = 0;
            Parse();
        }

        /// <summary>Appends to the page and parses it again.</summary>
        public void Write(string text)
        {
            written.Append(text);
            Parse();
        }

        /// <summary>Parses what was written; a page without a body gets html, head and body.</summary>
        private void Parse()
        {
            html = new HtmlDocument();
            html.LoadHtml(written.ToString());
            if (html.DocumentNode.SelectSingleNode("//body") == null)
                html.LoadHtml("<html><head></head><body>" + written + "</body></html>");
        }

        /// <summary>The classes that the page's style sheets hide.</summary>
        internal HashSet<string> HiddenClasses()
        {
            string styles = string.Concat(html.DocumentNode.Descendants("style").Select(s => s.InnerText));
            return new HashSet<string>(Regex.Matches(styles, @"\.([\w-]+)\s*\{[^}]*visibility:\s*hidden")
                .Cast<Match>().Select(m => m.Groups[1].Value));
        }

        private IElement Wrap(HtmlNode node)
        {
            return node == null ? null : new Element(this, node);
        }

        public IElement GetElementById(string id)
        {
            return Wrap(html.DocumentNode.Descendants().FirstOrDefault(n => n.GetAttributeValue("id", null) == id));
        }

        public IElementCollection GetElementsByTagName(string tagName)
        {
            return new ElementList(this, html.DocumentNode.Descendants(tagName.ToLowerInvariant()));
        }

        public IElement Body { get { return Wrap(html.DocumentNode.SelectSingleNode("//body")); } }
        public IElement DocumentElement { get { return Wrap(html.DocumentNode.SelectSingleNode("//html")); } }
        public string Url { get { return "about:blank"; } }

        public string Title
        {
            get
            {
                HtmlNode title = html.DocumentNode.SelectSingleNode("//title");
                return title == null ? "" : title.InnerText;
            }
            // Setting the title is ignored here, unlike a browser's DOM, where it changes the text
            // of the title element.
            set { }
        }

        public IElement CreateElement(string tagName)
        {
            return Wrap(html.CreateElement(tagName));
        }

        /// <summary>
        /// These give null whatever the arguments, unlike a browser's DOM, which creates the
        /// attribute or finds the element at that point.
        /// </summary>
        public IAttribute CreateAttribute(string name) { return null; }
        public IElement GetElement(int x, int y) { return null; }
        /// <summary>
        /// Runs no script and returns null, unlike a browser engine, which executes the script and
        /// returns its result.
        /// </summary>
        public string InvokeScript(string script) { return null; }
        public IElement Active { get { return null; } }
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors { get { return GetElementsByTagName("a"); } }
        public IElementCollection Applets { get { return GetElementsByTagName("applet"); } }
        public string Background { get; set; }
        public string BackColor { get; set; }
        public string Charset { get { return "utf-8"; } set { } }
        public string Cookie { get; set; }
        public IDocumentType DocType { get { return null; } }
        public string Domain { get { return ""; } }
        public string ForeColor { get; set; }
        public IElementCollection Forms { get { return GetElementsByTagName("form"); } }
        public IElementCollection Images { get { return GetElementsByTagName("img"); } }
        public IDOMImplementation Implementation { get { return null; } }
        public string LinkColor { get; set; }
        public IElementCollection Links { get { return GetElementsByTagName("a"); } }
        public IStylesheetList Stylesheets { get { return null; } }
        public string VisitedLinkColor { get; set; }
        public IWindow Window { get { return null; } }
    }
}
