// Stand-in for the WebBrowser's engine: the page as an in-memory HTML document, parsed by
// HtmlAgilityPack. It does not render; an element's height is estimated from its content.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>What every node offers; the engine keeps no node events or tree edits.</summary>
    public class Node : INode
    {
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;

        /// <summary>
        /// These leave the tree unchanged and return null, unlike a DOM, where they edit the tree
        /// and return the node inserted, replaced or removed.
        /// </summary>
        public INode InsertBefore(INode newChild, INode refChild) { return null; }
        public INode ReplaceChild(INode newChild, INode oldChild) { return null; }
        public INode RemoveChild(INode child) { return null; }
        public INode AppendChild(INode child) { return null; }
        /// <summary>
        /// Handlers are dropped and FireEvent raises nothing here, unlike a DOM, which calls the
        /// handlers attached for the event.
        /// </summary>
        public void FireEvent(string eventName) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public IAttributeCollection Attributes { get { return null; } }
        /// <summary>
        /// Moving between nodes always gives null here, unlike a DOM, which returns the related
        /// child, sibling, parent or owner node.
        /// </summary>
        public INodeList ChildNodes { get { return null; } }
        public INode FirstChild { get { return null; } }
        public INode LastChild { get { return null; } }
        public string LocalName { get { return null; } }
        public INode Next { get { return null; } }
        public IDocument Owner { get { return null; } }
        public INode Parent { get { return null; } }
        public INode Previous { get { return null; } }
        public NodeType Type { get { return NodeType.Element; } }
        public string Value { get { return null; } set { } }
        public IntPtr AccessibleObject { get { return IntPtr.Zero; } }
    }

    public class ElementList : List<IElement>, IElementCollection
    {
        public ElementList(Document owner, IEnumerable<HtmlNode> nodes)
        {
            AddRange(nodes.Where(n => n.NodeType == HtmlNodeType.Element).Select(n => (IElement)new Element(owner, n)));
        }

        INode INodeList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (IElement)value; }
        }
    }

    public class Element : Node, IElement
    {
        internal readonly HtmlNode node;
        private readonly Document owner;

        public Element(Document owner, HtmlNode node)
        {
            this.owner = owner;
            this.node = node;
        }

        public IElement AppendChild(IElement child)
        {
            node.AppendChild(((Element)child).node);
            return child;
        }

        public bool HasAttribute(string name)
        {
            return node.Attributes.Contains(name);
        }

        /// <summary>"" when missing, entities decoded; a textarea's "value" is its text.</summary>
        public string GetAttribute(string name)
        {
            if (name == "value" && node.Name == "textarea")
                return WebUtility.HtmlDecode(node.InnerHtml);
            return WebUtility.HtmlDecode(node.GetAttributeValue(name, ""));
        }

        public void SetAttribute(string name, string value)
        {
            if (name == "value" && node.Name == "textarea")
                node.InnerHtml = WebUtility.HtmlEncode(value);
            else
                node.SetAttributeValue(name, WebUtility.HtmlEncode(value));
        }

        public IElementCollection GetElementsByTagName(string tagName)
        {
            return new ElementList(owner, node.Descendants(tagName.ToLowerInvariant()));
        }

        /// <summary>Null when the element holds no text.</summary>
        public string InnerText
        {
            get
            {
                string text = WebUtility.HtmlDecode(node.InnerText);
                return text == "" ? null : text;
            }
            set { node.InnerHtml = WebUtility.HtmlEncode(value ?? ""); }
        }

        public string Style
        {
            get { return GetAttribute("style"); }
            set { SetAttribute("style", value); }
        }

        public string InnerHTML { get { return node.InnerHtml; } set { node.InnerHtml = value; } }
        /// <summary>
        /// Setting OuterHTML or OuterText is ignored here, unlike a DOM, which replaces the element
        /// itself.
        /// </summary>
        public string OuterHTML { get { return node.OuterHtml; } set { } }
        public string OuterText { get { return InnerText; } set { } }
        public string TagName { get { return node.Name.ToUpperInvariant(); } }
        public IElementCollection All { get { return new ElementList(owner, node.Descendants()); } }
        public IElementCollection Children { get { return new ElementList(owner, node.ChildNodes); } }

        /// <summary>
        /// Offsets are 0 and every element reports the browser's width, unlike a rendering engine,
        /// which measures each element's laid-out box.
        /// </summary>
        public int OffsetLeft { get { return 0; } }
        public int OffsetTop { get { return 0; } }
        public int OffsetWidth { get { return owner.Width; } }
        public int OffsetHeight { get { return Height(node); } }
        public int ClientWidth { get { return OffsetWidth; } }
        public int ClientHeight { get { return OffsetHeight; } }
        public int ScrollWidth { get { return OffsetWidth; } }
        public int ScrollHeight { get { return OffsetHeight; } }
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public IElement OffsetParent { get { return null; } }
        public int TabIndex { get; set; }
        public bool Disabled { get; set; }
        public Stream ContentStream { get { return null; } }
        public void Blur() { }
        public void Focus() { }
        public void ScrollIntoView(bool alignWithTop) { }

        /// <summary>
        /// Estimates the height in pixels that the content takes: 18 pixels a line, the text at
        /// about 7 pixels a character, a line for each block and each field or button, and a text
        /// area's rows. Scripts, styles and elements of classes the page hides are left out.
        /// </summary>
        private int Height(HtmlNode top)
        {
            HashSet<string> hidden = owner.HiddenClasses();
            double chars = 0, lines = 0;
            foreach (HtmlNode n in top.DescendantsAndSelf())
            {
                if (n.AncestorsAndSelf().Any(a => a.Name == "head" || a.Name == "script" || a.Name == "style"
                    || a.GetAttributeValue("class", "").Split(' ').Any(hidden.Contains)))
                    continue;
                if (n.NodeType == HtmlNodeType.Text && n.ParentNode.Name != "textarea")
                    chars += WebUtility.HtmlDecode(n.InnerText).Trim().Length;
                else if (n.Name == "textarea")
                    lines += n.GetAttributeValue("rows", 2);
                else if (n.Name == "input")
                    chars += n.GetAttributeValue("size", 20);
                else if (Regex.IsMatch(n.Name, "^(p|h[1-6]|div|br|li|tr|button|select|img)$"))
                    lines += 1;
            }
            lines += chars * 7 / Math.Max(70, owner.Width);
            return (int)(lines * 18) + 16;
        }
    }
}
