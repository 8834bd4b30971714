// Stands in for the DevExpress WinForms bars (DevExpress.XtraBars): a BarManager component that
// shows each Bar as a ToolStrip inside the BarDockControl of its side (the main menu as a
// MenuStrip, the status bar as a StatusStrip), with buttons and check buttons, sub-menus, labels
// and in-place editors made from repository items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarItemCaptionAlignment { Left, Top, Right, Bottom }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>
    /// Owns the bars, their items and the dock controls. Bars are shown when initialisation ends
    /// (EndInit); item events are raised with the manager as sender.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        int initCount;

        public BarManager()
        {
            Bars = new BarCollection(this);
            DockControls = new BarDockControls();
            Items = new BarManagerItems(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarCollection Bars { get; }
        public BarDockControls DockControls { get; }
        public BarManagerItems Items { get; }
        public BarRepositoryItemCollection RepositoryItems { get; } = new BarRepositoryItemCollection();
        /// <summary>The form or user control the bars belong to.</summary>
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>The in-place editor that has the focus, closed before another item is clicked.</summary>
        internal BarEditorHost ActiveEditor { get; set; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; LayoutBars(); }

        /// <summary>Puts every bar's strip into the dock control of its side, in DockRow/DockCol order.</summary>
        internal void LayoutBars()
        {
            if (initCount > 0) return;
            foreach (var d in DockControls) d.Strips.Clear();
            foreach (var bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var strip = bar.EnsureStrip();
                DockControls.FirstOrDefault(d => d.Dock == side)?.Strips.Add(strip);
            }
            foreach (var d in DockControls) d.Arrange();
        }

        /// <summary>Removes every link to an item from the bars and sub-menus.</summary>
        internal void RemoveLinks(BarItem item)
        {
            var lists = Bars.Select(b => b.LinksPersistInfo).Concat(Items.OfType<BarSubItem>().Select(s => s.LinksPersistInfo));
            foreach (var links in lists.ToList())
                for (int i = links.Count - 1; i >= 0; i--)
                    if (links[i].Item == item) links.RemoveAt(i);
        }
    }

    public class BarCollection : Collection<Bar>
    {
        readonly BarManager owner;
        internal BarCollection(BarManager owner) { this.owner = owner; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = owner; base.InsertItem(index, item); owner.LayoutBars(); }
    }

    /// <summary>The four dock controls, in the order Top, Bottom, Left, Right; each gets that side unless already docked.</summary>
    public class BarDockControls : Collection<BarDockControl>
    {
        static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        protected override void InsertItem(int index, BarDockControl item)
        {
            if (item.Dock == DockStyle.None) item.Dock = Sides[Count % 4];
            base.InsertItem(index, item);
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        readonly BarManager owner;
        internal BarManagerItems(BarManager owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = owner; base.InsertItem(index, item); }

        /// <summary>Removing an item removes its links, so it leaves the bars on screen.</summary>
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            owner.RemoveLinks(item);
        }
    }

    public class BarRepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Area along one side of the form that holds the strips of the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        internal readonly List<ToolStrip> Strips = new List<ToolStrip>();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        bool Vertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        internal void Arrange()
        {
            SuspendLayout();
            Controls.Clear();
            // Docking places the last-added control first, so the first strip is added last.
            for (int i = Strips.Count - 1; i >= 0; i--)
            {
                var s = Strips[i];
                s.Dock = Vertical ? DockStyle.Left : DockStyle.Top;
                if (Vertical) s.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                s.SizeChanged -= StripSizeChanged;
                s.SizeChanged += StripSizeChanged;
                // Mono lays out no strip while it is hidden (an editor on a hidden tab page) and not again when it shows.
                s.VisibleChanged -= StripVisibleChanged;
                s.VisibleChanged += StripVisibleChanged;
                Controls.Add(s);
            }
            ResumeLayout(true);
            Fit();
        }

        void StripSizeChanged(object sender, EventArgs e) => Fit();

        void StripVisibleChanged(object sender, EventArgs e) { if (((Control)sender).Visible) ((Control)sender).PerformLayout(); }

        /// <summary>Sizes the dock control to the strips it holds (nothing shown: zero).</summary>
        void Fit()
        {
            if (Vertical) Width = Strips.Sum(s => s.Width);
            else Height = Strips.Sum(s => s.Height);
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar, menu bar or status bar: an ordered list of item links shown as one strip.</summary>
    public class Bar
    {
        ToolStrip strip;
        string text;

        public Bar() { LinksPersistInfo = new LinksInfo(Fill); }

        internal BarManager Manager { get; set; }

        public string BarName { get; set; }
        public string Text { get => text; set { text = value; if (strip != null) strip.Text = value; } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        /// <summary>The bar's links; AddItem appends here too.</summary>
        public LinksInfo LinksPersistInfo { get; }

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        Type StripType => this == Manager?.MainMenu ? typeof(MenuStrip) : this == Manager?.StatusBar ? typeof(StatusStrip) : typeof(ToolStrip);

        /// <summary>The strip that shows the bar, made again when its role (menu, status, tool) changed.</summary>
        internal ToolStrip EnsureStrip()
        {
            if (strip != null && strip.GetType() == StripType) return strip;
            if (strip != null)
            {
                foreach (var l in LinksPersistInfo) l.ReleaseViews();
                strip.Dispose();
            }
            strip = StripType == typeof(MenuStrip) ? new MenuStrip()
                : StripType == typeof(StatusStrip) ? new StatusStrip { SizingGrip = false } : new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            // A row too narrow for its items wraps: Mono's overflow drop-down loses items.
            strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            strip.Text = text ?? BarName;
            Fill();
            return strip;
        }

        /// <summary>Shows the links in order, a separator before each one that begins a group.</summary>
        void Fill()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            strip.Items.Clear();
            for (int i = 0; i < LinksPersistInfo.Count; i++)
            {
                var link = LinksPersistInfo[i];
                if (link.View == null) link.View = link.Item.CreateView(Manager, strip is MenuStrip);
                if (link.BeginGroup && i > 0) strip.Items.Add(link.Separator ?? (link.Separator = new ToolStripSeparator()));
                strip.Items.Add(link.View);
            }
            strip.ResumeLayout(true);
        }
    }

    /// <summary>A link of an item in a bar or sub-menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }

        internal ToolStripItem View { get; set; }
        internal ToolStripSeparator Separator { get; set; }

        internal void ReleaseViews()
        {
            View?.Dispose();
            Separator?.Dispose();
            View = null;
            Separator = null;
        }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly Action changed;
        internal LinksInfo(Action changed) { this.changed = changed; }

        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }

        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); changed(); }
        protected override void SetItem(int index, LinkPersistInfo item) { var old = this[index]; base.SetItem(index, item); old.ReleaseViews(); changed(); }
        protected override void RemoveItem(int index) { var old = this[index]; base.RemoveItem(index); old.ReleaseViews(); changed(); }
        protected override void ClearItems() { var old = this.ToList(); base.ClearItems(); old.ForEach(l => l.ReleaseViews()); changed(); }
    }

    /// <summary>
    /// A command shown by each of its links (a ToolStrip item per link). Property changes show on
    /// every link; a click raises ItemClick with the BarManager as sender.
    /// </summary>
    public abstract class BarItem : Component
    {
        string caption = "", hint;
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph, largeGlyph;
        BarItemPaintStyle paintStyle;

        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal BarManager Manager { get; set; }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public string Hint { get => hint; set { hint = value; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public Image Glyph { get => glyph; set { glyph = value; UpdateViews(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; UpdateViews(); } }
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; UpdateViews(); } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>What a click on a link does: an open in-place editor closes first.</summary>
        public virtual void PerformClick()
        {
            Manager?.ActiveEditor?.CloseEditor();
            ItemClick?.Invoke(Manager, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateView(BarManager manager, bool inMenu)
        {
            if (Manager == null) Manager = manager;
            var v = NewView(inMenu);
            Views.Add(v);
            v.Disposed += (s, e) => Views.Remove(v);
            Apply(v);
            return v;
        }

        internal virtual ToolStripItem NewView(bool inMenu)
        {
            var v = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            v.Click += (s, e) => PerformClick();
            return v;
        }

        internal void UpdateViews() { foreach (var v in Views.ToList()) Apply(v); }

        /// <summary>Glyph shown on a bar.</summary>
        internal virtual Image BarGlyph => glyph ?? largeGlyph;

        /// <summary>Whether the caption shows on a bar next to a glyph.</summary>
        internal virtual bool CaptionOnBar => paintStyle == BarItemPaintStyle.Caption || paintStyle == BarItemPaintStyle.CaptionGlyph;

        internal virtual TextImageRelation CaptionRelation => TextImageRelation.ImageBeforeText;

        internal virtual void Apply(ToolStripItem v)
        {
            bool inMenu = v is ToolStripMenuItem;
            var image = inMenu ? glyph ?? largeGlyph : BarGlyph;
            bool showImage = image != null && (inMenu || paintStyle != BarItemPaintStyle.Caption);
            bool showText = inMenu || !showImage || CaptionOnBar;
            v.Name = Name;
            v.Text = caption;
            v.Image = showImage ? image : null;
            v.ImageScaling = inMenu ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
            v.DisplayStyle = showImage && showText ? ToolStripItemDisplayStyle.ImageAndText : showImage ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            v.TextImageRelation = inMenu ? TextImageRelation.ImageBeforeText : CaptionRelation;
            v.ToolTipText = string.IsNullOrEmpty(hint) ? caption : hint;
            v.Enabled = enabled;
            v.Available = visibility != BarItemVisibility.Never;
        }
    }

    /// <summary>A button; with ButtonStyle Check a click toggles Down before ItemClick runs. Setting Down raises nothing.</summary>
    public class BarBaseButtonItem : BarItem
    {
        bool down;
        BarButtonStyle buttonStyle;

        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; UpdateViews(); } }
        public bool Down { get => down; set { if (down == value) return; down = value; UpdateViews(); } }

        bool IsCheck => buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown;

        public override void PerformClick()
        {
            if (IsCheck) Down = !Down;
            base.PerformClick();
        }

        internal override void Apply(ToolStripItem v)
        {
            base.Apply(v);
            bool check = IsCheck && down;
            if (v is ToolStripButton b) b.Checked = check;
            else if (v is ToolStripMenuItem m) m.Checked = check;
        }
    }

    public class BarButtonItem : BarBaseButtonItem { }

    /// <summary>A button that shows its large glyph on a bar, with the caption unless ShowCaptionOnBar is false.</summary>
    public class BarLargeButtonItem : BarBaseButtonItem
    {
        BarItemCaptionAlignment captionAlignment = BarItemCaptionAlignment.Bottom;
        bool showCaptionOnBar = true;

        public BarItemCaptionAlignment CaptionAlignment { get => captionAlignment; set { captionAlignment = value; UpdateViews(); } }
        public bool ShowCaptionOnBar { get => showCaptionOnBar; set { showCaptionOnBar = value; UpdateViews(); } }

        internal override Image BarGlyph => LargeGlyph ?? Glyph;
        internal override bool CaptionOnBar => showCaptionOnBar;

        internal override TextImageRelation CaptionRelation =>
            captionAlignment == BarItemCaptionAlignment.Right ? TextImageRelation.ImageBeforeText
            : captionAlignment == BarItemCaptionAlignment.Left ? TextImageRelation.TextBeforeImage
            : captionAlignment == BarItemCaptionAlignment.Top ? TextImageRelation.TextAboveImage : TextImageRelation.ImageAboveText;
    }

    /// <summary>A sub-menu: a drop-down (on a bar) or a menu item that opens its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(FillAll); }

        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem NewView(bool inMenu)
        {
            var v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Fill(v);
            return v;
        }

        void FillAll() { foreach (var v in Views.OfType<ToolStripDropDownItem>().ToList()) Fill(v); }

        void Fill(ToolStripDropDownItem v)
        {
            var old = v.DropDownItems.Cast<ToolStripItem>().ToList();
            v.DropDownItems.Clear();
            old.ForEach(o => o.Dispose());
            for (int i = 0; i < LinksPersistInfo.Count; i++)
            {
                var link = LinksPersistInfo[i];
                if (link.BeginGroup && i > 0) v.DropDownItems.Add(new ToolStripSeparator());
                v.DropDownItems.Add(link.Item.CreateView(Manager, true));
            }
        }
    }

    /// <summary>A text label.</summary>
    public class BarStaticItem : BarItem
    {
        StringAlignment textAlignment = StringAlignment.Near;

        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; UpdateViews(); } }

        internal override ToolStripItem NewView(bool inMenu)
        {
            var v = new ToolStripLabel();
            v.Click += (s, e) => PerformClick();
            return v;
        }

        internal override bool CaptionOnBar => true;

        internal override void Apply(ToolStripItem v)
        {
            base.Apply(v);
            v.TextAlign = textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>
    /// An in-place editor made from the repository item in Edit. EditValue set in code shows in the
    /// editor and raises EditValueChanged when it changes; what the user enters becomes EditValue
    /// when the editor closes (a choice from a list, a colour from the dialog, Enter, or leaving
    /// it), and then HiddenEditor is raised.
    /// </summary>
    public class BarEditItem : BarItem
    {
        RepositoryItem edit;
        object editValue;
        int width = 100;

        public RepositoryItem Edit
        {
            get => edit;
            set { edit = value; foreach (var h in Hosts) h.SetEditor(); }
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var h in Hosts) h.ShowValue(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int Width { get => width; set { width = value; UpdateViews(); } }
        public bool IEBehavior { get; set; }

        public event EventHandler EditValueChanged;
        public event ItemClickEventHandler HiddenEditor;

        IEnumerable<BarEditorHost> Hosts => Views.OfType<ToolStripControlHost>().Select(v => v.Control).OfType<BarEditorHost>().ToList();

        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(Manager, new ItemClickEventArgs(this));

        public override void PerformClick() { }

        internal override ToolStripItem NewView(bool inMenu) => new ToolStripControlHost(new BarEditorHost(this)) { AutoSize = false };

        internal override void Apply(ToolStripItem v)
        {
            var host = (BarEditorHost)((ToolStripControlHost)v).Control;
            host.Arrange();
            v.Size = host.Size;
            v.Name = Name;
            v.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            v.Enabled = Enabled;
            v.Available = Visibility != BarItemVisibility.Never;
        }
    }

    /// <summary>The caption and editor control of one link of a BarEditItem.</summary>
    internal sealed class BarEditorHost : Panel
    {
        readonly BarEditItem item;
        readonly Label label = new Label { AutoSize = true };
        Control editor;
        bool editing, showing;

        public BarEditorHost(BarEditItem item)
        {
            this.item = item;
            Controls.Add(label);
            SetEditor();
        }

        internal void SetEditor()
        {
            if (editor != null) { Controls.Remove(editor); editor.Dispose(); }
            editor = CreateEditor(item.Edit);
            editor.Enter += (s, e) => { editing = true; if (item.Manager != null) item.Manager.ActiveEditor = this; };
            editor.Leave += (s, e) => CloseEditor();
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CloseEditor(); else editing = true; };
            if (editor is ComboBox combo) combo.SelectionChangeCommitted += (s, e) => { editing = true; BeginInvoke((Action)CloseEditor); };
            Controls.Add(editor);
            ShowValue(item.EditValue);
            Arrange();
        }

        /// <summary>The editor control for a repository item, with the item's settings and button events.</summary>
        Control CreateEditor(RepositoryItem r)
        {
            ButtonPressedEventHandler forward = (s, e) => (r as RepositoryItemButtonEdit)?.RaiseButtonClick(s, e.Button);
            switch (r)
            {
                case RepositoryItemLookUpEditBase l:
                    var lookUp = r is RepositoryItemSearchLookUpEdit ? new SearchLookUpEdit() : (LookUpEditBase)new LookUpEdit();
                    CopyButtons(l, lookUp.Properties);
                    lookUp.Properties.DataSource = l.DataSource;
                    lookUp.Properties.DisplayMember = l.DisplayMember;
                    lookUp.Properties.ValueMember = l.ValueMember;
                    lookUp.ButtonClick += forward;
                    return lookUp;
                case RepositoryItemComboBox c:
                    var combo = new ComboBoxEdit();
                    CopyButtons(c, combo.Properties);
                    foreach (var o in c.Items) combo.Properties.Items.Add(o);
                    combo.ButtonClick += forward;
                    return combo;
                case RepositoryItemButtonEdit b:
                    var buttonEdit = r is RepositoryItemColorEdit ? new ColorEdit() : new ButtonEdit();
                    CopyButtons(b, buttonEdit.Properties);
                    buttonEdit.ButtonClick += forward;
                    if (buttonEdit is ColorEdit) buttonEdit.ButtonClick += (s, e) => { editing = true; CloseEditor(); };
                    return buttonEdit;
                default:
                    return new TextEdit();
            }
        }

        static void CopyButtons(RepositoryItemButtonEdit from, RepositoryItemButtonEdit to)
        {
            to.TextEditStyle = from.TextEditStyle;
            to.ReadOnly = from.ReadOnly;
            foreach (var b in from.Buttons) to.Buttons.Add(b);
        }

        internal void ShowValue(object value)
        {
            if (Equals(value, EnteredValue)) return;
            showing = true;
            try
            {
                switch (editor)
                {
                    case TextEdit t: t.EditValue = value; break;
                    case ComboBoxEdit c: c.EditValue = value; break;
                    case LookUpEditBase l: l.EditValue = value; break;
                }
            }
            finally { showing = false; }
        }

        object EnteredValue
        {
            get
            {
                switch (editor)
                {
                    case TextEdit t: return t.EditValue;
                    case ComboBoxEdit c: return c.EditValue;
                    case LookUpEditBase l: return l.EditValue;
                    default: return item.EditValue;
                }
            }
        }

        /// <summary>Takes the entered value and raises HiddenEditor, once per edit.</summary>
        internal void CloseEditor()
        {
            if (!editing || showing) return;
            editing = false;
            if (item.Manager?.ActiveEditor == this) item.Manager.ActiveEditor = null;
            item.EditValue = EnteredValue;
            item.RaiseHiddenEditor();
        }

        /// <summary>The strip's font reaches the host when it is placed: measure again.</summary>
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); item.UpdateViews(); }

        /// <summary>Caption (for paint styles with a caption) and then the editor, Width wide.</summary>
        internal void Arrange()
        {
            int h = editor.Height, x = 0, width = item.Width;
            label.Visible = item.PaintStyle == BarItemPaintStyle.Caption || item.PaintStyle == BarItemPaintStyle.CaptionGlyph;
            if (label.Visible)
            {
                label.Text = item.Caption;
                label.Location = new Point(0, Math.Max(0, (h - label.PreferredHeight) / 2));
                x = label.PreferredWidth + 3;
            }
            editor.SetBounds(x, 0, width, h);
            Size = new Size(x + width, editor.Height);
        }
    }
}
