// Stands in for mshtml's HTMLDocumentClass (Internet Explorer's HTML document in design mode): a
// headless document held in HtmlAgilityPack, with a selection (a text range over child nodes of
// an element, collapsed for a caret, or a control range of elements), execCommand/queryCommand*
// for the editing commands the editor issues, undo units (a stack of body HTML), and a plain
// view (View.cs).
//
// Helpers for the editor control (not part of IE's interfaces):
//   LoadHtml(string html)             replaces the whole document (a full page or a body fragment);
//                                     clears the selection and the undo stack.
//   SelectText(IHTMLElement el)       the selection becomes a text range over el's contents
//                                     (selection.type "Text"; createRange() gives an IHTMLTxtRange).
//   SelectText(IHTMLElement from, IHTMLElement to)
//                                     the selection becomes a text range from the one element to
//                                     the other, in their nearest common element (its whole
//                                     contents when one holds the other).
//   SelectControl(IHTMLElement el)    the selection becomes a control range of el ("Control").
//   selection.empty()                 no selection ("None").
//   Size Layout(int width)            lays the body out in a view of that width; returns its size.
//   Size Paint(Graphics g, int width) lays out and paints at (0,0): each block's text on its own
//                                     lines (bold/italic/underline, colours, sizes, alignment,
//                                     list bullets, indents, table cells, image boxes, rules),
//                                     with the selection shaded. Translate g to scroll.
//   elementFromPoint(x, y)            (IHTMLDocument2) the innermost element under a point of the
//                                     last layout (body when nothing is there).
//   Rectangle GetElementBounds(el)    where an element lies in the last layout (Empty if nowhere).
//   event EventHandler Changed        raised after every change of the content (not of selection).
//   new HTMLEventObj(type, el, x, y)  an IHTMLEventObj for the editor's own events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace mshtml
{
    public class HTMLDocumentClass : IHTMLDocument2, IHTMLDocument3, IHTMLDocument4, IMarkupServices2
    {
        internal HtmlDocument hap;
        internal HtmlNode htmlNode;
        internal HtmlNode bodyNode;
        private ConditionalWeakTable<HtmlNode, HTMLDOMNode> wrappers;
        internal TextRange selRange;
        internal List<HtmlNode> selControls;
        private readonly List<UndoStep> undo = new List<UndoStep>();
        private readonly List<UndoStep> redo = new List<UndoStep>();
        private int unitDepth;
        private UndoStep unitStart;
        private bool restoring;
        private int idCounter;
        private readonly HtmlView view;
        private readonly List<WeakReference> live = new List<WeakReference>();

        /// <summary>Raised after each change of the document's content.</summary>
        public event EventHandler Changed;

        internal static readonly HashSet<string> BlockTags = new HashSet<string>
        {
            "html", "body", "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "ul", "ol", "li", "dl", "dd", "dt",
            "blockquote", "pre", "address", "center", "table", "thead", "tbody", "tfoot", "tr", "td", "th",
            "caption", "hr", "form", "fieldset", "header", "footer", "section", "article", "nav", "aside"
        };

        public HTMLDocumentClass()
        {
            view = new HtmlView(this);
            LoadHtml("");
        }

        #region Loading, wrappers, text

        /// <summary>Replaces the whole document: a full page, or the contents of its body.</summary>
        public void LoadHtml(string html)
        {
            html = html ?? "";
            if (!Regex.IsMatch(html, @"<body[\s>/]", RegexOptions.IgnoreCase))
            {
                html = "<html><head></head><body>" + html + "</body></html>";
            }
            hap = new HtmlDocument();
            hap.LoadHtml(html);
            if (!hap.DocumentNode.Descendants("body").Any())
            {
                hap.LoadHtml("<html><head></head><body>" + html + "</body></html>");
            }
            wrappers = new ConditionalWeakTable<HtmlNode, HTMLDOMNode>();
            bodyNode = hap.DocumentNode.Descendants("body").First();
            htmlNode = hap.DocumentNode.Descendants("html").FirstOrDefault();
            if (htmlNode == null)
            {
                htmlNode = hap.CreateElement("html");
                hap.DocumentNode.InsertBefore(htmlNode, bodyNode);
                HTMLDOMNode.Detach(bodyNode);
                htmlNode.AppendChild(bodyNode);
            }
            selRange = null;
            selControls = null;
            live.Clear();
            undo.Clear();
            redo.Clear();
            unitDepth = 0;
            view.Invalidate();
            OnChanged();
        }

        internal object Wrap(HtmlNode n)
        {
            if (n == null)
            {
                return null;
            }
            HTMLDOMNode w;
            if (!wrappers.TryGetValue(n, out w))
            {
                if (n.NodeType != HtmlNodeType.Element)
                {
                    w = new HTMLDOMNode(this, n);
                }
                else
                {
                    switch (n.Name)
                    {
                        case "a": w = new HTMLAnchorElement(this, n); break;
                        case "img": w = new HTMLImg(this, n); break;
                        case "table": w = new HTMLTable(this, n); break;
                        case "tr": w = new HTMLTableRow(this, n); break;
                        case "td":
                        case "th": w = new HTMLTableCell(this, n); break;
                        default: w = new HTMLElement(this, n); break;
                    }
                }
                wrappers.Add(n, w);
                Track(w);
            }
            return w;
        }

        private HtmlNode NodeOf(IHTMLElement element)
        {
            HTMLDOMNode w = element as HTMLDOMNode;
            if (w == null || w.doc != this)
            {
                throw new ArgumentException("The element does not belong to this document.", "element");
            }
            return w.node;
        }

        internal List<HtmlNode> ParseFragment(string html)
        {
            HtmlDocument d = new HtmlDocument();
            d.LoadHtml(html ?? "");
            List<HtmlNode> list = d.DocumentNode.ChildNodes.ToList();
            foreach (HtmlNode n in list)
            {
                HTMLDOMNode.Detach(n);
            }
            return list;
        }

        internal static string Encode(string s)
        {
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        internal static bool IsBlock(HtmlNode n)
        {
            return n.NodeType == HtmlNodeType.Element && BlockTags.Contains(n.Name);
        }

        /// <summary>An element's text without the line breaks around the element itself.</summary>
        internal static string TextOf(HtmlNode n)
        {
            return TextOf(n.ChildNodes);
        }

        /// <summary>Text as shown: whitespace collapsed, line breaks between blocks and at br.</summary>
        internal static string TextOf(IEnumerable<HtmlNode> nodes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (HtmlNode n in nodes)
            {
                AppendText(n, sb);
            }
            return sb.ToString().Trim();
        }

        private static void AppendText(HtmlNode n, StringBuilder sb)
        {
            if (n.NodeType == HtmlNodeType.Text)
            {
                string t = Regex.Replace(WebUtility.HtmlDecode(((HtmlTextNode)n).Text), @"[ \t\r\n]+", " ");
                if (t == " " && (sb.Length == 0 || sb[sb.Length - 1] == ' ' || sb[sb.Length - 1] == '\n'))
                {
                    return;
                }
                sb.Append(t);
            }
            else if (n.NodeType == HtmlNodeType.Element)
            {
                if (n.Name == "script" || n.Name == "style" || n.Name == "head")
                {
                    return;
                }
                if (n.Name == "br")
                {
                    sb.Append("\r\n");
                    return;
                }
                bool block = IsBlock(n);
                if (block)
                {
                    NewLine(sb);
                }
                foreach (HtmlNode c in n.ChildNodes)
                {
                    AppendText(c, sb);
                }
                if (block)
                {
                    NewLine(sb);
                }
            }
        }

        private static void NewLine(StringBuilder sb)
        {
            while (sb.Length > 0 && sb[sb.Length - 1] == ' ')
            {
                sb.Length--;
            }
            if (sb.Length > 0 && sb[sb.Length - 1] != '\n')
            {
                sb.Append("\r\n");
            }
        }

        internal bool IsAttached(HtmlNode n)
        {
            for (; n != null; n = n.ParentNode)
            {
                if (n == bodyNode)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Undo

        private class UndoStep
        {
            public string Html;
            public int[] Container;
            public int Start, End;
            public bool Whole;
            public List<int[]> Controls;
        }

        internal void BeforeChange()
        {
            view.Invalidate();
            if (restoring || unitDepth > 0)
            {
                return;
            }
            undo.Add(Snapshot());
            redo.Clear();
        }

        internal void AfterChange()
        {
            view.Invalidate();
            if (unitDepth == 0 && !restoring)
            {
                OnChanged();
            }
        }

        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null)
            {
                h(this, EventArgs.Empty);
            }
        }

        /// <summary>Opens an undo unit; units nest and the outermost one becomes one undo step.</summary>
        public void BeginUndoUnit(ref ushort pchTitle)
        {
            // The title is ignored in this stub. In IE it names the undo unit.
            if (unitDepth++ == 0)
            {
                unitStart = Snapshot();
            }
        }

        public void EndUndoUnit()
        {
            if (unitDepth == 0 || --unitDepth > 0)
            {
                return;
            }
            if (bodyNode.InnerHtml != unitStart.Html)
            {
                undo.Add(unitStart);
                redo.Clear();
                OnChanged();
            }
            unitStart = null;
        }

        private int[] PathOf(HtmlNode n)
        {
            List<int> path = new List<int>();
            for (; n != bodyNode; n = n.ParentNode)
            {
                if (n == null || n.ParentNode == null)
                {
                    return null;
                }
                path.Insert(0, n.ParentNode.ChildNodes.IndexOf(n));
            }
            return path.ToArray();
        }

        private HtmlNode NodeAt(int[] path)
        {
            HtmlNode n = bodyNode;
            foreach (int i in path ?? new int[0])
            {
                if (i < 0 || i >= n.ChildNodes.Count)
                {
                    return null;
                }
                n = n.ChildNodes[i];
            }
            return path == null ? null : n;
        }

        private UndoStep Snapshot()
        {
            UndoStep s = new UndoStep { Html = bodyNode.InnerHtml };
            if (selControls != null)
            {
                s.Controls = selControls.Select(PathOf).Where(p => p != null).ToList();
            }
            else if (selRange != null)
            {
                s.Container = PathOf(selRange.container);
                s.Start = selRange.Start;
                s.End = selRange.End;
                s.Whole = selRange.whole;
            }
            return s;
        }

        /// <summary>Remembers a wrapper or range (weakly) so that Restore can move it.</summary>
        internal void Track(object o)
        {
            if (live.Count > 4000)
            {
                live.RemoveAll(w => !w.IsAlive);
            }
            live.Add(new WeakReference(o));
        }

        /// <summary>
        /// Puts back an earlier body. Elements and ranges the caller still holds are moved onto the
        /// restored nodes at the same place with the same tag, so they stay usable.
        /// </summary>
        private void Restore(UndoStep s)
        {
            restoring = true;
            live.RemoveAll(w => !w.IsAlive);
            List<KeyValuePair<object, int[]>> paths = new List<KeyValuePair<object, int[]>>();
            foreach (WeakReference w in live)
            {
                object o = w.Target;
                HTMLDOMNode wrapper = o as HTMLDOMNode;
                HtmlNode n = wrapper != null ? wrapper.node : o is TextRange ? ((TextRange)o).container : null;
                int[] path = n != null && n != bodyNode && IsAttached(n) ? PathOf(n) : null;
                if (path != null)
                {
                    paths.Add(new KeyValuePair<object, int[]>(o, path));
                }
            }
            bodyNode.RemoveAllChildren();
            foreach (HtmlNode n in ParseFragment(s.Html))
            {
                bodyNode.AppendChild(n);
            }
            foreach (KeyValuePair<object, int[]> p in paths)
            {
                HTMLDOMNode wrapper = p.Key as HTMLDOMNode;
                HtmlNode old = wrapper != null ? wrapper.node : ((TextRange)p.Key).container;
                HtmlNode now = NodeAt(p.Value);
                if (now == null || now.NodeType != old.NodeType || now.Name != old.Name)
                {
                    continue;
                }
                if (wrapper == null)
                {
                    ((TextRange)p.Key).container = now;
                }
                else if (!wrappers.TryGetValue(now, out HTMLDOMNode taken))
                {
                    wrappers.Remove(old);
                    wrapper.node = now;
                    wrappers.Add(now, wrapper);
                }
            }
            selRange = null;
            selControls = null;
            if (s.Controls != null)
            {
                selControls = s.Controls.Select(NodeAt).Where(n => n != null).ToList();
            }
            else
            {
                HtmlNode c = NodeAt(s.Container);
                if (c != null && c.NodeType == HtmlNodeType.Element)
                {
                    selRange = new TextRange(this, c, s.Start, s.End, s.Whole);
                }
            }
            restoring = false;
            view.Invalidate();
            OnChanged();
        }

        private bool UndoRedo(List<UndoStep> from, List<UndoStep> to)
        {
            if (from.Count == 0 || unitDepth > 0)
            {
                return false;
            }
            UndoStep s = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            to.Add(Snapshot());
            Restore(s);
            return true;
        }

        #endregion

        #region Selection helpers and IHTMLDocument2/3

        /// <summary>Makes the selection a text range over the element's contents.</summary>
        public void SelectText(IHTMLElement element)
        {
            selRange = new TextRange(this, NodeOf(element), 0, 0, true);
            selControls = null;
            view.Invalidate();
        }

        /// <summary>
        /// Makes the selection a text range from one element to the other: the children of their
        /// nearest common element that hold them and all between, or its whole contents when one
        /// element holds the other.
        /// </summary>
        public void SelectText(IHTMLElement from, IHTMLElement to)
        {
            HtmlNode a = NodeOf(from), b = NodeOf(to), common = a;
            while (!b.AncestorsAndSelf().Contains(common))
            {
                common = common.ParentNode;
            }
            Func<HtmlNode, int> index = n => common.ChildNodes.IndexOf(n.AncestorsAndSelf().First(x => x.ParentNode == common));
            bool whole = common == a || common == b;
            int i = whole ? 0 : index(a), j = whole ? 0 : index(b);
            selRange = new TextRange(this, common, Math.Min(i, j), Math.Max(i, j) + 1, whole);
            selControls = null;
            view.Invalidate();
        }

        /// <summary>Makes the selection a control range holding the element.</summary>
        public void SelectControl(IHTMLElement element)
        {
            selControls = new List<HtmlNode> { NodeOf(element) };
            selRange = null;
            view.Invalidate();
        }

        internal void SelectRange(TextRange r)
        {
            selRange = r.duplicate() as TextRange;
            selControls = null;
            view.Invalidate();
        }

        internal void SelectControls(List<HtmlNode> controls)
        {
            selControls = controls.ToList();
            selRange = null;
            view.Invalidate();
        }

        internal void ClearSelection()
        {
            selRange = null;
            selControls = null;
            view.Invalidate();
        }

        /// <summary>The live selection, dropping parts that left the document.</summary>
        internal List<HtmlNode> LiveControls()
        {
            if (selControls != null)
            {
                selControls.RemoveAll(n => !IsAttached(n) || n == bodyNode);
                if (selControls.Count == 0)
                {
                    selControls = null;
                }
            }
            return selControls;
        }

        internal TextRange LiveRange()
        {
            if (selRange != null && !IsAttached(selRange.container))
            {
                selRange = null;
            }
            return selRange;
        }

        public IHTMLSelectionObject selection
        {
            get { return new HTMLSelectionObject(this); }
        }

        public IHTMLElementCollection anchors
        {
            get { return new HTMLElementCollection(this, bodyNode.Descendants("a").Where(a => a.Attributes["name"] != null)); }
        }

        public IHTMLElementCollection images
        {
            get { return new HTMLElementCollection(this, bodyNode.Descendants("img")); }
        }

        public IHTMLElementCollection all
        {
            get { return new HTMLElementCollection(this, new[] { htmlNode }.Concat(htmlNode.Descendants()).Where(n => n.NodeType == HtmlNodeType.Element)); }
        }

        /// <summary>The selected control, else the body (the document is in design mode).</summary>
        public IHTMLElement activeElement
        {
            get
            {
                List<HtmlNode> controls = LiveControls();
                return (IHTMLElement)Wrap(controls != null ? controls[0] : bodyNode);
            }
        }

        public IHTMLElement body
        {
            get { return (IHTMLElement)Wrap(bodyNode); }
        }

        /// <summary>
        /// Fixed at "complete" in this stub. IE's document moves through "loading" and
        /// "interactive" before "complete".
        /// </summary>
        public string readyState
        {
            get { return "complete"; }
        }

        public IHTMLElement createElement(string eTag)
        {
            return (IHTMLElement)Wrap(hap.CreateElement((eTag ?? "").Trim('<', '>', ' ').ToLowerInvariant()));
        }

        public IHTMLElement elementFromPoint(int x, int y)
        {
            return (IHTMLElement)Wrap(view.HitTest(x, y) ?? bodyNode);
        }

        /// <summary>A new identifier on each call, as IE gives.</summary>
        public string uniqueID
        {
            get { return "ms__id" + (++idCounter).ToString(CultureInfo.InvariantCulture); }
        }

        public IHTMLElement documentElement
        {
            get { return (IHTMLElement)Wrap(htmlNode); }
        }

        public IHTMLElement getElementById(string v)
        {
            return (IHTMLElement)Wrap(htmlNode.Descendants().FirstOrDefault(n => n.NodeType == HtmlNodeType.Element && n.GetAttributeValue("id", null) == v));
        }

        public Size Layout(int width)
        {
            return view.Layout(width);
        }

        public Size Paint(Graphics g, int width)
        {
            return view.Paint(g, width);
        }

        public Rectangle GetElementBounds(IHTMLElement element)
        {
            return element == null ? Rectangle.Empty : view.Bounds(NodeOf(element));
        }

        #endregion

        #region Commands

        /// <summary>
        /// Only these commands are known here. Any other identifier gives false from execCommand
        /// and the query methods, including ones such as Cut, Copy and Paste that IE carries out.
        /// </summary>
        private static readonly string[] Supported =
        {
            "Bold", "Italic", "Underline", "StrikeThrough", "Subscript", "Superscript", "FontName", "FontSize",
            "ForeColor", "BackColor", "RemoveFormat", "JustifyLeft", "JustifyCenter", "JustifyRight", "JustifyFull",
            "JustifyNone", "FormatBlock", "InsertUnorderedList", "InsertOrderedList", "Indent", "Outdent",
            "CreateLink", "Unlink", "CreateBookmark", "UnBookmark", "InsertHorizontalRule", "InsertImage",
            "Delete", "SelectAll", "Unselect", "Undo", "Redo"
        };

        private class Inline
        {
            public string Tag;
            public string[] Tags;
            public string CssName;
            public string CssValue;
        }

        private static readonly Dictionary<string, Inline> Inlines = new Dictionary<string, Inline>(StringComparer.OrdinalIgnoreCase)
        {
            { "Bold", new Inline { Tag = "strong", Tags = new[] { "b", "strong" }, CssName = "font-weight", CssValue = "bold|700|800|900" } },
            { "Italic", new Inline { Tag = "em", Tags = new[] { "i", "em" }, CssName = "font-style", CssValue = "italic|oblique" } },
            { "Underline", new Inline { Tag = "u", Tags = new[] { "u" }, CssName = "text-decoration", CssValue = "underline" } },
            { "StrikeThrough", new Inline { Tag = "strike", Tags = new[] { "s", "strike", "del" }, CssName = "text-decoration", CssValue = "line-through" } },
            { "Subscript", new Inline { Tag = "sub", Tags = new[] { "sub" } } },
            { "Superscript", new Inline { Tag = "sup", Tags = new[] { "sup" } } },
        };

        private static string Canonical(string cmdID)
        {
            return Supported.FirstOrDefault(s => string.Equals(s, cmdID, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The ranges a command acts on: a text range, or one range around each control.</summary>
        private List<TextRange> Targets(TextRange range, List<HtmlNode> controls)
        {
            List<TextRange> list = new List<TextRange>();
            if (controls != null)
            {
                foreach (HtmlNode c in controls.Where(IsAttached))
                {
                    int i = c.ParentNode.ChildNodes.IndexOf(c);
                    list.Add(new TextRange(this, c.ParentNode, i, i + 1, false));
                }
            }
            else if (range != null && IsAttached(range.container))
            {
                list.Add(range);
            }
            return list;
        }

        internal bool Exec(string cmdID, object value, TextRange range, List<HtmlNode> controls)
        {
            string id = Canonical(cmdID);
            if (id == null)
            {
                return false;
            }
            if (id == "Undo")
            {
                return UndoRedo(undo, redo);
            }
            if (id == "Redo")
            {
                return UndoRedo(redo, undo);
            }
            if (id == "Unselect")
            {
                ClearSelection();
                return true;
            }
            if (id == "SelectAll")
            {
                selRange = new TextRange(this, bodyNode, 0, 0, true);
                selControls = null;
                view.Invalidate();
                return true;
            }
            List<TextRange> targets = Targets(range, controls);
            if (targets.Count == 0)
            {
                return false;
            }
            ushort title = 0;
            BeginUndoUnit(ref title);
            bool done = false;
            try
            {
                foreach (TextRange r in targets)
                {
                    done |= Run(id, value, r, controls != null);
                }
            }
            finally
            {
                view.Invalidate();
                EndUndoUnit();
            }
            return done;
        }

        private bool Run(string id, object value, TextRange r, bool control)
        {
            Inline inline;
            if (Inlines.TryGetValue(id, out inline))
            {
                if (r.Collapsed)
                {
                    return false;
                }
                bool any, allOn;
                Coverage(r, n => Matches(n, inline), out any, out allOn);
                EachRun(r, sub =>
                {
                    RemoveInline(sub, n => Matches(n, inline), allOn, inline);
                    if (!allOn)
                    {
                        WrapRange(sub, hap.CreateElement(inline.Tag));
                    }
                });
                return true;
            }
            switch (id)
            {
                case "FontName":
                    return ApplyValue(r, "font-family", value == null ? null : value.ToString());
                case "ForeColor":
                    return ApplyValue(r, "color", ColorText(value));
                case "BackColor":
                    return ApplyValue(r, "background-color", ColorText(value));
                case "FontSize":
                    return ApplyValue(r, "size", value == null ? null : value.ToString());
                case "RemoveFormat":
                    RemoveInline(r, n => n.NodeType == HtmlNodeType.Element && new[] { "b", "strong", "i", "em", "u", "s", "strike", "del", "font", "span", "sub", "sup" }.Contains(n.Name), true, null);
                    return true;
                case "JustifyLeft":
                    return Justify(r, "left");
                case "JustifyCenter":
                    return Justify(r, "center");
                case "JustifyRight":
                    return Justify(r, "right");
                case "JustifyFull":
                    return Justify(r, "justify");
                case "JustifyNone":
                    return Justify(r, null);
                case "FormatBlock":
                    return FormatBlock(r, value == null ? "" : value.ToString());
                case "InsertUnorderedList":
                    return List(r, "ul");
                case "InsertOrderedList":
                    return List(r, "ol");
                case "Indent":
                    return Indent(r);
                case "Outdent":
                    return Outdent(r);
                case "CreateLink":
                    return CreateLink(r, value == null ? null : value.ToString());
                case "Unlink":
                    RemoveInline(r, IsLink, true, null);
                    return true;
                case "CreateBookmark":
                    return CreateBookmark(r, value == null ? null : value.ToString());
                case "UnBookmark":
                    RemoveInline(r, n => n.Name == "a" && n.Attributes["name"] != null && n.Attributes["href"] == null, true, null);
                    return true;
                case "InsertHorizontalRule":
                    return InsertAfter(r, hap.CreateElement("hr"), true);
                case "InsertImage":
                    if (value == null || value.ToString().Length == 0)
                    {
                        return false;
                    }
                    HtmlNode img = hap.CreateElement("img");
                    img.SetAttributeValue("src", Encode(value.ToString()));
                    return InsertAfter(r, img, false);
                case "Delete":
                    foreach (HtmlNode n in r.Nodes())
                    {
                        n.Remove();
                    }
                    r.collapse(true);
                    if (control)
                    {
                        ClearSelection();
                    }
                    return true;
            }
            return false;
        }

        private static bool IsLink(HtmlNode n)
        {
            return n.Name == "a" && n.Attributes["href"] != null;
        }

        internal static string Css(HtmlNode n, string name)
        {
            if (n.NodeType != HtmlNodeType.Element || n.Attributes["style"] == null)
            {
                return null;
            }
            foreach (KeyValuePair<string, string> p in HTMLStyle.Parse(WebUtility.HtmlDecode(n.Attributes["style"].Value)))
            {
                if (p.Key == name)
                {
                    return p.Value;
                }
            }
            return null;
        }

        private static bool Matches(HtmlNode n, Inline inline)
        {
            if (n.NodeType != HtmlNodeType.Element)
            {
                return false;
            }
            if (inline.Tags.Contains(n.Name))
            {
                return true;
            }
            string v = inline.CssName == null ? null : Css(n, inline.CssName);
            return v != null && inline.CssValue.Split('|').Any(x => v.ToLowerInvariant().Contains(x));
        }

        /// <summary>The visible text nodes of a range (or its container when it has none).</summary>
        private List<HtmlNode> TextsOf(TextRange r)
        {
            List<HtmlNode> texts = new List<HtmlNode>();
            foreach (HtmlNode n in r.Nodes())
            {
                foreach (HtmlNode d in new[] { n }.Concat(n.Descendants()))
                {
                    if (d.NodeType == HtmlNodeType.Text && WebUtility.HtmlDecode(((HtmlTextNode)d).Text).Trim().Length > 0)
                    {
                        texts.Add(d);
                    }
                }
            }
            if (texts.Count == 0)
            {
                texts.Add(r.container);
            }
            return texts;
        }

        private HtmlNode Ancestor(HtmlNode n, Func<HtmlNode, bool> match)
        {
            for (; n != null && n != bodyNode && n != htmlNode; n = n.ParentNode)
            {
                if (n.NodeType == HtmlNodeType.Element && match(n))
                {
                    return n;
                }
            }
            return null;
        }

        private void Coverage(TextRange r, Func<HtmlNode, bool> match, out bool any, out bool allOn)
        {
            List<HtmlNode> texts = TextsOf(r);
            int on = texts.Count(t => Ancestor(t, match) != null);
            any = on > 0;
            allOn = on == texts.Count;
        }

        /// <summary>
        /// Unwraps the matching elements inside the range and, when <paramref name="ancestors"/> is
        /// set, the matching inline elements around it; an element that only matches by its style
        /// loses that style property instead.
        /// </summary>
        private void RemoveInline(TextRange r, Func<HtmlNode, bool> match, bool ancestors, Inline inline)
        {
            int after = r.container.ChildNodes.Count - r.End;
            foreach (HtmlNode n in r.Nodes())
            {
                List<HtmlNode> found = new[] { n }.Concat(n.Descendants()).Where(d => d.NodeType == HtmlNodeType.Element && match(d)).ToList();
                found.Reverse();
                foreach (HtmlNode d in found)
                {
                    Strip(d, inline);
                }
            }
            if (!r.whole)
            {
                r.end = r.container.ChildNodes.Count - after;
            }
            if (!ancestors)
            {
                return;
            }
            for (HtmlNode a = r.container; a != null && a != bodyNode && !IsBlock(a); )
            {
                HtmlNode parent = a.ParentNode;
                if (match(a))
                {
                    if (a == r.container)
                    {
                        int i = parent.ChildNodes.IndexOf(a);
                        int s = r.Start, e = r.End;
                        if (Strip(a, inline))
                        {
                            r.container = parent;
                            r.start = i + s;
                            r.end = i + e;
                            r.whole = false;
                        }
                    }
                    else
                    {
                        Strip(a, inline);
                    }
                }
                a = parent;
            }
        }

        /// <summary>Removes an inline format from one element; true when the element was unwrapped.</summary>
        private bool Strip(HtmlNode d, Inline inline)
        {
            if (inline != null && !inline.Tags.Contains(d.Name) && inline.CssName != null)
            {
                ((HTMLElement)Wrap(d)).style.removeAttribute(inline.CssName);
                if (!(d.Name == "span" && d.Attributes.Count == 0))
                {
                    return false;
                }
            }
            Unwrap(d);
            return true;
        }

        /// <summary>Replaces an element by its children.</summary>
        internal static void Unwrap(HtmlNode d)
        {
            HtmlNode parent = d.ParentNode;
            foreach (HtmlNode c in d.ChildNodes.ToList())
            {
                d.RemoveChild(c);
                parent.InsertBefore(c, d);
            }
            parent.RemoveChild(d);
        }

        /// <summary>Moves the range's nodes into <paramref name="wrapper"/>, which takes their place.</summary>
        private HtmlNode WrapRange(TextRange r, HtmlNode wrapper)
        {
            List<HtmlNode> nodes = r.Nodes();
            int s = r.Start;
            if (s < r.container.ChildNodes.Count)
            {
                r.container.InsertBefore(wrapper, r.container.ChildNodes[s]);
            }
            else
            {
                r.container.AppendChild(wrapper);
            }
            foreach (HtmlNode n in nodes)
            {
                r.container.RemoveChild(n);
                wrapper.AppendChild(n);
            }
            if (!r.whole)
            {
                r.start = s;
                r.end = s + 1;
            }
            return wrapper;
        }

        private static string ColorText(object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value is int)
            {
                int bgr = (int)value;
                return string.Format("#{0:x2}{1:x2}{2:x2}", bgr & 0xff, (bgr >> 8) & 0xff, (bgr >> 16) & 0xff);
            }
            return value.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// Gives the range a font value: "size" as a font element's size, anything else as a style
        /// property of a span. An inline element whose whole contents are the range takes it itself.
        /// </summary>
        private bool ApplyValue(TextRange r, string name, string value)
        {
            if (string.IsNullOrEmpty(value) || r.Collapsed)
            {
                return false;
            }
            string tag = name == "size" ? "font" : "span";
            Func<HtmlNode, bool> has = n => n.Name == tag && (name == "size" ? n.Attributes["size"] != null : Css(n, name) != null);
            Action<HtmlNode> set = n =>
            {
                if (name == "size")
                {
                    n.SetAttributeValue("size", Encode(value));
                }
                else
                {
                    ((HTMLElement)Wrap(n)).style.setAttribute(name, value);
                }
            };
            EachRun(r, sub => ApplyValueRun(sub, name, tag, has, set));
            return true;
        }

        private void ApplyValueRun(TextRange r, string name, string tag, Func<HtmlNode, bool> has, Action<HtmlNode> set)
        {
            HtmlNode c = r.container;
            if (c.Name == tag && r.Start == 0 && r.End == c.ChildNodes.Count)
            {
                set(c);
                return;
            }
            int after = c.ChildNodes.Count - r.End;
            foreach (HtmlNode n in r.Nodes())
            {
                List<HtmlNode> found = new[] { n }.Concat(n.Descendants()).Where(has).ToList();
                found.Reverse();
                foreach (HtmlNode d in found)
                {
                    if (name == "size")
                    {
                        d.Attributes.Remove("size");
                    }
                    else
                    {
                        ((HTMLElement)Wrap(d)).style.removeAttribute(name);
                    }
                    if (d.Attributes.Count == 0)
                    {
                        Unwrap(d);
                    }
                }
            }
            if (!r.whole)
            {
                r.end = c.ChildNodes.Count - after;
            }
            set(WrapRange(r, hap.CreateElement(tag)));
        }

        /// <summary>
        /// Runs an inline format on a range: on the range itself when it holds no blocks, else on
        /// each run of inline nodes in it and inside its blocks, so that inline elements never wrap
        /// blocks.
        /// </summary>
        private void EachRun(TextRange r, Action<TextRange> action)
        {
            List<TextRange> runs = new List<TextRange>();
            InlineRuns(r, runs);
            if (runs.Count == 1 && runs[0] == r)
            {
                action(r);
                return;
            }
            int after = r.container.ChildNodes.Count - r.End;
            runs.Reverse();
            foreach (TextRange sub in runs)
            {
                action(sub);
            }
            if (!r.whole)
            {
                r.end = r.container.ChildNodes.Count - after;
            }
        }

        private void InlineRuns(TextRange r, List<TextRange> runs)
        {
            if (!r.Nodes().Any(IsBlock))
            {
                runs.Add(r);
                return;
            }
            int runStart = -1, e = r.End;
            for (int k = r.Start; k <= e; k++)
            {
                HtmlNode n = k < e ? r.container.ChildNodes[k] : null;
                if (n == null || IsBlock(n))
                {
                    if (runStart >= 0)
                    {
                        TextRange run = new TextRange(this, r.container, runStart, k, false);
                        if (run.Nodes().Any(x => x.Name == "img" || TextOf(new[] { x }).Length > 0))
                        {
                            runs.Add(run);
                        }
                        runStart = -1;
                    }
                    if (n != null && n.Name != "hr")
                    {
                        InlineRuns(new TextRange(this, n, 0, 0, true), runs);
                    }
                }
                else if (runStart < 0)
                {
                    runStart = k;
                }
            }
        }

        /// <summary>
        /// The block elements a block command changes: the blocks inside the range, else the block
        /// that holds it. Inline content straight in the body is first wrapped in a new paragraph.
        /// </summary>
        private List<HtmlNode> Blocks(TextRange r, bool create)
        {
            List<HtmlNode> inRange = r.Nodes().Where(n => IsBlock(n) && n.Name != "hr").ToList();
            if (inRange.Count > 0)
            {
                return inRange;
            }
            for (HtmlNode a = r.container; a != null && a != bodyNode; a = a.ParentNode)
            {
                if (IsBlock(a) && !new[] { "table", "thead", "tbody", "tfoot", "tr", "ul", "ol", "dl", "html" }.Contains(a.Name))
                {
                    return new List<HtmlNode> { a };
                }
            }
            if (!create)
            {
                return new List<HtmlNode>();
            }
            // The line is the run of inline siblings in the body around the range.
            HtmlNode top = r.container;
            int first, last;
            if (top == bodyNode)
            {
                if (bodyNode.ChildNodes.Count == 0)
                {
                    bodyNode.AppendChild(hap.CreateTextNode(""));
                }
                first = Math.Min(r.Start, bodyNode.ChildNodes.Count - 1);
                last = Math.Max(first, r.End - 1);
            }
            else
            {
                while (top.ParentNode != bodyNode)
                {
                    top = top.ParentNode;
                }
                first = last = bodyNode.ChildNodes.IndexOf(top);
            }
            while (first > 0 && !IsBlock(bodyNode.ChildNodes[first - 1]))
            {
                first--;
            }
            while (last < bodyNode.ChildNodes.Count - 1 && !IsBlock(bodyNode.ChildNodes[last + 1]))
            {
                last++;
            }
            int s = r.Start, e = r.End;
            TextRange line = new TextRange(this, bodyNode, first, last + 1, false);
            HtmlNode p = WrapRange(line, hap.CreateElement("p"));
            if (r.container == bodyNode)
            {
                r.container = p;
                r.start = Math.Max(0, s - first);
                r.end = Math.Max(r.start, e - first);
                r.whole = false;
            }
            return new List<HtmlNode> { p };
        }

        private string Alignment(HtmlNode n)
        {
            for (; n != null && n.NodeType == HtmlNodeType.Element; n = n.ParentNode)
            {
                string a = Css(n, "text-align") ?? n.GetAttributeValue("align", null);
                if (!string.IsNullOrEmpty(a))
                {
                    return a.ToLowerInvariant();
                }
                if (n.Name == "center")
                {
                    return "center";
                }
            }
            return "left";
        }

        private bool Justify(TextRange r, string align)
        {
            foreach (HtmlNode b in Blocks(r, align != null))
            {
                HTMLElement e = (HTMLElement)Wrap(b);
                e.style.textAlign = align;
                e.removeAttribute("align");
            }
            return true;
        }

        private static readonly string[] Containers = { "li", "td", "th", "body", "blockquote", "dd", "dt" };

        private bool FormatBlock(TextRange r, string value)
        {
            string tag = value.Trim().Trim('<', '>').Trim().ToLowerInvariant();
            if (tag == "normal")
            {
                tag = "p";
            }
            if (tag == "ul" || tag == "ol")
            {
                return List(r, tag);
            }
            // only block tags are formats; anything else (e.g. "None") is refused
            if (!Regex.IsMatch(tag, "^(p|h[1-6]|pre|address|div|blockquote|dd|dt|dl)$"))
            {
                return false;
            }
            foreach (HtmlNode b in Blocks(r, true))
            {
                if (b.Name == tag)
                {
                    continue;
                }
                if (new[] { "li", "td", "th" }.Contains(b.Name))
                {
                    WrapChildren(b, tag);
                }
                else
                {
                    b.Name = tag;
                }
            }
            return true;
        }

        private HtmlNode WrapChildren(HtmlNode b, string tag)
        {
            HtmlNode w = hap.CreateElement(tag);
            foreach (HtmlNode c in b.ChildNodes.ToList())
            {
                b.RemoveChild(c);
                w.AppendChild(c);
            }
            b.AppendChild(w);
            return w;
        }

        private static bool IsList(HtmlNode n)
        {
            return n != null && (n.Name == "ul" || n.Name == "ol");
        }

        /// <summary>Takes a list item out of its list, splitting the list; the item follows the first half.</summary>
        private static void SplitOut(HtmlNode li)
        {
            HtmlNode list = li.ParentNode;
            HtmlNode rest = list.OwnerDocument.CreateElement(list.Name);
            int i = list.ChildNodes.IndexOf(li);
            foreach (HtmlNode c in list.ChildNodes.Skip(i + 1).ToList())
            {
                list.RemoveChild(c);
                rest.AppendChild(c);
            }
            list.RemoveChild(li);
            list.ParentNode.InsertAfter(li, list);
            if (rest.ChildNodes.Any(c => c.NodeType == HtmlNodeType.Element))
            {
                li.ParentNode.InsertAfter(rest, li);
            }
            if (!list.ChildNodes.Any(c => c.NodeType == HtmlNodeType.Element))
            {
                list.Remove();
            }
        }

        private static void Unlist(HtmlNode li)
        {
            SplitOut(li);
            li.Name = "p";
        }

        private bool List(TextRange r, string tag)
        {
            HtmlNode made = null;
            foreach (HtmlNode b in Blocks(r, true))
            {
                if (b.Name == "li" && IsList(b.ParentNode))
                {
                    if (b.ParentNode.Name == tag)
                    {
                        Unlist(b);
                    }
                    else
                    {
                        b.ParentNode.Name = tag;
                    }
                }
                else if (IsList(b))
                {
                    if (b.Name == tag)
                    {
                        foreach (HtmlNode li in b.ChildNodes.Where(c => c.Name == "li").ToList())
                        {
                            Unlist(li);
                        }
                    }
                    else
                    {
                        b.Name = tag;
                    }
                }
                else if (Containers.Contains(b.Name))
                {
                    WrapChildren(WrapChildren(b, tag), "li");
                }
                else
                {
                    HtmlNode prev = b.PreviousSibling;
                    while (prev != null && prev.NodeType == HtmlNodeType.Text && prev.InnerText.Trim().Length == 0)
                    {
                        prev = prev.PreviousSibling;
                    }
                    if (made == null || prev != made)
                    {
                        made = hap.CreateElement(tag);
                        b.ParentNode.InsertBefore(made, b);
                    }
                    b.Remove();
                    b.Name = "li";
                    made.AppendChild(b);
                }
            }
            return true;
        }

        private bool Indent(TextRange r)
        {
            foreach (HtmlNode b in Blocks(r, true))
            {
                if (b.Name == "li" && IsList(b.ParentNode))
                {
                    HtmlNode nested = hap.CreateElement(b.ParentNode.Name);
                    b.ParentNode.InsertBefore(nested, b);
                    b.Remove();
                    nested.AppendChild(b);
                }
                else if (Containers.Contains(b.Name) && b.Name != "blockquote")
                {
                    WrapChildren(b, "blockquote");
                }
                else
                {
                    HtmlNode q = hap.CreateElement("blockquote");
                    b.ParentNode.InsertBefore(q, b);
                    b.Remove();
                    q.AppendChild(b);
                }
            }
            return true;
        }

        private bool Outdent(TextRange r)
        {
            bool done = false;
            foreach (HtmlNode b in Blocks(r, false))
            {
                if (b.Name == "li" && IsList(b.ParentNode))
                {
                    HtmlNode outer = b.ParentNode.ParentNode;
                    if (IsList(outer))
                    {
                        SplitOut(b);
                    }
                    else if (outer.Name == "li")
                    {
                        SplitOut(b);
                        b.Remove();
                        outer.ParentNode.InsertAfter(b, outer);
                    }
                    else
                    {
                        Unlist(b);
                    }
                    done = true;
                }
                else
                {
                    HtmlNode q = Ancestor(b, n => n.Name == "blockquote");
                    if (q != null)
                    {
                        Unwrap(q);
                        done = true;
                    }
                }
            }
            return done;
        }

        private bool CreateLink(TextRange r, string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            if (r.Collapsed)
            {
                HtmlNode a = hap.CreateElement("a");
                a.SetAttributeValue("href", Encode(url));
                a.AppendChild(hap.CreateTextNode(Encode(url)));
                r.container.InsertBefore(a, r.Start < r.container.ChildNodes.Count ? r.container.ChildNodes[r.Start] : null);
                return true;
            }
            HtmlNode around = Ancestor(r.container, IsLink);
            if (around != null)
            {
                around.SetAttributeValue("href", Encode(url));
                return true;
            }
            RemoveInline(r, IsLink, false, null);
            WrapRange(r, hap.CreateElement("a")).SetAttributeValue("href", Encode(url));
            return true;
        }

        private bool CreateBookmark(TextRange r, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            HtmlNode a = hap.CreateElement("a");
            a.SetAttributeValue("name", Encode(name));
            if (r.Collapsed)
            {
                int s = r.Start;
                if (s < r.container.ChildNodes.Count)
                {
                    r.container.InsertBefore(a, r.container.ChildNodes[s]);
                }
                else
                {
                    r.container.AppendChild(a);
                }
                if (!r.whole)
                {
                    r.start = r.end = s + 1;
                }
            }
            else
            {
                WrapRange(r, a);
            }
            return true;
        }

        /// <summary>
        /// Inserts a node after the range; a rule goes after the paragraph or heading that holds it.
        /// </summary>
        private bool InsertAfter(TextRange r, HtmlNode node, bool afterBlock)
        {
            HtmlNode c = r.container;
            if (afterBlock && IsBlock(c) && !Containers.Contains(c.Name) && c.ParentNode != null)
            {
                c.ParentNode.InsertAfter(node, c);
                return true;
            }
            int e = r.End;
            if (e < c.ChildNodes.Count)
            {
                c.InsertBefore(node, c.ChildNodes[e]);
            }
            else
            {
                c.AppendChild(node);
            }
            return true;
        }

        internal bool QueryEnabled(string cmdID, TextRange range, List<HtmlNode> controls)
        {
            string id = Canonical(cmdID);
            if (id == null)
            {
                return false;
            }
            if (id == "Undo")
            {
                return undo.Count > 0;
            }
            if (id == "Redo")
            {
                return redo.Count > 0;
            }
            if (id == "Unlink")
            {
                return Targets(range, controls).Any(r => Ancestor(r.container, IsLink) != null || r.Nodes().Any(n => IsLink(n) || n.Descendants("a").Any(IsLink)));
            }
            return id == "SelectAll" || id == "Unselect" || Targets(range, controls).Count > 0;
        }

        /// <summary>Whether the command's format is on for all (state) or only part (indeterminate) of the target.</summary>
        internal bool QueryState(string cmdID, TextRange range, List<HtmlNode> controls, bool indeterminate)
        {
            string id = Canonical(cmdID);
            List<TextRange> targets = Targets(range, controls);
            if (id == null || targets.Count == 0)
            {
                return false;
            }
            Inline inline;
            if (Inlines.TryGetValue(id, out inline))
            {
                bool any = false, allOn = true;
                foreach (TextRange r in targets)
                {
                    bool a, o;
                    Coverage(r, n => Matches(n, inline), out a, out o);
                    any |= a;
                    allOn &= o;
                }
                return indeterminate ? any && !allOn : allOn;
            }
            if (indeterminate)
            {
                return false;
            }
            List<HtmlNode> blocks = targets.SelectMany(r => Blocks(r, false)).ToList();
            if (blocks.Count == 0)
            {
                blocks.Add(bodyNode);
            }
            switch (id)
            {
                case "JustifyLeft":
                    return blocks.All(b => Alignment(b) == "left" || Alignment(b) == "start");
                case "JustifyCenter":
                    return blocks.All(b => Alignment(b) == "center");
                case "JustifyRight":
                    return blocks.All(b => Alignment(b) == "right");
                case "JustifyFull":
                    return blocks.All(b => Alignment(b) == "justify");
                case "InsertUnorderedList":
                case "InsertOrderedList":
                    string tag = id == "InsertOrderedList" ? "ol" : "ul";
                    return blocks.All(b => { HtmlNode li = b.Name == "li" ? b : Ancestor(b, n => n.Name == "li"); return li != null && li.ParentNode.Name == tag; });
            }
            return false;
        }

        internal object QueryValue(string cmdID, TextRange range, List<HtmlNode> controls)
        {
            string id = Canonical(cmdID);
            List<TextRange> targets = Targets(range, controls);
            switch (id)
            {
                case "FontSize":
                case "FontName":
                // These come back as the text found in the style or font attribute. IE gives
                // ForeColor and BackColor from queryCommandValue as an int in BGR order.
                case "ForeColor":
                case "BackColor":
                    List<string> values = new List<string>();
                    foreach (TextRange r in targets)
                    {
                        foreach (HtmlNode t in TextsOf(r))
                        {
                            values.Add(FontValue(id, t));
                        }
                    }
                    if (id == "FontSize" && values.Count == 0)
                    {
                        values.Add("3");
                    }
                    if (values.Distinct().Count() != 1)
                    {
                        return "";
                    }
                    int size;
                    return id == "FontSize" && int.TryParse(values[0], out size) ? (object)size : values[0];
                case "FormatBlock":
                    HtmlNode b = targets.SelectMany(r => Blocks(r, false)).FirstOrDefault();
                    return b == null ? "" : b.Name;
                case null:
                    return false;
            }
            return QueryState(id, range, controls, false);
        }

        private string FontValue(string id, HtmlNode t)
        {
            HtmlNode a;
            switch (id)
            {
                case "FontSize":
                    a = Ancestor(t, n => n.Name == "font" && n.Attributes["size"] != null);
                    return a == null ? "3" : a.GetAttributeValue("size", "3");
                case "FontName":
                    a = Ancestor(t, n => Css(n, "font-family") != null || (n.Name == "font" && n.Attributes["face"] != null));
                    return a == null ? "" : Css(a, "font-family") ?? a.GetAttributeValue("face", "");
                default:
                    string css = id == "ForeColor" ? "color" : "background-color";
                    a = Ancestor(t, n => Css(n, css) != null || (id == "ForeColor" && n.Name == "font" && n.Attributes["color"] != null));
                    return a == null ? "" : Css(a, css) ?? a.GetAttributeValue("color", "");
            }
        }

        /// <summary>
        /// showUI is ignored in this stub. In IE, true makes commands such as CreateLink and
        /// InsertImage open IE's own dialog.
        /// </summary>
        public bool execCommand(string cmdID, bool showUI = false, object value = null)
        {
            return Exec(cmdID, value, LiveRange() ?? (LiveControls() == null ? new TextRange(this, bodyNode, 0, 0, false) : null), LiveControls());
        }

        private TextRange QueryRange
        {
            get { return LiveRange() ?? new TextRange(this, bodyNode, 0, 0, false); }
        }

        public bool queryCommandSupported(string cmdID) { return Canonical(cmdID) != null; }
        public bool queryCommandEnabled(string cmdID) { return QueryEnabled(cmdID, QueryRange, LiveControls()); }
        public bool queryCommandState(string cmdID) { return QueryState(cmdID, QueryRange, LiveControls(), false); }
        public bool queryCommandIndeterm(string cmdID) { return QueryState(cmdID, QueryRange, LiveControls(), true); }
        public string queryCommandText(string cmdID) { return Canonical(cmdID) ?? ""; }
        public object queryCommandValue(string cmdID) { return QueryValue(cmdID, QueryRange, LiveControls()); }

        #endregion
    }

    /// <summary>The document's selection, read live.</summary>
    public class HTMLSelectionObject : IHTMLSelectionObject, IHTMLSelectionObject2
    {
        private readonly HTMLDocumentClass doc;

        internal HTMLSelectionObject(HTMLDocumentClass doc)
        {
            this.doc = doc;
        }

        /// <summary>"Control", "Text" (a range that holds something) or "None".</summary>
        public string type
        {
            get
            {
                if (doc.LiveControls() != null)
                {
                    return "Control";
                }
                TextRange r = doc.LiveRange();
                return r != null && !r.Collapsed ? "Text" : "None";
            }
        }

        public string typeDetail
        {
            get { return "undefined"; }
        }

        /// <summary>A control range of the selected elements, else a copy of the text range (collapsed at the body's start when none).</summary>
        public object createRange()
        {
            List<HtmlNode> controls = doc.LiveControls();
            if (controls != null)
            {
                return new ControlRange(doc, controls);
            }
            TextRange r = doc.LiveRange();
            return r != null ? r.duplicate() : new TextRange(doc, doc.bodyNode, 0, 0, false);
        }

        public object createRangeCollection()
        {
            return new TxtRangeCollection(new List<object> { createRange() }.OfType<IHTMLTxtRange>().ToList());
        }

        public void empty()
        {
            doc.ClearSelection();
        }

        /// <summary>Deletes what is selected.</summary>
        public void clear()
        {
            doc.execCommand("Delete");
        }
    }

    public class TxtRangeCollection : IHTMLTxtRangeCollection
    {
        private readonly List<IHTMLTxtRange> ranges;

        internal TxtRangeCollection(List<IHTMLTxtRange> ranges)
        {
            this.ranges = ranges;
        }

        public int length
        {
            get { return ranges.Count; }
        }

        public object item(ref object pvarIndex)
        {
            int i = Convert.ToInt32(pvarIndex);
            return i >= 0 && i < ranges.Count ? ranges[i] : null;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return ranges.GetEnumerator();
        }
    }

    /// <summary>
    /// A text range: the child nodes [start, end) of an element. A range made over an element's
    /// contents ("whole") keeps covering all of them while they change.
    /// </summary>
    public class TextRange : IHTMLTxtRange
    {
        private readonly HTMLDocumentClass doc;
        internal HtmlNode container;
        internal int start, end;
        internal bool whole;

        internal TextRange(HTMLDocumentClass doc, HtmlNode container, int start, int end, bool whole)
        {
            this.doc = doc;
            this.container = container;
            this.start = start;
            this.end = end;
            this.whole = whole;
            doc.Track(this);
        }

        internal int Start
        {
            get { return whole ? 0 : Math.Max(0, Math.Min(start, container.ChildNodes.Count)); }
        }

        internal int End
        {
            get { return whole ? container.ChildNodes.Count : Math.Max(Start, Math.Min(end, container.ChildNodes.Count)); }
        }

        internal bool Collapsed
        {
            get { return Start >= End; }
        }

        internal List<HtmlNode> Nodes()
        {
            return container.ChildNodes.Skip(Start).Take(End - Start).ToList();
        }

        /// <summary>The text shown; null for a collapsed range (a caret), as IE's gives.</summary>
        public string text
        {
            get { return Collapsed ? null : HTMLDocumentClass.TextOf(Nodes()); }
        }

        public string htmlText
        {
            get { return string.Concat(Nodes().Select(n => n.OuterHtml)); }
        }

        public IHTMLElement parentElement()
        {
            return (IHTMLElement)doc.Wrap(container);
        }

        /// <summary>Replaces the range's contents with the HTML; the range collapses after it.</summary>
        public void pasteHTML(string html)
        {
            doc.BeforeChange();
            int s = Start;
            foreach (HtmlNode n in Nodes())
            {
                container.RemoveChild(n);
            }
            List<HtmlNode> parsed = doc.ParseFragment(html);
            HtmlNode before = s < container.ChildNodes.Count ? container.ChildNodes[s] : null;
            foreach (HtmlNode n in parsed)
            {
                if (before != null)
                {
                    container.InsertBefore(n, before);
                }
                else
                {
                    container.AppendChild(n);
                }
            }
            whole = false;
            start = end = s + parsed.Count;
            doc.AfterChange();
        }

        public void moveToElementText(IHTMLElement element)
        {
            container = HTMLDOMNode.Node(element);
            whole = true;
        }

        public void collapse(bool start = true)
        {
            int p = start ? Start : End;
            this.start = end = p;
            whole = false;
        }

        public void select()
        {
            doc.SelectRange(this);
        }

        public IHTMLTxtRange duplicate()
        {
            return new TextRange(doc, container, start, end, whole);
        }

        public bool execCommand(string cmdID, bool showUI = false, object value = null) { return doc.Exec(cmdID, value, this, null); }
        public bool queryCommandSupported(string cmdID) { return doc.queryCommandSupported(cmdID); }
        public bool queryCommandEnabled(string cmdID) { return doc.QueryEnabled(cmdID, this, null); }
        public bool queryCommandState(string cmdID) { return doc.QueryState(cmdID, this, null, false); }
        public bool queryCommandIndeterm(string cmdID) { return doc.QueryState(cmdID, this, null, true); }
        public string queryCommandText(string cmdID) { return doc.queryCommandText(cmdID); }
        public object queryCommandValue(string cmdID) { return doc.QueryValue(cmdID, this, null); }
    }

    /// <summary>A control range: selected elements such as images, tables or paragraphs.</summary>
    public class ControlRange : IHTMLControlRange
    {
        private readonly HTMLDocumentClass doc;
        private readonly List<HtmlNode> items;

        internal ControlRange(HTMLDocumentClass doc, List<HtmlNode> items)
        {
            this.doc = doc;
            this.items = items.ToList();
        }

        public int length
        {
            get { return items.Count; }
        }

        public IHTMLElement item(int index)
        {
            return (IHTMLElement)doc.Wrap(items[index]);
        }

        /// <summary>The element that holds all the selected ones.</summary>
        public IHTMLElement commonParentElement()
        {
            HtmlNode common = items.Count == 0 ? doc.bodyNode : items[0].ParentNode;
            while (common != null && !items.All(n => IsInside(n, common)))
            {
                common = common.ParentNode;
            }
            return (IHTMLElement)doc.Wrap(common != null && common.NodeType == HtmlNodeType.Element ? common : doc.bodyNode);
        }

        private static bool IsInside(HtmlNode n, HtmlNode ancestor)
        {
            for (n = n.ParentNode; n != null; n = n.ParentNode)
            {
                if (n == ancestor)
                {
                    return true;
                }
            }
            return false;
        }

        public void select()
        {
            doc.SelectControls(items);
        }

        public bool execCommand(string cmdID, bool showUI = false, object value = null) { return doc.Exec(cmdID, value, null, items); }
        public bool queryCommandSupported(string cmdID) { return doc.queryCommandSupported(cmdID); }
        public bool queryCommandEnabled(string cmdID) { return doc.QueryEnabled(cmdID, null, items); }
        public bool queryCommandState(string cmdID) { return doc.QueryState(cmdID, null, items, false); }
        public bool queryCommandIndeterm(string cmdID) { return doc.QueryState(cmdID, null, items, true); }
        public string queryCommandText(string cmdID) { return doc.queryCommandText(cmdID); }
        public object queryCommandValue(string cmdID) { return doc.QueryValue(cmdID, null, items); }
    }
}
