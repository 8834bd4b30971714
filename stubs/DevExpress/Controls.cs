// Stands in for the DevExpress WinForms editor helper types (DevExpress.XtraEditors.Controls and
// DevExpress.XtraEditors.Mask): editor buttons, list items, lookup columns, masks and their enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, TopCenter, TopLeft, TopRight, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Clear, Search, Separator }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            // This stub ignores enableImageTransparency; DevExpress keeps it in the button's
            // EnableImageTransparency property.
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; Appearance = appearance;
            ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>Position in the owning Buttons collection.</summary>
        public int Index { get; internal set; } = -1;

        /// <summary>Text shown on the button face.</summary>
        internal string FaceText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: return "×";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Up: return "▲";
                    case ButtonPredefines.Left: return "◄";
                    case ButtonPredefines.Right: return "►";
                    case ButtonPredefines.Search: return "?";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }

        void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Renumber(); }
        protected override void RemoveItem(int index) { this[index].Index = -1; base.RemoveItem(index); Renumber(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Renumber(); }
        protected override void ClearItems() { base.ClearItems(); Renumber(); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    /// <summary>Item list of a combo box; a view over the control's own list once an editor owns it.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        IList list = new ArrayList();

        internal void Attach(IList target)
        {
            foreach (var o in list) target.Add(o);
            list = target;
        }

        public int Add(object item) => list.Add(item);
        public void AddRange(object[] items) { foreach (var o in items) list.Add(o); }
        public void Insert(int index, object item) => list.Insert(index, item);
        public void Remove(object item) => list.Remove(item);
        public void RemoveAt(int index) => list.RemoveAt(index);
        public void Clear() => list.Clear();
        public bool Contains(object item) => list.Contains(item);
        public int IndexOf(object item) => list.IndexOf(item);
        public int Count => list.Count;
        public object this[int index] { get => list[index]; set => list[index] = value; }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items) { foreach (var o in items) Add(o); }
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)base[index];
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var o in items) Add(o); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType;
            FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask settings. Stored only: entry is not restricted by the mask.</summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
