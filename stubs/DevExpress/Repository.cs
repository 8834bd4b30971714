// Stands in for the DevExpress WinForms repository items (DevExpress.XtraEditors.Repository): the
// settings objects behind each editor's ".Properties", also used alone as in-place bar editors.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings. Changed tells the owning editor to take the new settings.</summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        string accessibleName, accessibleDescription;
        bool readOnly;
        int initCount;

        protected RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceFocused, AppearanceDisabled, AppearanceReadOnly })
                a.Changed += (s, e) => OnChanged();
        }

        internal event EventHandler Changed;

        protected internal void OnChanged() { if (initCount == 0) Changed?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public string AccessibleName { get => accessibleName; set { accessibleName = value; OnChanged(); } }
        public string AccessibleDescription { get => accessibleDescription; set { accessibleDescription = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// This stub only stores NullText and NullValuePrompt; DevExpress shows them in an empty
        /// editor.
        /// </summary>
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => { ButtonsChanged = true; OnChanged(); }; }

        /// <summary>Set when Buttons changed; the editor rebuilds its side buttons and clears it.</summary>
        internal bool ButtonsChanged;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raises ButtonClick for a pressed button; sender is the editor.</summary>
        public void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal maxValue, minValue;
        /// <summary>MinValue = MaxValue = 0 means no limits.</summary>
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        /// <summary>
        /// This is only stored here: Buffered does not delay EditValueChanged, as it does in
        /// DevExpress.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = CreateItems(); }
        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit()
        {
            foreach (var f in System.Drawing.FontFamily.Families) Items.Add(f.Name);
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public HorzAlignment GlyphAlignment { get; set; }
        public object LargeImages { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>The grid view shown in the drop-down (here the list shows DisplayMember).</summary>
        public object View { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        internal event Action<string> CaptionChanged;
        /// <summary>The check box's text.</summary>
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(value); } }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public string DisplayValueUnchecked { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        BorderStyles borderStyle;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        /// <summary>
        /// This stub only stores ShowMenu, and its PictureEdit has no context menu, unlike
        /// DevExpress's.
        /// </summary>
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        bool autoSize = true;
        int maximum = 10, tickFrequency = 1;
        Orientation orientation;
        TickStyle tickStyle = TickStyle.BottomRight;
        public bool AutoSize { get => autoSize; set { autoSize = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public Orientation Orientation { get => orientation; set { orientation = value; OnChanged(); } }
        public int TickFrequency { get => tickFrequency; set { tickFrequency = value; OnChanged(); } }
        public TickStyle TickStyle { get => tickStyle; set { tickStyle = value; OnChanged(); } }
    }

    /// <summary>
    /// This is empty in this stub; DevExpress's version has settings such as Minimum, Maximum and
    /// Step.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem { }
}
