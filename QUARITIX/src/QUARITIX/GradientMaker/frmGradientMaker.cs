/*
 * Declares the fields of one part of a partial XtraForm: standard WinForms controls, DevExpress
 * editors, tab pages, trackbars and a bar menu, plus a few plain state fields. It also has two
 * constructors and disposal. Both constructors run InitializeComponent first, so every control
 * field is populated before the optional caption change on btnSaveImage reads it. Dispose releases
 * the designer's component container and then always passes control to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZetaColorEditor.Runtime;
using Font=System.Drawing.Font;

namespace QUARITIX.GradientMaker
{
    /// <summary>
    /// Form to make gradients (images) for use in text gradients and/or image backgrounds on widgets in the web-based player apps.
    /// </summary>
    public partial class frmGradientMaker : XtraForm
    {
        /// <summary>
        /// Control fields below are plain references that are null until InitializeComponent
        /// assigns them, so no constructor code may use them before that call.
        /// </summary>
        private Panel panel_Gradient;
        private Label label_Width;
        private Label label_Height;
        private Label label_000;
        private Label label_100;
        private ToolTip toolTip;
        private Label label_Angle;
        private TextBox textBox;
        private Button button_Font;
        private RadioButton radioButton_TopLeft;
        private RadioButton radioButton_TopMiddle;
        private RadioButton radioButton_TopRight;
        private RadioButton radioButton_MiddleLeft;
        private RadioButton radioButton_MiddleMiddle;
        private RadioButton radioButton_MiddleRight;
        private RadioButton radioButton_BottomLeft;
        private RadioButton radioButton_BottomMiddle;
        private RadioButton radioButton_BottomRight;
        private Panel panel_TextStartColor;
        private ComboBox comboBox_TextStartColor;
        private Button button_TextStartColor;
        private Label label_TextStartColor;
        private Panel panel_TextEndColor;
        private ComboBox comboBox_TextEndColor;
        private Button button_TextEndColor;
        private CheckBox checkBox_TextEndColor;
        private Label label_StartColor;
        private Label label_BorderHeight;
        private Label label_BorderWidth;
        private NumericUpDown numericUpDown_BorderHeight;
        private NumericUpDown numericUpDown_BorderWidth;
        private Label label_FontExample;
        private NumericUpDown numericUpDown_TextAngle;
        private ComboBox comboBox_TextGradientMode;
        private Label label_TextAngle;
        private Label label_GradientMode;
        private Label label_TextAlign;
        private Label label_TextGradientMode;
        private Label label_Text100;
        private Label label_Text000;
        private Label label_CenterHeight;
        private Label label_CenterWidth;
        private NumericUpDown numericUpDown_TextCenterWidth;
        private NumericUpDown numericUpDown_TextCenterHeight;
        private Label label_TextCenterWidth;
        private Label label_TextCenterHeight;
        private Panel panel_ExampleBackground;
        private IContainer components;
        private NumericUpDown numericUpDown_TextStartAlpha;
        private NumericUpDown numericUpDown_TextEndAlpha;
        private Button button_TextLeft;
        private Button button_TextCenter;
        private Button button_TextRight;
        private Label label_TextRotationAngle;
        private NumericUpDown numericUpDown_TextRotationAngle;
        private Label label_TextStartAlpha;
        private Label label_TextEndAlpha;
        private Label label_AntiAlias;
        private ComboBox comboBox_AntiAlias;
        private CheckBox checkBox_ImageEnableBlend;
        private Label label_ExampleImageBlends;
        /// <summary>
        /// Starts false; neither constructor nor Dispose reads or changes it.
        /// </summary>
        private bool IsImageChanged;
        /// <summary>
        /// These two path fields start as empty strings rather than null.
        /// </summary>
        private string SavedImageFile = "";
        private string ImageFinaleName = "";

        private Label label_ExampleTextBlends;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageImage;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPageText;
        private XtraTabPage xtraTabPageTextBlend;
        /// <summary>
        /// Nine image blend trackbars, numbered one to nine but declared out of order; the numeric
        /// suffix, not declaration order, identifies each.
        /// </summary>
        private TrackBarControl trackBar_Blend1;
        private TrackBarControl trackBar_Blend4;
        private TrackBarControl trackBar_Blend3;
        private TrackBarControl trackBar_Blend2;
        private TrackBarControl trackBar_Blend9;
        private TrackBarControl trackBar_Blend8;
        private TrackBarControl trackBar_Blend7;
        private TrackBarControl trackBar_Blend6;
        private TrackBarControl trackBar_Blend5;
        private GroupControl groupControl1;
        private BarManager barManager1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        /// <summary>
        /// Menu items hosted by barManager1, separate from the SimpleButton fields further down.
        /// </summary>
        private BarLargeButtonItem iSaveImage;
        private BarLargeButtonItem iOpenWorkSpace;
        private BarLargeButtonItem iSaveWorkSpace;
        private BarSubItem barSubItem2;
        private BarLargeButtonItem iCopy;
        private BarSubItem barSubItem3;
        private BarLargeButtonItem iHelp;
        private BarButtonItem iAboutUs;
        private BarStaticItem barStaticItem1;
        private SimpleButton btnSaveWorkSpace;
        private SimpleButton btnSaveImage;
        private SimpleButton btnCancel;

        /// <summary>
        /// Starts empty, like the image path fields above.
        /// </summary>
        private String SaveWorkspaceFile = "";
        private Label label1;
        private ListBoxControl listBox_ImageBlendExamples;
        /// <summary>
        /// A second set of nine blend trackbars, matching the image set in count and numbering.
        /// </summary>
        private TrackBarControl trackBar_TextBlend9;
        private TrackBarControl trackBar_TextBlend8;
        private TrackBarControl trackBar_TextBlend7;
        private TrackBarControl trackBar_TextBlend6;
        private TrackBarControl trackBar_TextBlend5;
        private TrackBarControl trackBar_TextBlend4;
        private TrackBarControl trackBar_TextBlend3;
        private TrackBarControl trackBar_TextBlend1;
        private TrackBarControl trackBar_TextBlend2;
        private ListBoxControl listBox_TextBlendExamples;
        private CheckEdit checkBox_EnableTextBlend;
        /// <summary>
        /// DevExpress SpinEdit editors despite the numericUpDown prefix, so their values come
        /// through the SpinEdit API rather than the WinForms NumericUpDown API.
        /// </summary>
        private SpinEdit numericUpDown_Height;
        private SpinEdit numericUpDown_Width;
        private SpinEdit numericUpDown_CenterWidth;
        private SpinEdit numericUpDown_CenterHeight;
        private SpinEdit numericUpDown_Angle;
        private ComboBoxEdit comboBox_GradientMode;
        private ComboBoxEdit comboBox_EndColor;
        private ComboBoxEdit comboBox_StartColor;
        private CheckEdit checkBox_EndColor;
        private SimpleButton button_SelectEndColor;
        private SimpleButton button_SelectStartColor;
        /// <summary>
        /// Despite the panel prefix these are TextEdit editors, unlike the WinForms Panel fields of
        /// the same naming used for text colors.
        /// </summary>
        private TextEdit panel_StartColor;
        private TextEdit panel_EndColor;
        private Label lblNote;
        private TextEdit txtHTMColorCodeEnd;
        private Label label3;
        private Label label2;
        private TextEdit txtHTMColorCodeStart;
        /// <summary>
        /// Four EyeDropper instances.
        /// </summary>
        private EyeDropper eyeDropper1;
        private EyeDropper eyeDropper2;
        private EyeDropper eyeDropper4;
        private EyeDropper eyeDropper3;
        /// <summary>
        /// Starts false.
        /// </summary>
        Boolean colorIsSet = false;
        #region Constructors
        /// <summary>
        /// Builds the form with its designed layout and no caption changes.
        /// </summary>
        public frmGradientMaker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// HideInsertButton true swaps the save button's caption for the text stored in its own
        /// AccessibleDescription. False keeps the designed caption.
        /// </summary>
        public frmGradientMaker(bool HideInsertButton)
        {
            // Must run before the caption change below, since btnSaveImage is null until
            // InitializeComponent creates it.
            InitializeComponent();
            if (HideInsertButton)
                btnSaveImage.Text = btnSaveImage.AccessibleDescription;
        } 
        #endregion


        #region Dispose
        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// reached from finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. Components is skipped
            // when it is null, which happens when the designer created no container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so the base form still releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
