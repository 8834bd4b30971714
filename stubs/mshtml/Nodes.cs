// Stands in for the element objects of mshtml (Internet Explorer's HTML engine): thin wrappers
// over HtmlAgilityPack nodes. Each node has exactly one wrapper per document, so wrappers can be
// compared by reference as the editor does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using HtmlAgilityPack;

namespace mshtml
{
    /// <summary>Any node of the document (element, text or comment).</summary>
    public class HTMLDOMNode : IHTMLDOMNode
    {
        internal readonly HTMLDocumentClass doc;
        internal HtmlNode node;

        internal HTMLDOMNode(HTMLDocumentClass doc, HtmlNode node)
        {
            this.doc = doc;
            this.node = node;
        }

        public int nodeType
        {
            get { return node.NodeType == HtmlNodeType.Element ? 1 : node.NodeType == HtmlNodeType.Text ? 3 : 8; }
        }

        public string nodeName
        {
            get { return node.NodeType == HtmlNodeType.Element ? node.Name.ToUpperInvariant() : node.NodeType == HtmlNodeType.Text ? "#text" : "#comment"; }
        }

        public IHTMLDOMNode parentNode
        {
            get { return node.ParentNode == null || node.ParentNode.NodeType == HtmlNodeType.Document ? null : (IHTMLDOMNode)doc.Wrap(node.ParentNode); }
        }

        public object childNodes
        {
            get { return new HTMLDOMChildrenCollection(doc, node); }
        }

        public IHTMLDOMNode appendChild(IHTMLDOMNode newChild)
        {
            HtmlNode n = Node(newChild);
            doc.BeforeChange();
            Detach(n);
            node.AppendChild(n);
            doc.AfterChange();
            return newChild;
        }

        public IHTMLDOMNode insertBefore(IHTMLDOMNode newChild, object refChild = null)
        {
            IHTMLDOMNode r = refChild as IHTMLDOMNode;
            if (r == null)
            {
                return appendChild(newChild);
            }
            HtmlNode n = Node(newChild);
            doc.BeforeChange();
            Detach(n);
            node.InsertBefore(n, Node(r));
            doc.AfterChange();
            return newChild;
        }

        public IHTMLDOMNode removeChild(IHTMLDOMNode oldChild)
        {
            HtmlNode n = Node(oldChild);
            if (n.ParentNode != node)
            {
                throw new ArgumentException("The node is not a child of this node.", "oldChild");
            }
            doc.BeforeChange();
            node.RemoveChild(n);
            doc.AfterChange();
            return oldChild;
        }

        /// <summary>Deep: the node leaves with its children; otherwise its children stay in its place.</summary>
        public IHTMLDOMNode removeNode(bool fDeep = false)
        {
            if (node.ParentNode != null)
            {
                doc.BeforeChange();
                if (fDeep)
                {
                    node.Remove();
                }
                else
                {
                    HTMLDocumentClass.Unwrap(node);
                }
                doc.AfterChange();
            }
            return this;
        }

        public IHTMLDOMNode replaceNode(IHTMLDOMNode replacement)
        {
            HtmlNode n = Node(replacement);
            if (node.ParentNode != null)
            {
                doc.BeforeChange();
                Detach(n);
                node.ParentNode.ReplaceChild(n, node);
                doc.AfterChange();
            }
            return this;
        }

        internal static HtmlNode Node(object wrapper)
        {
            HTMLDOMNode w = wrapper as HTMLDOMNode;
            if (w == null)
            {
                throw new ArgumentException("Not a node of this HTML engine.");
            }
            return w.node;
        }

        internal static void Detach(HtmlNode n)
        {
            if (n.ParentNode != null)
            {
                n.ParentNode.RemoveChild(n);
            }
        }
    }

    /// <summary>An element; also the plain IE element interfaces.</summary>
    public class HTMLElement : HTMLDOMNode, IHTMLElement, IHTMLElement3
    {
        private HTMLStyle styleObject;

        internal HTMLElement(HTMLDocumentClass doc, HtmlNode node) : base(doc, node) { }

        public string tagName
        {
            get { return node.Name.ToUpperInvariant(); }
        }

        public string id
        {
            get { return node.GetAttributeValue("id", ""); }
            set { setAttribute("id", value); }
        }

        public string className
        {
            get { return node.GetAttributeValue("class", ""); }
            set { setAttribute("class", value); }
        }

        public IHTMLElement parentElement
        {
            get
            {
                HtmlNode p = node.ParentNode;
                return p == null || p.NodeType != HtmlNodeType.Element ? null : (IHTMLElement)doc.Wrap(p);
            }
        }

        public object document
        {
            get { return doc; }
        }

        public IHTMLStyle style
        {
            get { return styleObject ?? (styleObject = new HTMLStyle(this)); }
        }

        public object children
        {
            get { return new HTMLElementCollection(doc, node.ChildNodes.Where(c => c.NodeType == HtmlNodeType.Element)); }
        }

        public object all
        {
            get { return new HTMLElementCollection(doc, node.Descendants().Where(c => c.NodeType == HtmlNodeType.Element)); }
        }

        public string innerHTML
        {
            get { return node.InnerHtml; }
            set
            {
                doc.BeforeChange();
                node.RemoveAllChildren();
                foreach (HtmlNode n in doc.ParseFragment(value))
                {
                    node.AppendChild(n);
                }
                doc.AfterChange();
            }
        }

        public string innerText
        {
            get { return HTMLDocumentClass.TextOf(node); }
            set
            {
                doc.BeforeChange();
                node.RemoveAllChildren();
                node.AppendChild(doc.hap.CreateTextNode(HTMLDocumentClass.Encode(value)));
                doc.AfterChange();
            }
        }

        public string outerHTML
        {
            get { return node.OuterHtml; }
            set
            {
                if (node.ParentNode == null)
                {
                    return;
                }
                doc.BeforeChange();
                foreach (HtmlNode n in doc.ParseFragment(value))
                {
                    node.ParentNode.InsertBefore(n, node);
                }
                node.Remove();
                doc.AfterChange();
            }
        }

        public string outerText
        {
            get { return innerText; }
        }

        public bool contains(IHTMLElement pChild)
        {
            for (HtmlNode n = pChild == null ? null : Node(pChild); n != null; n = n.ParentNode)
            {
                if (n == node)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing in this stub; IE scrolls the element into view.
        /// </summary>
        public void scrollIntoView(object varargStart = null)
        {
        }

        /// <summary>Null when the attribute is absent. Names never depend on case here.</summary>
        public object getAttribute(string strAttributeName, int lFlags = 0)
        {
            // lFlags is ignored here. In IE a flag of 1 asks for a case-sensitive match.
            HtmlAttribute a = node.Attributes[strAttributeName];
            return a == null ? null : WebUtility.HtmlDecode(a.Value);
        }

        public void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1)
        {
            string v = AttributeValue == null ? "" : Convert.ToString(AttributeValue, System.Globalization.CultureInfo.InvariantCulture);
            HtmlAttribute a = node.Attributes[strAttributeName];
            if (a != null && WebUtility.HtmlDecode(a.Value) == v)
            {
                return;
            }
            doc.BeforeChange();
            node.SetAttributeValue(strAttributeName, HTMLDocumentClass.Encode(v));
            doc.AfterChange();
        }

        public bool removeAttribute(string strAttributeName, int lFlags = 1)
        {
            if (node.Attributes[strAttributeName] == null)
            {
                return false;
            }
            doc.BeforeChange();
            node.Attributes.Remove(strAttributeName);
            doc.AfterChange();
            return true;
        }

        /// <summary>"true", "false" or "inherit" (not set on this element).</summary>
        public string contentEditable
        {
            get
            {
                string v = node.GetAttributeValue("contenteditable", "").ToLowerInvariant();
                return v == "" ? "inherit" : v == "false" ? "false" : "true";
            }
            // Any string is stored here as given, unlike IE, which throws for a value other than
            // "true", "false" or "inherit".
            set { setAttribute("contenteditable", value); }
        }

        /// <summary>The document is in design mode: everything is editable unless an ancestor says false.</summary>
        public bool isContentEditable
        {
            get
            {
                for (HtmlNode n = node; n != null && n.NodeType == HtmlNodeType.Element; n = n.ParentNode)
                {
                    string v = n.GetAttributeValue("contenteditable", "").ToLowerInvariant();
                    if (v == "false")
                    {
                        return false;
                    }
                    if (v != "")
                    {
                        return true;
                    }
                }
                return true;
            }
        }
    }

    public class HTMLAnchorElement : HTMLElement, IHTMLAnchorElement
    {
        internal HTMLAnchorElement(HTMLDocumentClass doc, HtmlNode node) : base(doc, node) { }

        public string href
        {
            get { return (string)getAttribute("href") ?? ""; }
            set { setAttribute("href", value); }
        }

        public string name
        {
            get { return (string)getAttribute("name") ?? ""; }
            set { setAttribute("name", value); }
        }
    }

    public class HTMLImg : HTMLElement, IHTMLImgElement
    {
        internal HTMLImg(HTMLDocumentClass doc, HtmlNode node) : base(doc, node) { }

        public string src
        {
            get { return (string)getAttribute("src") ?? ""; }
            set { setAttribute("src", value); }
        }

        public string alt
        {
            get { return (string)getAttribute("alt") ?? ""; }
            set { setAttribute("alt", value); }
        }
    }

    public class HTMLTable : HTMLElement, IHTMLTable
    {
        internal HTMLTable(HTMLDocumentClass doc, HtmlNode node) : base(doc, node) { }

        public object border
        {
            get { return getAttribute("border"); }
            set { setAttribute("border", value); }
        }

        /// <summary>The rows of this table (not of tables nested in its cells).</summary>
        public IHTMLElementCollection rows
        {
            get { return new HTMLElementCollection(doc, Rows()); }
        }

        private List<HtmlNode> Rows()
        {
            List<HtmlNode> list = new List<HtmlNode>();
            foreach (HtmlNode c in node.ChildNodes)
            {
                if (c.Name == "tr")
                {
                    list.Add(c);
                }
                else if (c.Name == "tbody" || c.Name == "thead" || c.Name == "tfoot")
                {
                    list.AddRange(c.ChildNodes.Where(r => r.Name == "tr"));
                }
            }
            return list;
        }

        /// <summary>Inserts a row before row <paramref name="index"/>; -1 or the row count appends.</summary>
        public object insertRow(int index = -1)
        {
            List<HtmlNode> list = Rows();
            HtmlNode row = doc.hap.CreateElement("tr");
            doc.BeforeChange();
            if (index >= 0 && index < list.Count)
            {
                list[index].ParentNode.InsertBefore(row, list[index]);
            }
            else if (list.Count > 0)
            {
                list[list.Count - 1].ParentNode.InsertAfter(row, list[list.Count - 1]);
            }
            else
            {
                HtmlNode tbody = node.ChildNodes.FirstOrDefault(c => c.Name == "tbody");
                if (tbody == null)
                {
                    tbody = node.AppendChild(doc.hap.CreateElement("tbody"));
                }
                tbody.AppendChild(row);
            }
            doc.AfterChange();
            return doc.Wrap(row);
        }
    }

    public class HTMLTableRow : HTMLElement, IHTMLTableRow, IHTMLTableRow2
    {
        internal HTMLTableRow(HTMLDocumentClass doc, HtmlNode node) : base(doc, node) { }

        public IHTMLElementCollection cells
        {
            get { return new HTMLElementCollection(doc, node.ChildNodes.Where(c => c.Name == "td" || c.Name == "th")); }
        }

        public object insertCell(int index = -1)
        {
            List<HtmlNode> list = node.ChildNodes.Where(c => c.Name == "td" || c.Name == "th").ToList();
            HtmlNode cell = doc.hap.CreateElement("td");
            doc.BeforeChange();
            if (index >= 0 && index < list.Count)
            {
                node.InsertBefore(cell, list[index]);
            }
            else
            {
                node.AppendChild(cell);
            }
            doc.AfterChange();
            return doc.Wrap(cell);
        }

        public object height
        {
            get { return getAttribute("height"); }
            set { setAttribute("height", value); }
        }
    }

    public class HTMLTableCell : HTMLElement, IHTMLTableCell
    {
        internal HTMLTableCell(HTMLDocumentClass doc, HtmlNode node) : base(doc, node) { }

        public object width
        {
            get { return getAttribute("width"); }
            set { setAttribute("width", value); }
        }
    }

    /// <summary>
    /// The inline style of an element, read from and written back to its style attribute.
    /// Property names may be given in camelCase ("textAlign") or as CSS ("text-align").
    /// </summary>
    public class HTMLStyle : IHTMLStyle
    {
        private readonly HTMLElement owner;

        internal HTMLStyle(HTMLElement owner)
        {
            this.owner = owner;
        }

        internal static List<KeyValuePair<string, string>> Parse(string css)
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            foreach (string part in (css ?? "").Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon > 0)
                {
                    string name = part.Substring(0, colon).Trim().ToLowerInvariant();
                    string value = part.Substring(colon + 1).Trim();
                    list.RemoveAll(p => p.Key == name);
                    if (name.Length > 0 && value.Length > 0)
                    {
                        list.Add(new KeyValuePair<string, string>(name, value));
                    }
                }
            }
            return list;
        }

        /// <summary>"textAlign" → "text-align"; "styleFloat" → "float".</summary>
        internal static string CssName(string name)
        {
            if (string.Equals(name, "styleFloat", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "cssFloat", StringComparison.OrdinalIgnoreCase))
            {
                return "float";
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in name.Trim())
            {
                if (char.IsUpper(c) && sb.Length > 0 && sb[sb.Length - 1] != '-')
                {
                    sb.Append('-');
                }
                sb.Append(char.ToLowerInvariant(c));
            }
            return sb.ToString();
        }

        private List<KeyValuePair<string, string>> Items
        {
            get { return Parse((string)owner.getAttribute("style")); }
        }

        internal string Get(string name)
        {
            string css = CssName(name);
            foreach (KeyValuePair<string, string> p in Items)
            {
                if (p.Key == css)
                {
                    return p.Value;
                }
            }
            return null;
        }

        /// <summary>A null or empty value removes the property.</summary>
        internal void Set(string name, object value)
        {
            string css = CssName(name);
            string v = value == null ? "" : value is int ? value + "px" : value.ToString().Trim();
            if (css == "color" || css == "background-color")
            {
                v = v.ToLowerInvariant();
            }
            List<KeyValuePair<string, string>> items = Items;
            int at = items.FindIndex(p => p.Key == css);
            if (at >= 0 && v.Length > 0)
            {
                items[at] = new KeyValuePair<string, string>(css, v);
            }
            else if (at >= 0)
            {
                items.RemoveAt(at);
            }
            else if (v.Length > 0)
            {
                items.Add(new KeyValuePair<string, string>(css, v));
            }
            Write(items);
        }

        private void Write(List<KeyValuePair<string, string>> items)
        {
            if (items.Count == 0)
            {
                owner.removeAttribute("style");
            }
            else
            {
                owner.setAttribute("style", string.Join("; ", items.Select(p => p.Key + ": " + p.Value)));
            }
        }

        /// <summary>Null when the element has no inline style.</summary>
        public string cssText
        {
            get
            {
                List<KeyValuePair<string, string>> items = Items;
                return items.Count == 0 ? null : string.Join("; ", items.Select(p => p.Key + ": " + p.Value));
            }
            set { Write(Parse(value)); }
        }

        public string textAlign { get { return Get("text-align"); } set { Set("text-align", value); } }
        public string textDecoration { get { return Get("text-decoration"); } set { Set("text-decoration", value == null ? null : value.ToLowerInvariant()); } }
        public string fontFamily { get { return Get("font-family"); } set { Set("font-family", value); } }
        public object fontSize { get { return Get("font-size"); } set { Set("font-size", value); } }
        public object color { get { return Get("color"); } set { Set("color", value); } }
        public object backgroundColor { get { return Get("background-color"); } set { Set("background-color", value); } }
        public string styleFloat { get { return Get("float"); } set { Set("float", value); } }
        public object width { get { return Get("width"); } set { Set("width", value); } }
        public object height { get { return Get("height"); } set { Set("height", value); } }

        public object getAttribute(string strAttributeName, int lFlags = 0)
        {
            return Get(strAttributeName);
        }

        public void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1)
        {
            Set(strAttributeName, AttributeValue);
        }

        public bool removeAttribute(string strAttributeName, int lFlags = 1)
        {
            if (Get(strAttributeName) == null)
            {
                return false;
            }
            Set(strAttributeName, null);
            return true;
        }
    }

    /// <summary>A fixed list of elements, as IE's collections are used here.</summary>
    public class HTMLElementCollection : IHTMLElementCollection
    {
        private readonly HTMLDocumentClass doc;
        private readonly List<HtmlNode> nodes;

        internal HTMLElementCollection(HTMLDocumentClass doc, IEnumerable<HtmlNode> nodes)
        {
            this.doc = doc;
            // The nodes are copied once when the collection is made, so later edits to the
            // document do not show in it. IE's element collections are live.
            this.nodes = nodes.ToList();
        }

        public int length
        {
            get { return nodes.Count; }
        }

        /// <summary>
        /// item(n) or item(null, n) gives the n-th element; item("name", n) the n-th element whose
        /// id or name is "name". Null when there is none.
        /// </summary>
        public object item(object name = null, object index = null)
        {
            IEnumerable<HtmlNode> list = nodes;
            int at = 0;
            if (name is int || name is short || name is long)
            {
                at = Convert.ToInt32(name);
            }
            else
            {
                if (name != null)
                {
                    string key = name.ToString();
                    list = nodes.Where(n => n.GetAttributeValue("id", null) == key || n.GetAttributeValue("name", null) == key);
                }
                if (index != null)
                {
                    at = Convert.ToInt32(index);
                }
            }
            HtmlNode found = list.Skip(at).FirstOrDefault();
            return at < 0 || found == null ? null : doc.Wrap(found);
        }

        public IEnumerator GetEnumerator()
        {
            return nodes.Select(n => doc.Wrap(n)).ToList().GetEnumerator();
        }
    }

    /// <summary>The child nodes of a node, read live: it shrinks as children are removed.</summary>
    public class HTMLDOMChildrenCollection : IHTMLDOMChildrenCollection
    {
        private readonly HTMLDocumentClass doc;
        private readonly HtmlNode parent;

        internal HTMLDOMChildrenCollection(HTMLDocumentClass doc, HtmlNode parent)
        {
            this.doc = doc;
            this.parent = parent;
        }

        public int length
        {
            get { return parent.ChildNodes.Count; }
        }

        public object item(int index)
        {
            return index >= 0 && index < parent.ChildNodes.Count ? doc.Wrap(parent.ChildNodes[index]) : null;
        }

        public IEnumerator GetEnumerator()
        {
            return parent.ChildNodes.Select(n => doc.Wrap(n)).ToList().GetEnumerator();
        }
    }

    /// <summary>An editor event as the editor raises it: its type, the element and the point.</summary>
    public class HTMLEventObj : IHTMLEventObj
    {
        public HTMLEventObj(string type, IHTMLElement srcElement, int clientX, int clientY)
        {
            this.type = type;
            this.srcElement = srcElement;
            this.clientX = clientX;
            this.clientY = clientY;
        }

        public string type { get; private set; }
        public IHTMLElement srcElement { get; private set; }
        public int clientX { get; private set; }
        public int clientY { get; private set; }
    }
}
