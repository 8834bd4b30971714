// Stands in for the rendering of mshtml (Internet Explorer's HTML engine), which cannot run here:
// a plain view that lays each block's text out on its own lines within a width, paints it with
// System.Drawing, and tells which element lies under a point.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace mshtml
{
    internal class HtmlView
    {
        private class Ctx
        {
            public string Family = FontFamily.GenericSansSerif.Name;
            public float Size = 16f;
            public FontStyle Style = FontStyle.Regular;
            public Color Fore = Color.Black;
            public Color Back = Color.Empty;
            public string Align = "left";
            public bool Pre;

            public Ctx Copy()
            {
                return (Ctx)MemberwiseClone();
            }
        }

        private class Piece
        {
            public string Text;
            public Ctx Ctx;
            public HtmlNode Owner;
            public bool Break;
            public Size Image;
        }

        private class Item
        {
            public string Text;
            public Font Font;
            public Color Fore;
            public Color Back;
            public Rectangle Rect;
            public bool Line;
            public bool Frame;
            public string Caption;
        }

        private readonly HTMLDocumentClass doc;
        private readonly Bitmap measureBitmap = new Bitmap(1, 1);
        private readonly Graphics measure;
        private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private readonly List<Item> items = new List<Item>();
        private readonly List<KeyValuePair<HtmlNode, Rectangle>> boxes = new List<KeyValuePair<HtmlNode, Rectangle>>();
        private static readonly StringFormat Format;
        private bool dirty = true;
        private int width = -1;
        private int y;
        private int contentWidth;

        static HtmlView()
        {
            Format = (StringFormat)StringFormat.GenericTypographic.Clone();
            Format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
        }

        public HtmlView(HTMLDocumentClass doc)
        {
            this.doc = doc;
            measure = Graphics.FromImage(measureBitmap);
        }

        public void Invalidate()
        {
            dirty = true;
        }

        public Size Layout(int w)
        {
            w = Math.Max(w, 40);
            if (!dirty && w == width)
            {
                return new Size(contentWidth, y);
            }
            width = w;
            dirty = false;
            items.Clear();
            boxes.Clear();
            contentWidth = w;
            y = 8;
            Ctx root = Derive(new Ctx(), doc.bodyNode);
            LayoutChildren(doc.bodyNode, 8, w - 8, root);
            y += 8;
            boxes.Insert(0, new KeyValuePair<HtmlNode, Rectangle>(doc.bodyNode, new Rectangle(0, 0, w, y)));
            return new Size(contentWidth, y);
        }

        public Size Paint(Graphics g, int w)
        {
            Size size = Layout(w);
            g.FillRectangle(Brushes.White, 0, 0, Math.Max(w, size.Width), size.Height);
            List<Rectangle> controls = new List<Rectangle>();
            if (doc.LiveControls() != null)
            {
                controls.AddRange(doc.LiveControls().Select(Bounds));
            }
            else
            {
                TextRange r = doc.LiveRange();
                if (r != null && !r.Collapsed)
                {
                    List<HtmlNode> nodes = r.Nodes();
                    Rectangle shade = nodes.Any(n => n.NodeType == HtmlNodeType.Text) || r.whole ? Bounds(r.container) : Rectangle.Empty;
                    foreach (HtmlNode n in nodes.Where(n => n.NodeType == HtmlNodeType.Element))
                    {
                        shade = Union(shade, Bounds(n));
                    }
                    using (Brush b = new SolidBrush(Color.FromArgb(200, 220, 255)))
                    {
                        g.FillRectangle(b, shade);
                    }
                }
            }
            foreach (Item it in items)
            {
                if (it.Back != Color.Empty)
                {
                    using (Brush b = new SolidBrush(it.Back))
                    {
                        g.FillRectangle(b, it.Rect);
                    }
                }
                if (it.Line)
                {
                    g.DrawLine(Pens.Gray, it.Rect.Left, it.Rect.Top, it.Rect.Right, it.Rect.Top);
                }
                else if (it.Frame)
                {
                    g.DrawRectangle(Pens.Gray, it.Rect);
                    if (it.Caption != null)
                    {
                        g.DrawString(it.Caption, SystemFonts.DefaultFont, Brushes.Gray, new RectangleF(it.Rect.X + 2, it.Rect.Y + 2, it.Rect.Width - 4, it.Rect.Height - 4));
                    }
                }
                else if (it.Text != null)
                {
                    using (Brush b = new SolidBrush(it.Fore))
                    {
                        g.DrawString(it.Text, it.Font, b, it.Rect.X, it.Rect.Y, Format);
                    }
                }
            }
            foreach (Rectangle c in controls)
            {
                using (Pen p = new Pen(Color.Blue) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                {
                    g.DrawRectangle(p, Rectangle.Inflate(c, 2, 2));
                }
            }
            return size;
        }

        /// <summary>The innermost element whose box holds the point.</summary>
        public HtmlNode HitTest(int x, int yy)
        {
            if (width < 0 || dirty)
            {
                // A fixed width of 600 is assumed when nothing has been laid out yet, where mshtml
                // lays out at the width of its window.
                Layout(width < 0 ? 600 : width);
            }
            HtmlNode best = null;
            long area = long.MaxValue;
            foreach (KeyValuePair<HtmlNode, Rectangle> b in boxes)
            {
                long a = (long)b.Value.Width * b.Value.Height;
                if (b.Value.Contains(x, yy) && a <= area && doc.IsAttached(b.Key))
                {
                    best = b.Key;
                    area = a;
                }
            }
            return best;
        }

        public Rectangle Bounds(HtmlNode n)
        {
            if (width < 0 || dirty)
            {
                Layout(width < 0 ? 600 : width);
            }
            Rectangle r = Rectangle.Empty;
            foreach (KeyValuePair<HtmlNode, Rectangle> b in boxes)
            {
                for (HtmlNode a = b.Key; a != null; a = a.ParentNode)
                {
                    if (a == n)
                    {
                        r = Union(r, b.Value);
                        break;
                    }
                }
            }
            return r;
        }

        private static Rectangle Union(Rectangle a, Rectangle b)
        {
            return a.IsEmpty ? b : b.IsEmpty ? a : Rectangle.Union(a, b);
        }

        #region Styles

        private Font FontOf(Ctx c)
        {
            string key = c.Family + "|" + c.Size + "|" + c.Style;
            Font f;
            if (!fonts.TryGetValue(key, out f))
            {
                try
                {
                    f = new Font(c.Family, Math.Max(c.Size, 4f), c.Style, GraphicsUnit.Pixel);
                }
                catch (ArgumentException)
                {
                    f = new Font(FontFamily.GenericSansSerif, Math.Max(c.Size, 4f), c.Style, GraphicsUnit.Pixel);
                }
                fonts[key] = f;
            }
            return f;
        }

        internal static Color ParseColor(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return Color.Empty;
            }
            s = s.Trim();
            Match m = Regex.Match(s, @"^rgb\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*\)$", RegexOptions.IgnoreCase);
            try
            {
                if (m.Success)
                {
                    return Color.FromArgb(Math.Min(255, int.Parse(m.Groups[1].Value)), Math.Min(255, int.Parse(m.Groups[2].Value)), Math.Min(255, int.Parse(m.Groups[3].Value)));
                }
                if (Regex.IsMatch(s, "^[0-9a-fA-F]{6}$"))
                {
                    s = "#" + s;
                }
                return s.Equals("transparent", StringComparison.OrdinalIgnoreCase) ? Color.Empty : ColorTranslator.FromHtml(s);
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }

        private static float ParseSize(string s, float parent)
        {
            s = (s ?? "").Trim().ToLowerInvariant();
            switch (s)
            {
                case "xx-small": return 9;
                case "x-small": return 10;
                case "small": return 13;
                case "medium": return 16;
                case "large": return 18;
                case "x-large": return 24;
                case "xx-large": return 32;
                case "smaller": return parent * 0.83f;
                case "larger": return parent * 1.2f;
            }
            Match m = Regex.Match(s, @"^([0-9]*\.?[0-9]+)\s*(px|pt|em|%|)$");
            if (!m.Success)
            {
                return parent;
            }
            float v = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value)
            {
                case "pt": return v * 4f / 3f;
                case "em": return v * parent;
                case "%": return v * parent / 100f;
                default: return v;
            }
        }

        private static readonly float[] FontSizes = { 10, 13, 16, 18, 24, 32, 48 };
        private static readonly float[] HeadingSizes = { 2f, 1.5f, 1.17f, 1f, 0.83f, 0.67f };

        private static Ctx Derive(Ctx parent, HtmlNode n)
        {
            Ctx c = parent.Copy();
            switch (n.Name)
            {
                case "b":
                case "strong":
                case "th":
                    c.Style |= FontStyle.Bold;
                    break;
                case "i":
                case "em":
                case "cite":
                case "var":
                    c.Style |= FontStyle.Italic;
                    break;
                case "u":
                case "ins":
                    c.Style |= FontStyle.Underline;
                    break;
                case "s":
                case "strike":
                case "del":
                    c.Style |= FontStyle.Strikeout;
                    break;
                case "sub":
                case "sup":
                case "small":
                    // Sub and sup are only shrunk and stay on the baseline, unlike mshtml, which
                    // also lowers or raises them.
                    c.Size *= 0.8f;
                    break;
                case "pre":
                case "code":
                case "tt":
                    c.Family = FontFamily.GenericMonospace.Name;
                    c.Pre = n.Name == "pre";
                    break;
                case "center":
                    c.Align = "center";
                    break;
                case "a":
                    if (n.Attributes["href"] != null)
                    {
                        c.Fore = Color.Blue;
                        c.Style |= FontStyle.Underline;
                    }
                    break;
                case "font":
                    int size;
                    string sz = n.GetAttributeValue("size", "");
                    if (int.TryParse(sz.TrimStart('+'), out size))
                    {
                        size = sz.StartsWith("+") || sz.StartsWith("-") ? 3 + size : size;
                        c.Size = FontSizes[Math.Max(1, Math.Min(7, size)) - 1];
                    }
                    if (n.Attributes["color"] != null && ParseColor(n.GetAttributeValue("color", "")) != Color.Empty)
                    {
                        c.Fore = ParseColor(n.GetAttributeValue("color", ""));
                    }
                    if (n.Attributes["face"] != null)
                    {
                        c.Family = WebUtility.HtmlDecode(n.GetAttributeValue("face", "")).Split(',')[0].Trim().Trim('\'', '"');
                    }
                    break;
            }
            if (n.Name.Length == 2 && n.Name[0] == 'h' && n.Name[1] >= '1' && n.Name[1] <= '6')
            {
                c.Size = 16f * HeadingSizes[n.Name[1] - '1'];
                c.Style |= FontStyle.Bold;
            }
            string align = n.GetAttributeValue("align", null);
            if (!string.IsNullOrEmpty(align) && HTMLDocumentClass.IsBlock(n))
            {
                c.Align = align.ToLowerInvariant();
            }
            c.Back = Color.Empty;
            if (n.Attributes["style"] == null)
            {
                return c;
            }
            // Only inline style attributes and the few tags handled above change the look here;
            // mshtml also applies style sheets from style elements and linked files.
            foreach (KeyValuePair<string, string> p in HTMLStyle.Parse(WebUtility.HtmlDecode(n.Attributes["style"].Value)))
            {
                string v = p.Value.ToLowerInvariant();
                switch (p.Key)
                {
                    case "color":
                        Color fore = ParseColor(v);
                        c.Fore = fore == Color.Empty ? c.Fore : fore;
                        break;
                    case "background-color":
                    case "background":
                        c.Back = ParseColor(v.Split(' ')[0]);
                        break;
                    case "font-size":
                        c.Size = ParseSize(v, parent.Size);
                        break;
                    case "font-family":
                        c.Family = p.Value.Split(',')[0].Trim().Trim('\'', '"');
                        break;
                    case "font-weight":
                        c.Style = v == "bold" || v == "bolder" || v == "700" || v == "800" || v == "900" ? c.Style | FontStyle.Bold : c.Style & ~FontStyle.Bold;
                        break;
                    case "font-style":
                        c.Style = v == "italic" || v == "oblique" ? c.Style | FontStyle.Italic : c.Style & ~FontStyle.Italic;
                        break;
                    case "text-decoration":
                        c.Style &= ~(FontStyle.Underline | FontStyle.Strikeout);
                        c.Style |= (v.Contains("underline") ? FontStyle.Underline : 0) | (v.Contains("line-through") ? FontStyle.Strikeout : 0);
                        break;
                    case "text-align":
                        if (HTMLDocumentClass.IsBlock(n))
                        {
                            c.Align = v;
                        }
                        break;
                }
            }
            return c;
        }

        #endregion

        #region Layout

        private void LayoutChildren(HtmlNode container, int left, int right, Ctx ctx)
        {
            List<Piece> pending = new List<Piece>();
            foreach (HtmlNode c in container.ChildNodes)
            {
                if (HTMLDocumentClass.IsBlock(c))
                {
                    Flush(pending, container, left, right, ctx.Align);
                    LayoutBlock(c, left, right, ctx);
                }
                else
                {
                    Collect(c, ctx, container, pending);
                }
            }
            Flush(pending, container, left, right, ctx.Align);
        }

        private void LayoutBlock(HtmlNode b, int left, int right, Ctx parent)
        {
            Ctx ctx = Derive(parent, b);
            int top = y;
            int backAt = items.Count;
            int margin = b.Name == "p" || b.Name == "ul" || b.Name == "ol" || b.Name == "blockquote" || b.Name == "pre" || b.Name == "dl" ? (int)(ctx.Size / 2)
                : b.Name.Length == 2 && b.Name[0] == 'h' && char.IsDigit(b.Name[1]) ? (int)(ctx.Size / 3) : 0;
            if (b.ParentNode != null && b.ParentNode.Name == "li" || b.Name == "li")
            {
                margin = 0;
            }
            y += margin;
            switch (b.Name)
            {
                case "hr":
                    y += 6;
                    items.Add(new Item { Line = true, Rect = new Rectangle(left, y, right - left, 1) });
                    y += 6;
                    break;
                case "table":
                    LayoutTable(b, left, right, ctx);
                    break;
                case "ul":
                case "ol":
                case "blockquote":
                case "dd":
                    LayoutChildren(b, Math.Min(left + 32, right - 20), right, ctx);
                    break;
                case "li":
                    int bulletAt = items.Count;
                    int first = y;
                    LayoutChildren(b, left, right, ctx);
                    HtmlNode list = b.ParentNode;
                    string bullet = list != null && list.Name == "ol"
                        ? (list.ChildNodes.Where(n => n.Name == "li").ToList().IndexOf(b) + 1).ToString(CultureInfo.InvariantCulture) + "."
                        : "\u2022";
                    Font f = FontOf(ctx);
                    int bw = (int)Math.Ceiling(measure.MeasureString(bullet, f, PointF.Empty, Format).Width);
                    items.Insert(bulletAt, new Item { Text = bullet, Font = f, Fore = ctx.Fore, Rect = new Rectangle(left - bw - 6, first, bw, f.Height) });
                    if (y == first)
                    {
                        y += f.Height;
                    }
                    break;
                default:
                    LayoutChildren(b, left, right, ctx);
                    break;
            }
            y += margin;
            Rectangle box = new Rectangle(left, top, right - left, Math.Max(1, y - top));
            boxes.Add(new KeyValuePair<HtmlNode, Rectangle>(b, box));
            if (ctx.Back != Color.Empty)
            {
                items.Insert(backAt, new Item { Back = ctx.Back, Rect = box });
            }
        }

        private void LayoutTable(HtmlNode table, int left, int right, Ctx ctx)
        {
            List<HtmlNode> rows = table.Descendants("tr").Where(r => r.Ancestors("table").FirstOrDefault() == table).ToList();
            foreach (HtmlNode row in rows)
            {
                List<HtmlNode> cells = row.ChildNodes.Where(c => c.Name == "td" || c.Name == "th").ToList();
                int top = y;
                int bottom = top + 20;
                // Every cell in a row gets an equal share of the width, and colspan and rowspan
                // are ignored, unlike mshtml, which sizes columns by their content and honors
                // spans.
                int colWidth = (right - left) / Math.Max(1, cells.Count);
                List<Rectangle> rects = new List<Rectangle>();
                for (int i = 0; i < cells.Count; i++)
                {
                    y = top + 3;
                    int cl = left + i * colWidth;
                    Ctx cellCtx = Derive(ctx, cells[i]);
                    LayoutChildren(cells[i], cl + 4, cl + colWidth - 4, cellCtx);
                    bottom = Math.Max(bottom, y + 3);
                    rects.Add(new Rectangle(cl, top, colWidth, 0));
                }
                for (int i = 0; i < cells.Count; i++)
                {
                    Rectangle r = new Rectangle(rects[i].X, top, rects[i].Width, bottom - top);
                    items.Add(new Item { Frame = true, Rect = r });
                    boxes.Add(new KeyValuePair<HtmlNode, Rectangle>(cells[i], r));
                }
                boxes.Add(new KeyValuePair<HtmlNode, Rectangle>(row, new Rectangle(left, top, right - left, bottom - top)));
                y = bottom;
            }
        }

        private void Collect(HtmlNode n, Ctx ctx, HtmlNode owner, List<Piece> pending)
        {
            if (n.NodeType == HtmlNodeType.Text)
            {
                string t = WebUtility.HtmlDecode(((HtmlTextNode)n).Text);
                if (ctx.Pre)
                {
                    string[] lines = t.Replace("\r\n", "\n").Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (i > 0)
                        {
                            pending.Add(new Piece { Break = true, Ctx = ctx, Owner = owner });
                        }
                        pending.Add(new Piece { Text = lines[i], Ctx = ctx, Owner = owner });
                    }
                }
                else
                {
                    pending.Add(new Piece { Text = Regex.Replace(t, @"[ \t\r\n]+", " "), Ctx = ctx, Owner = owner });
                }
                return;
            }
            if (n.NodeType != HtmlNodeType.Element || n.Name == "script" || n.Name == "style" || n.Name == "head" || n.Name == "title")
            {
                return;
            }
            if (n.Name == "br")
            {
                pending.Add(new Piece { Break = true, Ctx = ctx, Owner = owner });
                return;
            }
            // Images, inputs, iframes and objects are drawn only as gray frames captioned with
            // their alt or src text, while mshtml renders the actual image, control or frame
            // content.
            if (n.Name == "img" || n.Name == "input" || n.Name == "iframe" || n.Name == "object")
            {
                int w = Dimension(n, "width", 100), h = Dimension(n, "height", 80);
                pending.Add(new Piece { Image = new Size(w, h), Ctx = ctx, Owner = n, Text = n.GetAttributeValue("alt", null) ?? n.GetAttributeValue("src", "") });
                return;
            }
            Ctx inner = Derive(ctx, n);
            foreach (HtmlNode c in n.ChildNodes)
            {
                Collect(c, inner, n, pending);
            }
        }

        private static int Dimension(HtmlNode n, string name, int fallback)
        {
            string v = HTMLDocumentClass.Css(n, name) ?? n.GetAttributeValue(name, "");
            Match m = Regex.Match(v, @"^\s*(\d+)");
            return m.Success ? Math.Max(4, Math.Min(2000, int.Parse(m.Groups[1].Value))) : fallback;
        }

        private class Token
        {
            public Piece Piece;
            public string Text;
            public int Width, Height;
            public bool Space;
        }

        /// <summary>Breaks the pending inline pieces into lines within [left, right] and lays them out.</summary>
        private void Flush(List<Piece> pending, HtmlNode owner, int left, int right, string align)
        {
            if (pending.Count == 0)
            {
                return;
            }
            if (!pending.Any(p => p.Break || p.Image != Size.Empty || (p.Text ?? "").Trim().Length > 0))
            {
                pending.Clear();
                return;
            }
            List<Token> line = new List<Token>();
            int x = 0, avail = Math.Max(10, right - left);
            foreach (Piece p in pending)
            {
                if (p.Break)
                {
                    EmitLine(line, left, avail, align, FontOf(p.Ctx).Height);
                    x = 0;
                    continue;
                }
                List<Token> tokens = new List<Token>();
                if (p.Image != Size.Empty)
                {
                    tokens.Add(new Token { Piece = p, Width = p.Image.Width, Height = p.Image.Height });
                }
                else
                {
                    Font f = FontOf(p.Ctx);
                    foreach (string part in Regex.Split(p.Text, "( )"))
                    {
                        if (part.Length > 0)
                        {
                            tokens.Add(new Token { Piece = p, Text = part, Space = part == " ", Height = f.Height, Width = (int)Math.Ceiling(measure.MeasureString(part, f, PointF.Empty, Format).Width) });
                        }
                    }
                }
                foreach (Token t in tokens)
                {
                    if (t.Space && (line.Count == 0 || line[line.Count - 1].Space))
                    {
                        continue;
                    }
                    if (!t.Space && line.Count > 0 && x + t.Width > avail)
                    {
                        EmitLine(line, left, avail, align, 0);
                        x = 0;
                    }
                    line.Add(t);
                    x += t.Width;
                }
            }
            EmitLine(line, left, avail, align, 0);
            pending.Clear();
        }

        private void EmitLine(List<Token> line, int left, int avail, string align, int emptyHeight)
        {
            while (line.Count > 0 && line[line.Count - 1].Space)
            {
                line.RemoveAt(line.Count - 1);
            }
            if (line.Count == 0)
            {
                y += emptyHeight;
                return;
            }
            int total = line.Sum(t => t.Width);
            int height = line.Max(t => t.Height);
            int x = left + (align == "center" ? (avail - total) / 2 : align == "right" ? avail - total : 0);
            x = Math.Max(left, x);
            foreach (Token t in line)
            {
                Rectangle r = new Rectangle(x, y + height - t.Height, t.Width, t.Height);
                if (t.Piece.Image != Size.Empty)
                {
                    items.Add(new Item { Frame = true, Rect = r, Caption = t.Piece.Text });
                }
                else
                {
                    items.Add(new Item { Text = t.Text, Font = FontOf(t.Piece.Ctx), Fore = t.Piece.Ctx.Fore, Back = t.Piece.Ctx.Back, Rect = r });
                }
                boxes.Add(new KeyValuePair<HtmlNode, Rectangle>(t.Piece.Owner, r));
                x += t.Width;
            }
            contentWidth = Math.Max(contentWidth, x + 8);
            y += height;
            line.Clear();
        }

        #endregion
    }
}
