// Stands in for the DevExpress WinForms editor controls (DevExpress.XtraEditors): each is a
// subclass of the nearest Windows Forms control that adds the DevExpress members the code uses
// (Properties, EditValue/EditValueChanged, side buttons, pop-ups, lookups, radio groups).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class SimpleButton : Button
    {
        /// <summary>
        /// This stub only stores these, so no tooltip is shown, while DevExpress shows one on
        /// hover.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class LabelControl : Label
    {
        /// <summary>
        /// This stub only stores AllowHtmlString, so tags show as plain text, while DevExpress
        /// formats them when it is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public bool ShowLineShadow { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>Panel whose Appearance gives the background (gradient when BackColor2 is set).</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!Appearance.BackColor2.IsEmpty) Appearance.PaintBackground(e.Graphics, ClientRectangle);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Content of a PopupContainerEdit's drop-down; hidden until the editor drops it down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Side buttons of an editor. Mono draws no child controls inside a TextBox or ComboBox, so
    /// the buttons are siblings laid over the editor's right edge and follow it.
    /// </summary>
    sealed class EditorButtonHost
    {
        readonly Control editor;
        readonly int rightOffset;
        readonly List<Button> buttons = new List<Button>();

        public EditorButtonHost(Control editor, int rightOffset)
        {
            this.editor = editor;
            this.rightOffset = rightOffset;
            editor.ParentChanged += (s, e) => Attach();
            editor.LocationChanged += (s, e) => Place();
            editor.SizeChanged += (s, e) => Place();
            editor.VisibleChanged += (s, e) => Place();
            editor.EnabledChanged += (s, e) => Place();
            editor.Disposed += (s, e) => Clear();
        }

        public static bool IsDropDown(EditorButton b) => b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown;

        void Clear()
        {
            foreach (var b in buttons) { b.Parent?.Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
        }

        /// <summary>Builds a button for each visible button that the editor does not draw itself.</summary>
        public void Rebuild(RepositoryItemButtonEdit p, Predicate<EditorButton> native, Action<EditorButton> click)
        {
            if (!p.ButtonsChanged) return;
            p.ButtonsChanged = false;
            Clear();
            foreach (var b in p.Buttons)
            {
                if (!b.Visible || native(b)) continue;
                // The face text is drawn here: Mono leaves it out on buttons as low as an editor.
                var face = b.Image == null ? b.FaceText : "";
                var btn = new Button { Tag = b, Image = b.Image, TabStop = false, Cursor = Cursors.Default };
                btn.Width = b.Width > 0 ? b.Width : Math.Max(22, TextRenderer.MeasureText(face, editor.Font).Width + 10);
                btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, face, btn.Font, btn.ClientRectangle,
                    btn.Enabled ? btn.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                btn.Click += (s, e) => click(b);
                buttons.Add(btn);
            }
            Attach();
        }

        void Attach()
        {
            foreach (var b in buttons)
                if (b.Parent != editor.Parent) { b.Parent?.Controls.Remove(b); editor.Parent?.Controls.Add(b); }
            Place();
        }

        void Place()
        {
            int x = editor.Right - rightOffset;
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                var btn = buttons[i];
                x -= btn.Width;
                btn.Bounds = new Rectangle(x, editor.Top + 1, btn.Width, Math.Max(editor.Height - 2, 8));
                btn.Visible = editor.Visible;
                btn.Enabled = editor.Enabled && ((EditorButton)btn.Tag).Enabled;
                btn.BringToFront();
            }
        }
    }

    /// <summary>
    /// Text editor. EditValue is the edited value: setting it shows it in Text at once, typing sets
    /// it, and EditValueChanged fires only when it really changes.
    /// </summary>
    public class TextEdit : TextBox
    {
        object editValue;
        bool syncing;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Changed += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                syncing = true;
                try { Text = FormatEditValue(value); } finally { syncing = false; }
                SetEditValue(value);
            }
        }

        /// <summary>Text shown for a value.</summary>
        protected virtual string FormatEditValue(object value) => value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);

        /// <summary>Value for typed text.</summary>
        protected virtual object ParseEditValue(string text) => text;

        protected void SetEditValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing) SetEditValue(ParseEditValue(Text));
        }

        protected virtual void ApplyProperties()
        {
            var p = Properties;
            ReadOnly = p.ReadOnly;
            if (!Multiline) PasswordChar = p.PasswordChar;
            // Only Appearance reaches the control; AppearanceFocused, AppearanceDisabled and
            // AppearanceReadOnly do nothing in this stub, while DevExpress uses them in those
            // states.
            p.Appearance.ApplyTo(this);
            if (!string.IsNullOrEmpty(p.AccessibleName)) AccessibleName = p.AccessibleName;
            if (!string.IsNullOrEmpty(p.AccessibleDescription)) AccessibleDescription = p.AccessibleDescription;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>Text editor with side buttons; a click raises ButtonClick with the button.</summary>
    public class ButtonEdit : TextEdit
    {
        EditorButtonHost sideButtons;

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // DisableTextEditor and HideTextEditor both only make the text read-only here;
            // DevExpress hides the text box for HideTextEditor.
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
            (sideButtons ?? (sideButtons = new EditorButtonHost(this, 1))).Rebuild(Properties, b => false, PerformButtonClick);
        }

        /// <summary>Runs what a press of the button does (drop-down editors open their pop-up).</summary>
        public virtual void PerformButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, button);
        }
    }

    /// <summary>Colour editor: EditValue is a Color, shown as its HTML name; the drop-down button opens a colour dialog.</summary>
    public class ColorEdit : ButtonEdit
    {
        public ColorEdit() { EditValue = Color.Empty; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        protected override string FormatEditValue(object value) => value is Color c ? (c.IsEmpty ? "" : ColorTranslator.ToHtml(c)) : base.FormatEditValue(value);

        protected override object ParseEditValue(string text)
        {
            try { return string.IsNullOrWhiteSpace(text) ? Color.Empty : ColorTranslator.FromHtml(text.Trim()); }
            catch (Exception) { return EditValue; }
        }

        protected override void OnEditValueChanged(EventArgs e) { Invalidate(); base.OnEditValueChanged(e); }

        public override void PerformButtonClick(EditorButton button)
        {
            // This stub opens the Windows colour dialog; DevExpress's ColorEdit drops down its own
            // colour palette.
            if (EditorButtonHost.IsDropDown(button))
                using (var d = new ColorDialog { Color = EditValue is Color c ? c : Color.Black, FullOpen = true })
                    if (d.ShowDialog(FindForm()) == DialogResult.OK) EditValue = d.Color;
            base.PerformButtonClick(button);
        }
    }

    /// <summary>
    /// Text editor whose drop-down button shows Properties.PopupControl under it. The control
    /// moves into the editor's drop-down, which is disposed with the editor and disposes it.
    /// </summary>
    public class PopupContainerEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        public override void PerformButtonClick(EditorButton button)
        {
            if (EditorButtonHost.IsDropDown(button)) ShowPopup();
            base.PerformButtonClick(button);
        }

        public void ShowPopup()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return;
            if (dropDown == null)
            {
                pc.Parent?.Controls.Remove(pc);
                pc.Visible = true;
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(pc) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = pc.Size });
            }
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup() => dropDown?.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Numeric editor. Value clamps to MinValue..MaxValue (both 0 = no limits), as do the spin
    /// buttons; Text and EditValue set from code are taken as given.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        /// <summary>
        /// Values beyond ±Huge show clipped to it in this stub; with no limits, DevExpress takes
        /// the full decimal range.
        /// </summary>
        const decimal Huge = 1000000000000m;
        decimal? lastValue;

        public SpinEdit()
        {
            base.Minimum = -Huge; base.Maximum = Huge;
            Properties = new RepositoryItemSpinEdit();
            Properties.Changed += (s, e) => { Properties.Appearance.ApplyTo(this); ReadOnly = Properties.ReadOnly; };
            lastValue = base.Value;
        }

        public RepositoryItemSpinEdit Properties { get; }

        public event EventHandler EditValueChanged;

        bool HasLimits => Properties.MinValue != 0 || Properties.MaxValue != 0;

        decimal Clamp(decimal v) => HasLimits ? Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v)) : v;

        static decimal? Parse(string s) => decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : (decimal?)null;

        void SetRaw(decimal v)
        {
            int scale = (decimal.GetBits(v)[3] >> 16) & 0xFF;
            if (scale > DecimalPlaces) DecimalPlaces = Math.Min(scale, 10);
            decimal shown = Math.Max(-Huge, Math.Min(Huge, v));
            base.Value = shown;
            // A value that a ValueChanged or EditValueChanged handler set meanwhile stays the value.
            if (base.Value == shown) Notify(v);
        }

        void Notify(decimal v)
        {
            if (lastValue == v) return;
            lastValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public new decimal Value { get => lastValue ?? base.Value; set => SetRaw(Clamp(value)); }

        public object EditValue
        {
            get => lastValue ?? base.Value;
            set { if (value == null || value is DBNull) base.Text = ""; else Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public override string Text
        {
            get => base.Text;
            set { var d = Parse(value); if (d.HasValue) SetRaw(d.Value); base.Text = value; }
        }

        protected override void OnValueChanged(EventArgs e) { Notify(base.Value); base.OnValueChanged(e); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            var d = Parse(base.Text);
            if (d.HasValue) Notify(d.Value);
        }

        public override void UpButton() => Value = (Parse(base.Text) ?? Value) + Increment;
        public override void DownButton() => Value = (Parse(base.Text) ?? Value) - Increment;
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
            Properties.CaptionChanged += c => base.Text = c;
            AutoSize = false;
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue { get => Checked; set => Checked = value is bool b ? b : Convert.ToBoolean(value); }

        CheckState raisedState;

        /// <summary>CheckStateChanged follows every change of Checked (Mono's CheckBox raises it only for CheckState), once.</summary>
        protected override void OnCheckStateChanged(EventArgs e) { if (CheckState == raisedState) return; raisedState = CheckState; base.OnCheckStateChanged(e); }

        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); OnCheckStateChanged(e); }
    }

    /// <summary>Combo box; Properties.Items is the control's own item list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        object editValue, pendingValue;
        EditorButtonHost sideButtons;

        public ComboBoxEdit()
        {
            Properties = CreateProperties();
            Properties.Items.Attach(base.Items);
            Properties.Changed += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemComboBox CreateProperties() => new RepositoryItemComboBox();

        public RepositoryItemComboBox Properties { get; }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;

        public object EditValue
        {
            get => editValue;
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i >= 0) SelectedIndex = i; else Text = value?.ToString() ?? "";
                pendingValue = i < 0 ? value : null;
                SetEditValue(value);
            }
        }

        void SetEditValue(object v)
        {
            if (Equals(editValue, v)) return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0) SetEditValue(SelectedItem);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (SelectedIndex < 0 && DropDownStyle != ComboBoxStyle.DropDownList) SetEditValue(Text);
        }

        protected virtual void ApplyProperties()
        {
            var p = Properties;
            DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // An EditValue given before its item was in the list (the designer's order) selects it once it is there.
            if (pendingValue != null && Items.IndexOf(pendingValue) >= 0) { SelectedIndex = Items.IndexOf(pendingValue); pendingValue = null; }
            p.Appearance.ApplyTo(this);
            (sideButtons ?? (sideButtons = new EditorButtonHost(this, SystemInformation.VerticalScrollBarWidth + 2))).Rebuild(p, EditorButtonHost.IsDropDown, PerformButtonClick);
        }

        public virtual void PerformButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }

    /// <summary>Combo box of ImageComboBoxItems, drawn with their image from Properties.LargeImages.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { DrawMode = DrawMode.OwnerDrawFixed; DropDownStyle = ComboBoxStyle.DropDownList; }
        protected override RepositoryItemComboBox CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        protected override void ApplyProperties() { base.ApplyProperties(); DropDownStyle = ComboBoxStyle.DropDownList; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count) return;
            var item = Items[e.Index] as ImageComboBoxItem;
            int x = e.Bounds.X + 2;
            var images = Properties.LargeImages as ImageCollection;
            if (item != null && images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
            {
                int s = e.Bounds.Height - 2;
                e.Graphics.DrawImage(images.Images[item.ImageIndex], new Rectangle(x, e.Bounds.Y + 1, s, s));
                x += s + 4;
            }
            TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, new Point(x, e.Bounds.Y + 1), e.ForeColor);
        }
    }

    /// <summary>
    /// Combo box over Properties.DataSource showing DisplayMember; EditValue is the ValueMember
    /// of the chosen row (a value set before the list is bound is chosen once it is).
    /// </summary>
    public class LookUpEditBase : ComboBox
    {
        object editValue;
        EditorButtonHost sideButtons;

        public LookUpEditBase()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = CreateProperties();
            Properties.Changed += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemLookUpEditBase CreateProperties() => new RepositoryItemLookUpEditBase();

        public RepositoryItemLookUpEditBase Properties { get; }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;

        public object EditValue
        {
            get => editValue;
            set { SetEditValue(value); SelectEditValue(); }
        }

        void SetEditValue(object v)
        {
            if (Equals(editValue, v)) return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        object ValueOf(object item) => string.IsNullOrEmpty(Properties.ValueMember) ? item : FilterItemOnProperty(item, Properties.ValueMember);

        /// <summary>Selects the row whose value equals EditValue (also by its text).</summary>
        void SelectEditValue()
        {
            int found = -1;
            if (editValue != null)
                for (int i = 0; i < Items.Count && found < 0; i++)
                {
                    var v = ValueOf(Items[i]);
                    if (Equals(v, editValue) || (v != null && v.ToString() == editValue.ToString())) found = i;
                }
            SelectedIndex = found;
        }

        /// <summary>Only a choice made by the user sets EditValue (binding moves the selection by itself).</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0) SetEditValue(ValueOf(SelectedItem));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SelectEditValue(); }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); SelectEditValue(); }

        protected override void OnDataSourceChanged(EventArgs e) { base.OnDataSourceChanged(e); SelectEditValue(); }

        protected virtual void ApplyProperties()
        {
            var p = Properties;
            if (!ReferenceEquals(DataSource, p.DataSource)) DataSource = p.DataSource;
            if (DisplayMember != (p.DisplayMember ?? "")) DisplayMember = p.DisplayMember ?? "";
            if (ValueMember != (p.ValueMember ?? "") && p.DataSource != null) ValueMember = p.ValueMember ?? "";
            SelectEditValue();
            p.Appearance.ApplyTo(this);
            (sideButtons ?? (sideButtons = new EditorButtonHost(this, SystemInformation.VerticalScrollBarWidth + 2))).Rebuild(p, EditorButtonHost.IsDropDown, PerformButtonClick);
        }

        public virtual void PerformButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemLookUpEditBase CreateProperties() => new RepositoryItemLookUpEdit();
        /// <summary>
        /// This stub does not show Properties.Columns and lists DisplayMember only; DevExpress's
        /// drop-down lists the columns.
        /// </summary>
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemLookUpEditBase CreateProperties() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>Picture box whose EditValueChanged fires when Image changes.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            Properties.Changed += (s, e) =>
            {
                switch (Properties.SizeMode)
                {
                    case PictureSizeMode.Clip: SizeMode = PictureBoxSizeMode.Normal; break;
                    // This stub stretches both ways for StretchHorizontal and StretchVertical;
                    // DevExpress stretches along that one axis only.
                    case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: SizeMode = PictureBoxSizeMode.StretchImage; break;
                    case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                    case PictureSizeMode.Squeeze: SizeMode = Image != null && Image.Width <= ClientSize.Width && Image.Height <= ClientSize.Height ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom; break;
                }
            };
        }

        public RepositoryItemPictureEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public new Image Image
        {
            get => base.Image;
            set
            {
                if (ReferenceEquals(base.Image, value)) return;
                base.Image = value;
                if (Properties.SizeMode == PictureSizeMode.Squeeze) Properties.OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A byte array gives no picture in this stub; DevExpress's PictureEdit also loads an image
        /// from bytes.
        /// </summary>
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    /// <summary>List box whose SelectedValue is the selected item when the list is not bound.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public new object SelectedValue
        {
            get => DataSource == null || string.IsNullOrEmpty(ValueMember) ? SelectedItem : base.SelectedValue;
            set { if (DataSource == null) SelectedItem = value; else base.SelectedValue = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageListBoxItem
    {
        object value;
        internal ImageListBoxControl Owner;
        public ImageListBoxItem(object value) { this.value = value; }
        /// <summary>Shown text; setting it repaints the row.</summary>
        public object Value
        {
            get => value;
            set { this.value = value; Owner?.Repaint(this); }
        }
        public override string ToString() => value?.ToString() ?? "";
    }

    public class ImageListBoxItemCollection : IEnumerable
    {
        readonly ImageListBoxControl owner;
        internal ImageListBoxItemCollection(ImageListBoxControl owner) { this.owner = owner; }
        ListBox.ObjectCollection Base => owner.BaseItems;

        public int Add(object value) => Add(value as ImageListBoxItem ?? new ImageListBoxItem(value));
        int Add(ImageListBoxItem item) { item.Owner = owner; return Base.Add(item); }
        public void Clear() => Base.Clear();
        public int Count => Base.Count;
        public ImageListBoxItem this[int index] => (ImageListBoxItem)Base[index];
        public IEnumerator GetEnumerator() => Base.GetEnumerator();
    }

    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        public ImageListBoxControl() { Items = new ImageListBoxItemCollection(this); }

        internal ListBox.ObjectCollection BaseItems => base.Items;
        public new ImageListBoxItemCollection Items { get; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        internal void Repaint(ImageListBoxItem item)
        {
            int i = base.Items.IndexOf(item);
            if (i >= 0) base.Items[i] = item;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Track bar whose Properties forward to the TrackBar settings.</summary>
    public class TrackBarControl : TrackBar
    {
        public TrackBarControl()
        {
            AutoSize = false; // the designer sets the size before Properties.AutoSize arrives
            Properties = new RepositoryItemTrackBar();
            Properties.Changed += (s, e) =>
            {
                var p = Properties;
                AutoSize = p.AutoSize; Maximum = p.Maximum; Orientation = p.Orientation;
                TickFrequency = p.TickFrequency; TickStyle = p.TickStyle;
            };
        }

        public RepositoryItemTrackBar Properties { get; }

        /// <summary>The designer sets Value while Properties (with Maximum) is still initialising.</summary>
        public new int Value
        {
            get => base.Value;
            set { if (value > Maximum) Maximum = Math.Max(value, Properties.Maximum); base.Value = value; }
        }

        public object EditValue { get => Value; set { if (value != null) Value = Convert.ToInt32(value); } }
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        public object EditValue
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value == null ? 0 : Convert.ToInt32(value)));
        }
    }

    /// <summary>Radio buttons built from Properties.Items, laid out in rows and columns to fill the control.</summary>
    public class RadioGroup : Panel
    {
        int selectedIndex = -1;
        bool building;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Changed += (s, e) => Rebuild();
            BorderStyle = BorderStyle.FixedSingle;
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (selectedIndex == value) return;
                selectedIndex = value;
                SyncChecks();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null;
            set
            {
                int i = -1;
                for (int k = 0; k < Properties.Items.Count; k++) if (Equals(Properties.Items[k].Value, value)) { i = k; break; }
                SelectedIndex = i;
            }
        }

        void SyncChecks()
        {
            building = true;
            try { for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == selectedIndex; }
            finally { building = false; }
        }

        void Rebuild()
        {
            var p = Properties;
            BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            p.Appearance.ApplyTo(this);
            if (Controls.Count != p.Items.Count)
            {
                building = true;
                try
                {
                    while (Controls.Count > 0) { var c = Controls[0]; Controls.RemoveAt(0); c.Dispose(); }
                    for (int i = 0; i < p.Items.Count; i++)
                    {
                        int index = i;
                        var rb = new RadioButton { AutoCheck = true, BackColor = Color.Transparent, AutoEllipsis = true };
                        rb.CheckedChanged += (s, e) => { if (!building && rb.Checked) SelectedIndex = index; };
                        Controls.Add(rb);
                    }
                }
                finally { building = false; }
            }
            for (int i = 0; i < p.Items.Count; i++)
            {
                Controls[i].Text = p.Items[i].Description;
                Controls[i].Enabled = p.Items[i].Enabled;
            }
            if (selectedIndex >= p.Items.Count) selectedIndex = -1;
            SyncChecks();
            LayoutItems();
        }

        void LayoutItems()
        {
            int n = Controls.Count;
            if (n == 0) return;
            var r = ClientRectangle;
            int rows = Math.Max(1, Math.Min(n, r.Height / 22));
            int cols = (n + rows - 1) / rows;
            rows = (n + cols - 1) / cols;
            int w = r.Width / cols, h = Math.Max(r.Height / rows, 1);
            for (int i = 0; i < n; i++)
                Controls[i].Bounds = new Rectangle(r.X + (i % cols) * w + 4, r.Y + (i / cols) * h, w - 6, Math.Min(h, 24));
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutItems(); }
    }
}
