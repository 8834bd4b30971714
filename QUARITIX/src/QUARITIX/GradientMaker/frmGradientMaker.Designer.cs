using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using RenriVio.Properties;

namespace QUARITIX.GradientMaker
{
    public partial class frmGradientMaker : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Designer-generated layout; BeginInit/EndInit brackets defer property validation until
        /// every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGradientMaker));
            this.panel_Gradient = new System.Windows.Forms.Panel();
            this.label_Angle = new System.Windows.Forms.Label();
            this.label_Width = new System.Windows.Forms.Label();
            this.label_Height = new System.Windows.Forms.Label();
            this.label_100 = new System.Windows.Forms.Label();
            this.label_000 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.trackBar_Blend1 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend2 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend3 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend4 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend5 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend6 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend7 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend8 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_Blend9 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend9 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend8 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend7 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend6 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend5 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend4 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend3 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend1 = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBar_TextBlend2 = new DevExpress.XtraEditors.TrackBarControl();
            this.radioButton_BottomRight = new System.Windows.Forms.RadioButton();
            this.radioButton_BottomMiddle = new System.Windows.Forms.RadioButton();
            this.radioButton_BottomLeft = new System.Windows.Forms.RadioButton();
            this.radioButton_MiddleRight = new System.Windows.Forms.RadioButton();
            this.radioButton_MiddleMiddle = new System.Windows.Forms.RadioButton();
            this.radioButton_MiddleLeft = new System.Windows.Forms.RadioButton();
            this.radioButton_TopRight = new System.Windows.Forms.RadioButton();
            this.radioButton_TopMiddle = new System.Windows.Forms.RadioButton();
            this.radioButton_TopLeft = new System.Windows.Forms.RadioButton();
            this.button_Font = new System.Windows.Forms.Button();
            this.textBox = new System.Windows.Forms.TextBox();
            this.panel_TextStartColor = new System.Windows.Forms.Panel();
            this.comboBox_TextStartColor = new System.Windows.Forms.ComboBox();
            this.button_TextStartColor = new System.Windows.Forms.Button();
            this.label_TextStartColor = new System.Windows.Forms.Label();
            this.checkBox_TextEndColor = new System.Windows.Forms.CheckBox();
            this.panel_TextEndColor = new System.Windows.Forms.Panel();
            this.comboBox_TextEndColor = new System.Windows.Forms.ComboBox();
            this.button_TextEndColor = new System.Windows.Forms.Button();
            this.label_CenterWidth = new System.Windows.Forms.Label();
            this.label_CenterHeight = new System.Windows.Forms.Label();
            this.label_GradientMode = new System.Windows.Forms.Label();
            this.label_StartColor = new System.Windows.Forms.Label();
            this.checkBox_ImageEnableBlend = new System.Windows.Forms.CheckBox();
            this.label_ExampleImageBlends = new System.Windows.Forms.Label();
            this.comboBox_AntiAlias = new System.Windows.Forms.ComboBox();
            this.label_AntiAlias = new System.Windows.Forms.Label();
            this.numericUpDown_TextRotationAngle = new System.Windows.Forms.NumericUpDown();
            this.label_TextRotationAngle = new System.Windows.Forms.Label();
            this.button_TextRight = new System.Windows.Forms.Button();
            this.button_TextCenter = new System.Windows.Forms.Button();
            this.button_TextLeft = new System.Windows.Forms.Button();
            this.numericUpDown_TextEndAlpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TextStartAlpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TextCenterWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TextCenterHeight = new System.Windows.Forms.NumericUpDown();
            this.label_TextCenterWidth = new System.Windows.Forms.Label();
            this.label_TextCenterHeight = new System.Windows.Forms.Label();
            this.label_TextGradientMode = new System.Windows.Forms.Label();
            this.numericUpDown_TextAngle = new System.Windows.Forms.NumericUpDown();
            this.comboBox_TextGradientMode = new System.Windows.Forms.ComboBox();
            this.label_FontExample = new System.Windows.Forms.Label();
            this.numericUpDown_BorderWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BorderHeight = new System.Windows.Forms.NumericUpDown();
            this.label_BorderWidth = new System.Windows.Forms.Label();
            this.label_BorderHeight = new System.Windows.Forms.Label();
            this.label_TextAlign = new System.Windows.Forms.Label();
            this.label_TextStartAlpha = new System.Windows.Forms.Label();
            this.label_TextEndAlpha = new System.Windows.Forms.Label();
            this.label_TextAngle = new System.Windows.Forms.Label();
            this.label_ExampleTextBlends = new System.Windows.Forms.Label();
            this.label_Text100 = new System.Windows.Forms.Label();
            this.label_Text000 = new System.Windows.Forms.Label();
            this.panel_ExampleBackground = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImage = new DevExpress.XtraTab.XtraTabPage();
            this.comboBox_EndColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.eyeDropper2 = new ZetaColorEditor.Runtime.EyeDropper();
            this.comboBox_StartColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.eyeDropper1 = new ZetaColorEditor.Runtime.EyeDropper();
            this.button_SelectStartColor = new DevExpress.XtraEditors.SimpleButton();
            this.button_SelectEndColor = new DevExpress.XtraEditors.SimpleButton();
            this.txtHTMColorCodeEnd = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHTMColorCodeStart = new DevExpress.XtraEditors.TextEdit();
            this.lblNote = new System.Windows.Forms.Label();
            this.panel_EndColor = new DevExpress.XtraEditors.TextEdit();
            this.panel_StartColor = new DevExpress.XtraEditors.TextEdit();
            this.checkBox_EndColor = new DevExpress.XtraEditors.CheckEdit();
            this.comboBox_GradientMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numericUpDown_Width = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown_CenterWidth = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown_CenterHeight = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown_Angle = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown_Height = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.listBox_ImageBlendExamples = new DevExpress.XtraEditors.ListBoxControl();
            this.xtraTabPageText = new DevExpress.XtraTab.XtraTabPage();
            this.eyeDropper4 = new ZetaColorEditor.Runtime.EyeDropper();
            this.eyeDropper3 = new ZetaColorEditor.Runtime.EyeDropper();
            this.xtraTabPageTextBlend = new DevExpress.XtraTab.XtraTabPage();
            this.checkBox_EnableTextBlend = new DevExpress.XtraEditors.CheckEdit();
            this.listBox_TextBlendExamples = new DevExpress.XtraEditors.ListBoxControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveWorkSpace = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveImage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iOpenWorkSpace = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSaveWorkSpace = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iCopy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.iHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iAboutUs = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextEndAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextStartAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextCenterWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextCenterHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BorderWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BorderHeight)).BeginInit();
            this.panel_ExampleBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_EndColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_StartColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHTMColorCodeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHTMColorCodeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_EndColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_StartColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_EndColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_GradientMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CenterWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CenterHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_ImageBlendExamples)).BeginInit();
            this.xtraTabPageText.SuspendLayout();
            this.xtraTabPageTextBlend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_EnableTextBlend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_TextBlendExamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Gradient
            // 
            resources.ApplyResources(this.panel_Gradient, "panel_Gradient");
            this.panel_Gradient.Name = "panel_Gradient";
            this.panel_Gradient.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Gradient_Paint);
            // 
            // label_Angle
            // 
            resources.ApplyResources(this.label_Angle, "label_Angle");
            this.label_Angle.Name = "label_Angle";
            // 
            // label_Width
            // 
            resources.ApplyResources(this.label_Width, "label_Width");
            this.label_Width.Name = "label_Width";
            // 
            // label_Height
            // 
            resources.ApplyResources(this.label_Height, "label_Height");
            this.label_Height.Name = "label_Height";
            // 
            // label_100
            // 
            resources.ApplyResources(this.label_100, "label_100");
            this.label_100.Name = "label_100";
            // 
            // label_000
            // 
            resources.ApplyResources(this.label_000, "label_000");
            this.label_000.Name = "label_000";
            // 
            // trackBar_Blend1
            // 
            this.trackBar_Blend1.CausesValidation = false;
            this.trackBar_Blend1.EditValue = null;
            resources.ApplyResources(this.trackBar_Blend1, "trackBar_Blend1");
            this.trackBar_Blend1.Name = "trackBar_Blend1";
            this.trackBar_Blend1.Properties.AutoSize = false;
            this.trackBar_Blend1.Properties.Maximum = 100;
            this.trackBar_Blend1.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend1.Properties.Orientation")));
            this.trackBar_Blend1.Properties.TickFrequency = 10;
            this.trackBar_Blend1.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend1, resources.GetString("trackBar_Blend1.ToolTip1"));
            this.trackBar_Blend1.ValueChanged += new System.EventHandler(this.trackBarBlend1_ValueChanged);
            // 
            // trackBar_Blend2
            // 
            resources.ApplyResources(this.trackBar_Blend2, "trackBar_Blend2");
            this.trackBar_Blend2.Name = "trackBar_Blend2";
            this.trackBar_Blend2.Properties.AutoSize = false;
            this.trackBar_Blend2.Properties.Maximum = 100;
            this.trackBar_Blend2.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend2.Properties.Orientation")));
            this.trackBar_Blend2.Properties.TickFrequency = 10;
            this.trackBar_Blend2.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend2, resources.GetString("trackBar_Blend2.ToolTip1"));
            this.trackBar_Blend2.Value = 20;
            this.trackBar_Blend2.ValueChanged += new System.EventHandler(this.trackBarBlend2_ValueChanged);
            // 
            // trackBar_Blend3
            // 
            resources.ApplyResources(this.trackBar_Blend3, "trackBar_Blend3");
            this.trackBar_Blend3.Name = "trackBar_Blend3";
            this.trackBar_Blend3.Properties.AutoSize = false;
            this.trackBar_Blend3.Properties.Maximum = 100;
            this.trackBar_Blend3.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend3.Properties.Orientation")));
            this.trackBar_Blend3.Properties.TickFrequency = 10;
            this.trackBar_Blend3.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend3, resources.GetString("trackBar_Blend3.ToolTip1"));
            this.trackBar_Blend3.Value = 40;
            this.trackBar_Blend3.ValueChanged += new System.EventHandler(this.trackBarBlend3_ValueChanged);
            // 
            // trackBar_Blend4
            // 
            resources.ApplyResources(this.trackBar_Blend4, "trackBar_Blend4");
            this.trackBar_Blend4.Name = "trackBar_Blend4";
            this.trackBar_Blend4.Properties.AutoSize = false;
            this.trackBar_Blend4.Properties.Maximum = 100;
            this.trackBar_Blend4.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend4.Properties.Orientation")));
            this.trackBar_Blend4.Properties.TickFrequency = 10;
            this.trackBar_Blend4.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend4, resources.GetString("trackBar_Blend4.ToolTip1"));
            this.trackBar_Blend4.Value = 60;
            this.trackBar_Blend4.ValueChanged += new System.EventHandler(this.trackBarBlend4_ValueChanged);
            // 
            // trackBar_Blend5
            // 
            resources.ApplyResources(this.trackBar_Blend5, "trackBar_Blend5");
            this.trackBar_Blend5.Name = "trackBar_Blend5";
            this.trackBar_Blend5.Properties.AutoSize = false;
            this.trackBar_Blend5.Properties.Maximum = 100;
            this.trackBar_Blend5.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend5.Properties.Orientation")));
            this.trackBar_Blend5.Properties.TickFrequency = 10;
            this.trackBar_Blend5.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend5, resources.GetString("trackBar_Blend5.ToolTip1"));
            this.trackBar_Blend5.Value = 70;
            this.trackBar_Blend5.ValueChanged += new System.EventHandler(this.trackBarBlend5_ValueChanged);
            // 
            // trackBar_Blend6
            // 
            resources.ApplyResources(this.trackBar_Blend6, "trackBar_Blend6");
            this.trackBar_Blend6.Name = "trackBar_Blend6";
            this.trackBar_Blend6.Properties.AutoSize = false;
            this.trackBar_Blend6.Properties.Maximum = 100;
            this.trackBar_Blend6.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend6.Properties.Orientation")));
            this.trackBar_Blend6.Properties.TickFrequency = 10;
            this.trackBar_Blend6.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend6, resources.GetString("trackBar_Blend6.ToolTip1"));
            this.trackBar_Blend6.Value = 80;
            this.trackBar_Blend6.ValueChanged += new System.EventHandler(this.trackBarBlend6_ValueChanged);
            // 
            // trackBar_Blend7
            // 
            this.trackBar_Blend7.AllowDrop = true;
            resources.ApplyResources(this.trackBar_Blend7, "trackBar_Blend7");
            this.trackBar_Blend7.Name = "trackBar_Blend7";
            this.trackBar_Blend7.Properties.AutoSize = false;
            this.trackBar_Blend7.Properties.Maximum = 100;
            this.trackBar_Blend7.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend7.Properties.Orientation")));
            this.trackBar_Blend7.Properties.TickFrequency = 10;
            this.trackBar_Blend7.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend7, resources.GetString("trackBar_Blend7.ToolTip1"));
            this.trackBar_Blend7.Value = 90;
            this.trackBar_Blend7.ValueChanged += new System.EventHandler(this.trackBarBlend7_ValueChanged);
            // 
            // trackBar_Blend8
            // 
            this.trackBar_Blend8.AllowDrop = true;
            resources.ApplyResources(this.trackBar_Blend8, "trackBar_Blend8");
            this.trackBar_Blend8.Name = "trackBar_Blend8";
            this.trackBar_Blend8.Properties.AutoSize = false;
            this.trackBar_Blend8.Properties.Maximum = 100;
            this.trackBar_Blend8.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend8.Properties.Orientation")));
            this.trackBar_Blend8.Properties.TickFrequency = 10;
            this.trackBar_Blend8.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend8, resources.GetString("trackBar_Blend8.ToolTip1"));
            this.trackBar_Blend8.Value = 95;
            this.trackBar_Blend8.ValueChanged += new System.EventHandler(this.trackBarBlend8_ValueChanged);
            // 
            // trackBar_Blend9
            // 
            this.trackBar_Blend9.AllowDrop = true;
            resources.ApplyResources(this.trackBar_Blend9, "trackBar_Blend9");
            this.trackBar_Blend9.Name = "trackBar_Blend9";
            this.trackBar_Blend9.Properties.AutoSize = false;
            this.trackBar_Blend9.Properties.Maximum = 100;
            this.trackBar_Blend9.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_Blend9.Properties.Orientation")));
            this.trackBar_Blend9.Properties.TickFrequency = 10;
            this.trackBar_Blend9.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_Blend9, resources.GetString("trackBar_Blend9.ToolTip1"));
            this.trackBar_Blend9.Value = 100;
            this.trackBar_Blend9.ValueChanged += new System.EventHandler(this.trackBarBlend9_ValueChanged);
            // 
            // trackBar_TextBlend9
            // 
            this.trackBar_TextBlend9.AllowDrop = true;
            resources.ApplyResources(this.trackBar_TextBlend9, "trackBar_TextBlend9");
            this.trackBar_TextBlend9.Name = "trackBar_TextBlend9";
            this.trackBar_TextBlend9.Properties.AutoSize = false;
            this.trackBar_TextBlend9.Properties.Maximum = 100;
            this.trackBar_TextBlend9.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend9.Properties.Orientation")));
            this.trackBar_TextBlend9.Properties.TickFrequency = 10;
            this.trackBar_TextBlend9.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend9, resources.GetString("trackBar_TextBlend9.ToolTip1"));
            this.trackBar_TextBlend9.Value = 100;
            this.trackBar_TextBlend9.ValueChanged += new System.EventHandler(this.trackBar_TextBlend9_ValueChanged);
            // 
            // trackBar_TextBlend8
            // 
            this.trackBar_TextBlend8.AllowDrop = true;
            resources.ApplyResources(this.trackBar_TextBlend8, "trackBar_TextBlend8");
            this.trackBar_TextBlend8.Name = "trackBar_TextBlend8";
            this.trackBar_TextBlend8.Properties.AutoSize = false;
            this.trackBar_TextBlend8.Properties.Maximum = 100;
            this.trackBar_TextBlend8.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend8.Properties.Orientation")));
            this.trackBar_TextBlend8.Properties.TickFrequency = 10;
            this.trackBar_TextBlend8.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend8, resources.GetString("trackBar_TextBlend8.ToolTip1"));
            this.trackBar_TextBlend8.Value = 95;
            this.trackBar_TextBlend8.ValueChanged += new System.EventHandler(this.trackBar_TextBlend8_ValueChanged);
            // 
            // trackBar_TextBlend7
            // 
            this.trackBar_TextBlend7.AllowDrop = true;
            resources.ApplyResources(this.trackBar_TextBlend7, "trackBar_TextBlend7");
            this.trackBar_TextBlend7.Name = "trackBar_TextBlend7";
            this.trackBar_TextBlend7.Properties.AutoSize = false;
            this.trackBar_TextBlend7.Properties.Maximum = 100;
            this.trackBar_TextBlend7.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend7.Properties.Orientation")));
            this.trackBar_TextBlend7.Properties.TickFrequency = 10;
            this.trackBar_TextBlend7.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend7, resources.GetString("trackBar_TextBlend7.ToolTip1"));
            this.trackBar_TextBlend7.Value = 90;
            this.trackBar_TextBlend7.ValueChanged += new System.EventHandler(this.trackBar_TextBlend7_ValueChanged);
            // 
            // trackBar_TextBlend6
            // 
            resources.ApplyResources(this.trackBar_TextBlend6, "trackBar_TextBlend6");
            this.trackBar_TextBlend6.Name = "trackBar_TextBlend6";
            this.trackBar_TextBlend6.Properties.AutoSize = false;
            this.trackBar_TextBlend6.Properties.Maximum = 100;
            this.trackBar_TextBlend6.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend6.Properties.Orientation")));
            this.trackBar_TextBlend6.Properties.TickFrequency = 10;
            this.trackBar_TextBlend6.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend6, resources.GetString("trackBar_TextBlend6.ToolTip1"));
            this.trackBar_TextBlend6.Value = 80;
            this.trackBar_TextBlend6.ValueChanged += new System.EventHandler(this.trackBar_TextBlend6_ValueChanged);
            // 
            // trackBar_TextBlend5
            // 
            resources.ApplyResources(this.trackBar_TextBlend5, "trackBar_TextBlend5");
            this.trackBar_TextBlend5.Name = "trackBar_TextBlend5";
            this.trackBar_TextBlend5.Properties.AutoSize = false;
            this.trackBar_TextBlend5.Properties.Maximum = 100;
            this.trackBar_TextBlend5.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend5.Properties.Orientation")));
            this.trackBar_TextBlend5.Properties.TickFrequency = 10;
            this.trackBar_TextBlend5.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend5, resources.GetString("trackBar_TextBlend5.ToolTip1"));
            this.trackBar_TextBlend5.Value = 70;
            this.trackBar_TextBlend5.ValueChanged += new System.EventHandler(this.trackBar_TextBlend5_ValueChanged);
            // 
            // trackBar_TextBlend4
            // 
            resources.ApplyResources(this.trackBar_TextBlend4, "trackBar_TextBlend4");
            this.trackBar_TextBlend4.Name = "trackBar_TextBlend4";
            this.trackBar_TextBlend4.Properties.AutoSize = false;
            this.trackBar_TextBlend4.Properties.Maximum = 100;
            this.trackBar_TextBlend4.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend4.Properties.Orientation")));
            this.trackBar_TextBlend4.Properties.TickFrequency = 10;
            this.trackBar_TextBlend4.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend4, resources.GetString("trackBar_TextBlend4.ToolTip1"));
            this.trackBar_TextBlend4.Value = 60;
            this.trackBar_TextBlend4.ValueChanged += new System.EventHandler(this.trackBar_TextBlend4_ValueChanged);
            // 
            // trackBar_TextBlend3
            // 
            resources.ApplyResources(this.trackBar_TextBlend3, "trackBar_TextBlend3");
            this.trackBar_TextBlend3.Name = "trackBar_TextBlend3";
            this.trackBar_TextBlend3.Properties.AutoSize = false;
            this.trackBar_TextBlend3.Properties.Maximum = 100;
            this.trackBar_TextBlend3.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend3.Properties.Orientation")));
            this.trackBar_TextBlend3.Properties.TickFrequency = 10;
            this.trackBar_TextBlend3.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend3, resources.GetString("trackBar_TextBlend3.ToolTip1"));
            this.trackBar_TextBlend3.Value = 40;
            this.trackBar_TextBlend3.ValueChanged += new System.EventHandler(this.trackBar_TextBlend3_ValueChanged);
            // 
            // trackBar_TextBlend1
            // 
            this.trackBar_TextBlend1.CausesValidation = false;
            this.trackBar_TextBlend1.EditValue = null;
            resources.ApplyResources(this.trackBar_TextBlend1, "trackBar_TextBlend1");
            this.trackBar_TextBlend1.Name = "trackBar_TextBlend1";
            this.trackBar_TextBlend1.Properties.AutoSize = false;
            this.trackBar_TextBlend1.Properties.Maximum = 100;
            this.trackBar_TextBlend1.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend1.Properties.Orientation")));
            this.trackBar_TextBlend1.Properties.TickFrequency = 10;
            this.trackBar_TextBlend1.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend1, resources.GetString("trackBar_TextBlend1.ToolTip1"));
            this.trackBar_TextBlend1.ValueChanged += new System.EventHandler(this.trackBar_TextBlend1_ValueChanged);
            // 
            // trackBar_TextBlend2
            // 
            resources.ApplyResources(this.trackBar_TextBlend2, "trackBar_TextBlend2");
            this.trackBar_TextBlend2.Name = "trackBar_TextBlend2";
            this.trackBar_TextBlend2.Properties.AutoSize = false;
            this.trackBar_TextBlend2.Properties.Maximum = 100;
            this.trackBar_TextBlend2.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBar_TextBlend2.Properties.Orientation")));
            this.trackBar_TextBlend2.Properties.TickFrequency = 10;
            this.trackBar_TextBlend2.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.trackBar_TextBlend2, resources.GetString("trackBar_TextBlend2.ToolTip1"));
            this.trackBar_TextBlend2.Value = 20;
            this.trackBar_TextBlend2.ValueChanged += new System.EventHandler(this.trackBar_TextBlend2_ValueChanged);
            // 
            // radioButton_BottomRight
            // 
            resources.ApplyResources(this.radioButton_BottomRight, "radioButton_BottomRight");
            this.radioButton_BottomRight.Name = "radioButton_BottomRight";
            this.radioButton_BottomRight.CheckedChanged += new System.EventHandler(this.radioButton_BottomRight_CheckedChanged);
            // 
            // radioButton_BottomMiddle
            // 
            resources.ApplyResources(this.radioButton_BottomMiddle, "radioButton_BottomMiddle");
            this.radioButton_BottomMiddle.Name = "radioButton_BottomMiddle";
            this.radioButton_BottomMiddle.CheckedChanged += new System.EventHandler(this.radioButton_BottomMiddle_CheckedChanged);
            // 
            // radioButton_BottomLeft
            // 
            resources.ApplyResources(this.radioButton_BottomLeft, "radioButton_BottomLeft");
            this.radioButton_BottomLeft.Name = "radioButton_BottomLeft";
            this.radioButton_BottomLeft.CheckedChanged += new System.EventHandler(this.radioButton_BottomLeft_CheckedChanged);
            // 
            // radioButton_MiddleRight
            // 
            resources.ApplyResources(this.radioButton_MiddleRight, "radioButton_MiddleRight");
            this.radioButton_MiddleRight.Name = "radioButton_MiddleRight";
            this.radioButton_MiddleRight.CheckedChanged += new System.EventHandler(this.radioButton_MiddleRight_CheckedChanged);
            // 
            // radioButton_MiddleMiddle
            // 
            resources.ApplyResources(this.radioButton_MiddleMiddle, "radioButton_MiddleMiddle");
            this.radioButton_MiddleMiddle.Name = "radioButton_MiddleMiddle";
            this.radioButton_MiddleMiddle.CheckedChanged += new System.EventHandler(this.radioButton_MiddleMiddle_CheckedChanged);
            // 
            // radioButton_MiddleLeft
            // 
            resources.ApplyResources(this.radioButton_MiddleLeft, "radioButton_MiddleLeft");
            this.radioButton_MiddleLeft.Name = "radioButton_MiddleLeft";
            this.radioButton_MiddleLeft.CheckedChanged += new System.EventHandler(this.radioButton_MiddleLeft_CheckedChanged);
            // 
            // radioButton_TopRight
            // 
            resources.ApplyResources(this.radioButton_TopRight, "radioButton_TopRight");
            this.radioButton_TopRight.Name = "radioButton_TopRight";
            this.radioButton_TopRight.CheckedChanged += new System.EventHandler(this.radioButton_TopRight_CheckedChanged);
            // 
            // radioButton_TopMiddle
            // 
            resources.ApplyResources(this.radioButton_TopMiddle, "radioButton_TopMiddle");
            this.radioButton_TopMiddle.Name = "radioButton_TopMiddle";
            this.radioButton_TopMiddle.CheckedChanged += new System.EventHandler(this.radioButton_TopMiddle_CheckedChanged);
            // 
            // radioButton_TopLeft
            // 
            this.radioButton_TopLeft.Checked = true;
            resources.ApplyResources(this.radioButton_TopLeft, "radioButton_TopLeft");
            this.radioButton_TopLeft.Name = "radioButton_TopLeft";
            this.radioButton_TopLeft.TabStop = true;
            this.radioButton_TopLeft.CheckedChanged += new System.EventHandler(this.radioButton_TopLeft_CheckedChanged);
            // 
            // button_Font
            // 
            resources.ApplyResources(this.button_Font, "button_Font");
            this.button_Font.Name = "button_Font";
            this.button_Font.Click += new System.EventHandler(this.button_Font_Click);
            // 
            // textBox
            // 
            this.textBox.AcceptsReturn = true;
            this.textBox.AcceptsTab = true;
            resources.ApplyResources(this.textBox, "textBox");
            this.textBox.Name = "textBox";
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // panel_TextStartColor
            // 
            this.panel_TextStartColor.BackColor = System.Drawing.Color.Yellow;
            this.panel_TextStartColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel_TextStartColor, "panel_TextStartColor");
            this.panel_TextStartColor.Name = "panel_TextStartColor";
            this.panel_TextStartColor.BackColorChanged += new System.EventHandler(this.panel_TextStartColor_BackColorChanged);
            // 
            // comboBox_TextStartColor
            // 
            resources.ApplyResources(this.comboBox_TextStartColor, "comboBox_TextStartColor");
            this.comboBox_TextStartColor.Name = "comboBox_TextStartColor";
            this.comboBox_TextStartColor.SelectedIndexChanged += new System.EventHandler(this.comboBox_TextStartColor_SelectedIndexChanged);
            // 
            // button_TextStartColor
            // 
            resources.ApplyResources(this.button_TextStartColor, "button_TextStartColor");
            this.button_TextStartColor.Name = "button_TextStartColor";
            this.button_TextStartColor.Click += new System.EventHandler(this.button_TextStartColor_Click);
            // 
            // label_TextStartColor
            // 
            resources.ApplyResources(this.label_TextStartColor, "label_TextStartColor");
            this.label_TextStartColor.Name = "label_TextStartColor";
            // 
            // checkBox_TextEndColor
            // 
            resources.ApplyResources(this.checkBox_TextEndColor, "checkBox_TextEndColor");
            this.checkBox_TextEndColor.Name = "checkBox_TextEndColor";
            this.checkBox_TextEndColor.CheckedChanged += new System.EventHandler(this.checkBox_TextEndColor_CheckedChanged);
            // 
            // panel_TextEndColor
            // 
            this.panel_TextEndColor.BackColor = System.Drawing.Color.Black;
            this.panel_TextEndColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel_TextEndColor, "panel_TextEndColor");
            this.panel_TextEndColor.Name = "panel_TextEndColor";
            this.panel_TextEndColor.BackColorChanged += new System.EventHandler(this.panel_TextEndColor_BackColorChanged);
            // 
            // comboBox_TextEndColor
            // 
            resources.ApplyResources(this.comboBox_TextEndColor, "comboBox_TextEndColor");
            this.comboBox_TextEndColor.Name = "comboBox_TextEndColor";
            this.comboBox_TextEndColor.SelectedIndexChanged += new System.EventHandler(this.comboBox_TextEndColor_SelectedIndexChanged);
            // 
            // button_TextEndColor
            // 
            resources.ApplyResources(this.button_TextEndColor, "button_TextEndColor");
            this.button_TextEndColor.Name = "button_TextEndColor";
            this.button_TextEndColor.Click += new System.EventHandler(this.button_TextEndColor_Click);
            // 
            // label_CenterWidth
            // 
            resources.ApplyResources(this.label_CenterWidth, "label_CenterWidth");
            this.label_CenterWidth.Name = "label_CenterWidth";
            // 
            // label_CenterHeight
            // 
            resources.ApplyResources(this.label_CenterHeight, "label_CenterHeight");
            this.label_CenterHeight.Name = "label_CenterHeight";
            // 
            // label_GradientMode
            // 
            resources.ApplyResources(this.label_GradientMode, "label_GradientMode");
            this.label_GradientMode.Name = "label_GradientMode";
            // 
            // label_StartColor
            // 
            resources.ApplyResources(this.label_StartColor, "label_StartColor");
            this.label_StartColor.Name = "label_StartColor";
            // 
            // checkBox_ImageEnableBlend
            // 
            resources.ApplyResources(this.checkBox_ImageEnableBlend, "checkBox_ImageEnableBlend");
            this.checkBox_ImageEnableBlend.Name = "checkBox_ImageEnableBlend";
            this.checkBox_ImageEnableBlend.CheckedChanged += new System.EventHandler(this.checkBox_ImageEnableBlend_CheckedChanged);
            // 
            // label_ExampleImageBlends
            // 
            resources.ApplyResources(this.label_ExampleImageBlends, "label_ExampleImageBlends");
            this.label_ExampleImageBlends.Name = "label_ExampleImageBlends";
            // 
            // comboBox_AntiAlias
            // 
            this.comboBox_AntiAlias.Items.AddRange(new object[] {
            resources.GetString("comboBox_AntiAlias.Items"),
            resources.GetString("comboBox_AntiAlias.Items1"),
            resources.GetString("comboBox_AntiAlias.Items2"),
            resources.GetString("comboBox_AntiAlias.Items3"),
            resources.GetString("comboBox_AntiAlias.Items4"),
            resources.GetString("comboBox_AntiAlias.Items5")});
            resources.ApplyResources(this.comboBox_AntiAlias, "comboBox_AntiAlias");
            this.comboBox_AntiAlias.Name = "comboBox_AntiAlias";
            this.comboBox_AntiAlias.SelectedIndexChanged += new System.EventHandler(this.comboBox_AntiAlias_SelectedIndexChanged);
            // 
            // label_AntiAlias
            // 
            resources.ApplyResources(this.label_AntiAlias, "label_AntiAlias");
            this.label_AntiAlias.Name = "label_AntiAlias";
            // 
            // numericUpDown_TextRotationAngle
            // 
            resources.ApplyResources(this.numericUpDown_TextRotationAngle, "numericUpDown_TextRotationAngle");
            this.numericUpDown_TextRotationAngle.Maximum = new decimal(new int[] {
            361,
            0,
            0,
            0});
            this.numericUpDown_TextRotationAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_TextRotationAngle.Name = "numericUpDown_TextRotationAngle";
            this.numericUpDown_TextRotationAngle.ValueChanged += new System.EventHandler(this.numericUpDown_TextRotationAngle_ValueChanged);
            this.numericUpDown_TextRotationAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_TextRotationAngle_KeyUp);
            // 
            // label_TextRotationAngle
            // 
            resources.ApplyResources(this.label_TextRotationAngle, "label_TextRotationAngle");
            this.label_TextRotationAngle.Name = "label_TextRotationAngle";
            // 
            // button_TextRight
            // 
            this.button_TextRight.Image = global::RenriVio.Properties.Resources.justifyright;
            resources.ApplyResources(this.button_TextRight, "button_TextRight");
            this.button_TextRight.Name = "button_TextRight";
            this.button_TextRight.Click += new System.EventHandler(this.button_TextRight_Click);
            // 
            // button_TextCenter
            // 
            this.button_TextCenter.Image = global::RenriVio.Properties.Resources.justifycenter;
            resources.ApplyResources(this.button_TextCenter, "button_TextCenter");
            this.button_TextCenter.Name = "button_TextCenter";
            this.button_TextCenter.Click += new System.EventHandler(this.button_TextCenter_Click);
            // 
            // button_TextLeft
            // 
            resources.ApplyResources(this.button_TextLeft, "button_TextLeft");
            this.button_TextLeft.Image = global::RenriVio.Properties.Resources.justifyleft;
            this.button_TextLeft.Name = "button_TextLeft";
            this.button_TextLeft.Click += new System.EventHandler(this.button_TextLeft_Click);
            // 
            // numericUpDown_TextEndAlpha
            // 
            resources.ApplyResources(this.numericUpDown_TextEndAlpha, "numericUpDown_TextEndAlpha");
            this.numericUpDown_TextEndAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TextEndAlpha.Name = "numericUpDown_TextEndAlpha";
            this.numericUpDown_TextEndAlpha.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TextEndAlpha.ValueChanged += new System.EventHandler(this.numericUpDown_TextEndAlpha_ValueChanged);
            this.numericUpDown_TextEndAlpha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_TextEndAlpha_KeyUp);
            // 
            // numericUpDown_TextStartAlpha
            // 
            resources.ApplyResources(this.numericUpDown_TextStartAlpha, "numericUpDown_TextStartAlpha");
            this.numericUpDown_TextStartAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TextStartAlpha.Name = "numericUpDown_TextStartAlpha";
            this.numericUpDown_TextStartAlpha.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TextStartAlpha.ValueChanged += new System.EventHandler(this.numericUpDown_TextStartAlpha_ValueChanged);
            this.numericUpDown_TextStartAlpha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_TextStartAlpha_KeyUp);
            // 
            // numericUpDown_TextCenterWidth
            // 
            resources.ApplyResources(this.numericUpDown_TextCenterWidth, "numericUpDown_TextCenterWidth");
            this.numericUpDown_TextCenterWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_TextCenterWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_TextCenterWidth.Name = "numericUpDown_TextCenterWidth";
            this.numericUpDown_TextCenterWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_TextCenterWidth.ValueChanged += new System.EventHandler(this.numericUpDown_TextCenterWidth_ValueChanged);
            this.numericUpDown_TextCenterWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_TextCenterWidth_KeyUp);
            // 
            // numericUpDown_TextCenterHeight
            // 
            resources.ApplyResources(this.numericUpDown_TextCenterHeight, "numericUpDown_TextCenterHeight");
            this.numericUpDown_TextCenterHeight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_TextCenterHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_TextCenterHeight.Name = "numericUpDown_TextCenterHeight";
            this.numericUpDown_TextCenterHeight.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_TextCenterHeight.ValueChanged += new System.EventHandler(this.numericUpDown_TextCenterHeight_ValueChanged);
            this.numericUpDown_TextCenterHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_TextCenterHeight_KeyUp);
            // 
            // label_TextCenterWidth
            // 
            resources.ApplyResources(this.label_TextCenterWidth, "label_TextCenterWidth");
            this.label_TextCenterWidth.Name = "label_TextCenterWidth";
            // 
            // label_TextCenterHeight
            // 
            resources.ApplyResources(this.label_TextCenterHeight, "label_TextCenterHeight");
            this.label_TextCenterHeight.Name = "label_TextCenterHeight";
            // 
            // label_TextGradientMode
            // 
            resources.ApplyResources(this.label_TextGradientMode, "label_TextGradientMode");
            this.label_TextGradientMode.Name = "label_TextGradientMode";
            // 
            // numericUpDown_TextAngle
            // 
            resources.ApplyResources(this.numericUpDown_TextAngle, "numericUpDown_TextAngle");
            this.numericUpDown_TextAngle.Maximum = new decimal(new int[] {
            361,
            0,
            0,
            0});
            this.numericUpDown_TextAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_TextAngle.Name = "numericUpDown_TextAngle";
            this.numericUpDown_TextAngle.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDown_TextAngle.ValueChanged += new System.EventHandler(this.numericUpDown_TextAngle_ValueChanged);
            this.numericUpDown_TextAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_TextAngle_KeyUp);
            // 
            // comboBox_TextGradientMode
            // 
            this.comboBox_TextGradientMode.Items.AddRange(new object[] {
            resources.GetString("comboBox_TextGradientMode.Items"),
            resources.GetString("comboBox_TextGradientMode.Items1"),
            resources.GetString("comboBox_TextGradientMode.Items2"),
            resources.GetString("comboBox_TextGradientMode.Items3"),
            resources.GetString("comboBox_TextGradientMode.Items4"),
            resources.GetString("comboBox_TextGradientMode.Items5")});
            resources.ApplyResources(this.comboBox_TextGradientMode, "comboBox_TextGradientMode");
            this.comboBox_TextGradientMode.Name = "comboBox_TextGradientMode";
            this.comboBox_TextGradientMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TextGradientMode_SelectedIndexChanged);
            // 
            // label_FontExample
            // 
            this.label_FontExample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_FontExample, "label_FontExample");
            this.label_FontExample.Name = "label_FontExample";
            // 
            // numericUpDown_BorderWidth
            // 
            resources.ApplyResources(this.numericUpDown_BorderWidth, "numericUpDown_BorderWidth");
            this.numericUpDown_BorderWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_BorderWidth.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown_BorderWidth.Name = "numericUpDown_BorderWidth";
            this.numericUpDown_BorderWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_BorderWidth.ValueChanged += new System.EventHandler(this.numericUpDown_BorderWidth_ValueChanged);
            this.numericUpDown_BorderWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_BorderWidth_KeyUp);
            // 
            // numericUpDown_BorderHeight
            // 
            resources.ApplyResources(this.numericUpDown_BorderHeight, "numericUpDown_BorderHeight");
            this.numericUpDown_BorderHeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_BorderHeight.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown_BorderHeight.Name = "numericUpDown_BorderHeight";
            this.numericUpDown_BorderHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_BorderHeight.ValueChanged += new System.EventHandler(this.numericUpDown_BorderHeight_ValueChanged);
            this.numericUpDown_BorderHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_BorderHeight_KeyUp);
            // 
            // label_BorderWidth
            // 
            resources.ApplyResources(this.label_BorderWidth, "label_BorderWidth");
            this.label_BorderWidth.Name = "label_BorderWidth";
            // 
            // label_BorderHeight
            // 
            resources.ApplyResources(this.label_BorderHeight, "label_BorderHeight");
            this.label_BorderHeight.Name = "label_BorderHeight";
            // 
            // label_TextAlign
            // 
            resources.ApplyResources(this.label_TextAlign, "label_TextAlign");
            this.label_TextAlign.Name = "label_TextAlign";
            // 
            // label_TextStartAlpha
            // 
            resources.ApplyResources(this.label_TextStartAlpha, "label_TextStartAlpha");
            this.label_TextStartAlpha.Name = "label_TextStartAlpha";
            // 
            // label_TextEndAlpha
            // 
            resources.ApplyResources(this.label_TextEndAlpha, "label_TextEndAlpha");
            this.label_TextEndAlpha.Name = "label_TextEndAlpha";
            // 
            // label_TextAngle
            // 
            resources.ApplyResources(this.label_TextAngle, "label_TextAngle");
            this.label_TextAngle.Name = "label_TextAngle";
            // 
            // label_ExampleTextBlends
            // 
            resources.ApplyResources(this.label_ExampleTextBlends, "label_ExampleTextBlends");
            this.label_ExampleTextBlends.Name = "label_ExampleTextBlends";
            // 
            // label_Text100
            // 
            resources.ApplyResources(this.label_Text100, "label_Text100");
            this.label_Text100.Name = "label_Text100";
            // 
            // label_Text000
            // 
            resources.ApplyResources(this.label_Text000, "label_Text000");
            this.label_Text000.Name = "label_Text000";
            // 
            // panel_ExampleBackground
            // 
            this.panel_ExampleBackground.BackColor = System.Drawing.Color.Transparent;
            this.panel_ExampleBackground.Controls.Add(this.panel_Gradient);
            resources.ApplyResources(this.panel_ExampleBackground, "panel_ExampleBackground");
            this.panel_ExampleBackground.Name = "panel_ExampleBackground";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageImage;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageImage,
            this.xtraTabPage2,
            this.xtraTabPageText,
            this.xtraTabPageTextBlend});
            // 
            // xtraTabPageImage
            // 
            this.xtraTabPageImage.Controls.Add(this.comboBox_EndColor);
            this.xtraTabPageImage.Controls.Add(this.eyeDropper2);
            this.xtraTabPageImage.Controls.Add(this.comboBox_StartColor);
            this.xtraTabPageImage.Controls.Add(this.eyeDropper1);
            this.xtraTabPageImage.Controls.Add(this.button_SelectStartColor);
            this.xtraTabPageImage.Controls.Add(this.button_SelectEndColor);
            this.xtraTabPageImage.Controls.Add(this.txtHTMColorCodeEnd);
            this.xtraTabPageImage.Controls.Add(this.label3);
            this.xtraTabPageImage.Controls.Add(this.label2);
            this.xtraTabPageImage.Controls.Add(this.txtHTMColorCodeStart);
            this.xtraTabPageImage.Controls.Add(this.lblNote);
            this.xtraTabPageImage.Controls.Add(this.panel_EndColor);
            this.xtraTabPageImage.Controls.Add(this.panel_StartColor);
            this.xtraTabPageImage.Controls.Add(this.checkBox_EndColor);
            this.xtraTabPageImage.Controls.Add(this.comboBox_GradientMode);
            this.xtraTabPageImage.Controls.Add(this.numericUpDown_Width);
            this.xtraTabPageImage.Controls.Add(this.numericUpDown_CenterWidth);
            this.xtraTabPageImage.Controls.Add(this.numericUpDown_CenterHeight);
            this.xtraTabPageImage.Controls.Add(this.numericUpDown_Angle);
            this.xtraTabPageImage.Controls.Add(this.numericUpDown_Height);
            this.xtraTabPageImage.Controls.Add(this.label_Height);
            this.xtraTabPageImage.Controls.Add(this.label_CenterWidth);
            this.xtraTabPageImage.Controls.Add(this.label_CenterHeight);
            this.xtraTabPageImage.Controls.Add(this.label_GradientMode);
            this.xtraTabPageImage.Controls.Add(this.label_StartColor);
            this.xtraTabPageImage.Controls.Add(this.label_Angle);
            this.xtraTabPageImage.Controls.Add(this.label_Width);
            this.xtraTabPageImage.Name = "xtraTabPageImage";
            resources.ApplyResources(this.xtraTabPageImage, "xtraTabPageImage");
            // 
            // comboBox_EndColor
            // 
            resources.ApplyResources(this.comboBox_EndColor, "comboBox_EndColor");
            this.comboBox_EndColor.Name = "comboBox_EndColor";
            this.comboBox_EndColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_EndColor.SelectedIndexChanged += new System.EventHandler(this.comboBox_EndColor1_SelectedIndexChanged);
            // 
            // eyeDropper2
            // 
            this.eyeDropper2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.eyeDropper2, "eyeDropper2");
            this.eyeDropper2.MaximumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper2.MinimumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper2.Name = "eyeDropper2";
            this.eyeDropper2.PixelPreviewSize = new System.Drawing.Size(100, 50);
            this.eyeDropper2.PreviewLocation = new System.Drawing.Point(0, 0);
            this.eyeDropper2.PreviewPositionStyle = ZetaColorEditor.Runtime.EyeDropper.ePreviewPositionStyle.Top;
            this.eyeDropper2.SelectedColor = System.Drawing.Color.Empty;
            this.eyeDropper2.ScreenCaptured += new ZetaColorEditor.Runtime.EyeDropper.ScreenCapturedArgs(this.eyeDropper2_ScreenCaptured);
            // 
            // comboBox_StartColor
            // 
            resources.ApplyResources(this.comboBox_StartColor, "comboBox_StartColor");
            this.comboBox_StartColor.Name = "comboBox_StartColor";
            this.comboBox_StartColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_StartColor.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartColor1_SelectedIndexChanged);
            // 
            // eyeDropper1
            // 
            this.eyeDropper1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.eyeDropper1, "eyeDropper1");
            this.eyeDropper1.MaximumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper1.MinimumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper1.Name = "eyeDropper1";
            this.eyeDropper1.PixelPreviewSize = new System.Drawing.Size(100, 50);
            this.eyeDropper1.PreviewLocation = new System.Drawing.Point(0, 0);
            this.eyeDropper1.PreviewPositionStyle = ZetaColorEditor.Runtime.EyeDropper.ePreviewPositionStyle.Top;
            this.eyeDropper1.SelectedColor = System.Drawing.Color.Empty;
            this.eyeDropper1.ScreenCaptured += new ZetaColorEditor.Runtime.EyeDropper.ScreenCapturedArgs(this.eyeDropper1_ScreenCaptured);
            // 
            // button_SelectStartColor
            // 
            resources.ApplyResources(this.button_SelectStartColor, "button_SelectStartColor");
            this.button_SelectStartColor.Name = "button_SelectStartColor";
            this.button_SelectStartColor.Click += new System.EventHandler(this.button_SelectStartColor1_Click);
            // 
            // button_SelectEndColor
            // 
            resources.ApplyResources(this.button_SelectEndColor, "button_SelectEndColor");
            this.button_SelectEndColor.Name = "button_SelectEndColor";
            this.button_SelectEndColor.Click += new System.EventHandler(this.button_SelectEndColor1_Click);
            // 
            // txtHTMColorCodeEnd
            // 
            resources.ApplyResources(this.txtHTMColorCodeEnd, "txtHTMColorCodeEnd");
            this.txtHTMColorCodeEnd.Name = "txtHTMColorCodeEnd";
            this.txtHTMColorCodeEnd.EditValueChanged += new System.EventHandler(this.txtHTMColorCodeEnd_EditValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtHTMColorCodeStart
            // 
            resources.ApplyResources(this.txtHTMColorCodeStart, "txtHTMColorCodeStart");
            this.txtHTMColorCodeStart.Name = "txtHTMColorCodeStart";
            this.txtHTMColorCodeStart.EditValueChanged += new System.EventHandler(this.txtHTMColorCodeStart_EditValueChanged);
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            // 
            // panel_EndColor
            // 
            this.panel_EndColor.AllowDrop = true;
            resources.ApplyResources(this.panel_EndColor, "panel_EndColor");
            this.panel_EndColor.Name = "panel_EndColor";
            this.panel_EndColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.panel_EndColor.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.panel_EndColor.Properties.Appearance.Options.UseBackColor = true;
            this.panel_EndColor.Properties.Appearance.Options.UseForeColor = true;
            // 
            // panel_StartColor
            // 
            this.panel_StartColor.AllowDrop = true;
            resources.ApplyResources(this.panel_StartColor, "panel_StartColor");
            this.panel_StartColor.Name = "panel_StartColor";
            this.panel_StartColor.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.panel_StartColor.Properties.Appearance.Options.UseBackColor = true;
            // 
            // checkBox_EndColor
            // 
            resources.ApplyResources(this.checkBox_EndColor, "checkBox_EndColor");
            this.checkBox_EndColor.Name = "checkBox_EndColor";
            this.checkBox_EndColor.Properties.Caption = resources.GetString("checkBox_EndColor.Properties.Caption");
            this.checkBox_EndColor.CheckedChanged += new System.EventHandler(this.checkBox_EndColor1_CheckedChanged);
            // 
            // comboBox_GradientMode
            // 
            this.comboBox_GradientMode.CausesValidation = false;
            resources.ApplyResources(this.comboBox_GradientMode, "comboBox_GradientMode");
            this.comboBox_GradientMode.Name = "comboBox_GradientMode";
            this.comboBox_GradientMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_GradientMode.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBox_GradientMode.Properties.Items"),
            resources.GetString("comboBox_GradientMode.Properties.Items1"),
            resources.GetString("comboBox_GradientMode.Properties.Items2"),
            resources.GetString("comboBox_GradientMode.Properties.Items3"),
            resources.GetString("comboBox_GradientMode.Properties.Items4"),
            resources.GetString("comboBox_GradientMode.Properties.Items5")});
            this.comboBox_GradientMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_GradientMode1_SelectedIndexChanged);
            // 
            // numericUpDown_Width
            // 
            this.numericUpDown_Width.AllowDrop = true;
            resources.ApplyResources(this.numericUpDown_Width, "numericUpDown_Width");
            this.numericUpDown_Width.Name = "numericUpDown_Width";
            this.numericUpDown_Width.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown_Width.Properties.Mask.EditMask = resources.GetString("numericUpDown_Width.Properties.Mask.EditMask");
            this.numericUpDown_Width.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("numericUpDown_Width.Properties.Mask.UseMaskAsDisplayFormat")));
            this.numericUpDown_Width.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_Width.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Width.EditValueChanged += new System.EventHandler(this.numericUpDown_Width_EditValueChanged);
            this.numericUpDown_Width.ValueChanged += new System.EventHandler(this.numericUpDown_Width1_ValueChanged);
            this.numericUpDown_Width.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Width1_KeyUp);
            // 
            // numericUpDown_CenterWidth
            // 
            resources.ApplyResources(this.numericUpDown_CenterWidth, "numericUpDown_CenterWidth");
            this.numericUpDown_CenterWidth.Name = "numericUpDown_CenterWidth";
            this.numericUpDown_CenterWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown_CenterWidth.Properties.Mask.EditMask = resources.GetString("numericUpDown_CenterWidth.Properties.Mask.EditMask");
            this.numericUpDown_CenterWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("numericUpDown_CenterWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.numericUpDown_CenterWidth.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CenterWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CenterWidth.ValueChanged += new System.EventHandler(this.numericUpDown_CenterWidth1_ValueChanged);
            this.numericUpDown_CenterWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_CenterWidth1_KeyUp);
            // 
            // numericUpDown_CenterHeight
            // 
            resources.ApplyResources(this.numericUpDown_CenterHeight, "numericUpDown_CenterHeight");
            this.numericUpDown_CenterHeight.Name = "numericUpDown_CenterHeight";
            this.numericUpDown_CenterHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown_CenterHeight.Properties.Mask.EditMask = resources.GetString("numericUpDown_CenterHeight.Properties.Mask.EditMask");
            this.numericUpDown_CenterHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("numericUpDown_CenterHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.numericUpDown_CenterHeight.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CenterHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CenterHeight.ValueChanged += new System.EventHandler(this.numericUpDown_CenterHeight1_ValueChanged);
            this.numericUpDown_CenterHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_CenterHeight1_KeyUp);
            // 
            // numericUpDown_Angle
            // 
            resources.ApplyResources(this.numericUpDown_Angle, "numericUpDown_Angle");
            this.numericUpDown_Angle.Name = "numericUpDown_Angle";
            this.numericUpDown_Angle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown_Angle.Properties.Mask.EditMask = resources.GetString("numericUpDown_Angle.Properties.Mask.EditMask");
            this.numericUpDown_Angle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("numericUpDown_Angle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.numericUpDown_Angle.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_Angle.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Angle.ValueChanged += new System.EventHandler(this.numericUpDown_Angle1_ValueChanged);
            this.numericUpDown_Angle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Angle1_KeyUp);
            // 
            // numericUpDown_Height
            // 
            resources.ApplyResources(this.numericUpDown_Height, "numericUpDown_Height");
            this.numericUpDown_Height.Name = "numericUpDown_Height";
            this.numericUpDown_Height.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown_Height.Properties.Mask.EditMask = resources.GetString("numericUpDown_Height.Properties.Mask.EditMask");
            this.numericUpDown_Height.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("numericUpDown_Height.Properties.Mask.UseMaskAsDisplayFormat")));
            this.numericUpDown_Height.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_Height.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Height.ValueChanged += new System.EventHandler(this.numericUpDown_Height1_ValueChanged);
            this.numericUpDown_Height.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Height1_KeyUp);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage2.Controls.Add(this.listBox_ImageBlendExamples);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend9);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend8);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend7);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend6);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend5);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend4);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend3);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend1);
            this.xtraTabPage2.Controls.Add(this.trackBar_Blend2);
            this.xtraTabPage2.Controls.Add(this.checkBox_ImageEnableBlend);
            this.xtraTabPage2.Controls.Add(this.label_ExampleImageBlends);
            this.xtraTabPage2.Controls.Add(this.label_000);
            this.xtraTabPage2.Controls.Add(this.label_100);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // listBox_ImageBlendExamples
            // 
            resources.ApplyResources(this.listBox_ImageBlendExamples, "listBox_ImageBlendExamples");
            this.listBox_ImageBlendExamples.Items.AddRange(new object[] {
            "Défaut",
            "Bell - Mince Gauche",
            "Bell - Épais Gauche",
            "Bell - Mince Centrer",
            "Bell - Épais Centrer",
            "Bell - Mince Droite",
            "Bell - Épais Droite",
            "Linéaire ",
            "Sinus 1",
            "Sinus 2",
            "Sinus 3",
            "Sinus 4",
            "Triangle - Clique Gauche",
            "Triangle - Clique Centrer",
            "Triangle - Clique Droite"});
            this.listBox_ImageBlendExamples.Name = "listBox_ImageBlendExamples";
            this.listBox_ImageBlendExamples.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBox_ImageBlendExamples1_KeyUp);
            this.listBox_ImageBlendExamples.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_ImageBlendExamples1_MouseUp);
            // 
            // xtraTabPageText
            // 
            this.xtraTabPageText.Controls.Add(this.eyeDropper4);
            this.xtraTabPageText.Controls.Add(this.eyeDropper3);
            this.xtraTabPageText.Controls.Add(this.radioButton_MiddleMiddle);
            this.xtraTabPageText.Controls.Add(this.radioButton_BottomRight);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_TextAngle);
            this.xtraTabPageText.Controls.Add(this.radioButton_BottomMiddle);
            this.xtraTabPageText.Controls.Add(this.comboBox_TextGradientMode);
            this.xtraTabPageText.Controls.Add(this.radioButton_BottomLeft);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_TextEndAlpha);
            this.xtraTabPageText.Controls.Add(this.radioButton_MiddleRight);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_TextStartAlpha);
            this.xtraTabPageText.Controls.Add(this.radioButton_MiddleLeft);
            this.xtraTabPageText.Controls.Add(this.comboBox_AntiAlias);
            this.xtraTabPageText.Controls.Add(this.radioButton_TopRight);
            this.xtraTabPageText.Controls.Add(this.button_TextLeft);
            this.xtraTabPageText.Controls.Add(this.radioButton_TopMiddle);
            this.xtraTabPageText.Controls.Add(this.label_AntiAlias);
            this.xtraTabPageText.Controls.Add(this.radioButton_TopLeft);
            this.xtraTabPageText.Controls.Add(this.label_TextAngle);
            this.xtraTabPageText.Controls.Add(this.label_TextAlign);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_TextRotationAngle);
            this.xtraTabPageText.Controls.Add(this.label_TextEndAlpha);
            this.xtraTabPageText.Controls.Add(this.label_TextRotationAngle);
            this.xtraTabPageText.Controls.Add(this.label_TextStartAlpha);
            this.xtraTabPageText.Controls.Add(this.button_TextRight);
            this.xtraTabPageText.Controls.Add(this.button_TextCenter);
            this.xtraTabPageText.Controls.Add(this.label_TextStartColor);
            this.xtraTabPageText.Controls.Add(this.button_Font);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_TextCenterWidth);
            this.xtraTabPageText.Controls.Add(this.comboBox_TextStartColor);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_TextCenterHeight);
            this.xtraTabPageText.Controls.Add(this.panel_TextEndColor);
            this.xtraTabPageText.Controls.Add(this.label_TextCenterWidth);
            this.xtraTabPageText.Controls.Add(this.comboBox_TextEndColor);
            this.xtraTabPageText.Controls.Add(this.label_TextCenterHeight);
            this.xtraTabPageText.Controls.Add(this.panel_TextStartColor);
            this.xtraTabPageText.Controls.Add(this.label_TextGradientMode);
            this.xtraTabPageText.Controls.Add(this.button_TextStartColor);
            this.xtraTabPageText.Controls.Add(this.checkBox_TextEndColor);
            this.xtraTabPageText.Controls.Add(this.button_TextEndColor);
            this.xtraTabPageText.Controls.Add(this.label_FontExample);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_BorderWidth);
            this.xtraTabPageText.Controls.Add(this.numericUpDown_BorderHeight);
            this.xtraTabPageText.Controls.Add(this.label_BorderWidth);
            this.xtraTabPageText.Controls.Add(this.label_BorderHeight);
            this.xtraTabPageText.Controls.Add(this.textBox);
            this.xtraTabPageText.Name = "xtraTabPageText";
            resources.ApplyResources(this.xtraTabPageText, "xtraTabPageText");
            // 
            // eyeDropper4
            // 
            this.eyeDropper4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.eyeDropper4, "eyeDropper4");
            this.eyeDropper4.MaximumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper4.MinimumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper4.Name = "eyeDropper4";
            this.eyeDropper4.PixelPreviewSize = new System.Drawing.Size(100, 50);
            this.eyeDropper4.PreviewLocation = new System.Drawing.Point(0, 0);
            this.eyeDropper4.PreviewPositionStyle = ZetaColorEditor.Runtime.EyeDropper.ePreviewPositionStyle.Top;
            this.eyeDropper4.SelectedColor = System.Drawing.Color.Empty;
            this.eyeDropper4.ScreenCaptured += new ZetaColorEditor.Runtime.EyeDropper.ScreenCapturedArgs(this.eyeDropper4_ScreenCaptured);
            // 
            // eyeDropper3
            // 
            this.eyeDropper3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.eyeDropper3, "eyeDropper3");
            this.eyeDropper3.MaximumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper3.MinimumSize = new System.Drawing.Size(22, 22);
            this.eyeDropper3.Name = "eyeDropper3";
            this.eyeDropper3.PixelPreviewSize = new System.Drawing.Size(100, 50);
            this.eyeDropper3.PreviewLocation = new System.Drawing.Point(0, 0);
            this.eyeDropper3.PreviewPositionStyle = ZetaColorEditor.Runtime.EyeDropper.ePreviewPositionStyle.Top;
            this.eyeDropper3.SelectedColor = System.Drawing.Color.Empty;
            this.eyeDropper3.ScreenCaptured += new ZetaColorEditor.Runtime.EyeDropper.ScreenCapturedArgs(this.eyeDropper3_ScreenCaptured);
            // 
            // xtraTabPageTextBlend
            // 
            this.xtraTabPageTextBlend.Controls.Add(this.checkBox_EnableTextBlend);
            this.xtraTabPageTextBlend.Controls.Add(this.listBox_TextBlendExamples);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend9);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend8);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend7);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend6);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend5);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend4);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend3);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend1);
            this.xtraTabPageTextBlend.Controls.Add(this.trackBar_TextBlend2);
            this.xtraTabPageTextBlend.Controls.Add(this.label_ExampleTextBlends);
            this.xtraTabPageTextBlend.Controls.Add(this.label_Text000);
            this.xtraTabPageTextBlend.Controls.Add(this.label_Text100);
            this.xtraTabPageTextBlend.Name = "xtraTabPageTextBlend";
            resources.ApplyResources(this.xtraTabPageTextBlend, "xtraTabPageTextBlend");
            // 
            // checkBox_EnableTextBlend
            // 
            resources.ApplyResources(this.checkBox_EnableTextBlend, "checkBox_EnableTextBlend");
            this.checkBox_EnableTextBlend.Name = "checkBox_EnableTextBlend";
            this.checkBox_EnableTextBlend.Properties.Caption = resources.GetString("checkBox_EnableTextBlend.Properties.Caption");
            this.checkBox_EnableTextBlend.CheckedChanged += new System.EventHandler(this.checkBox_EnableTextBlend_CheckedChanged);
            // 
            // listBox_TextBlendExamples
            // 
            resources.ApplyResources(this.listBox_TextBlendExamples, "listBox_TextBlendExamples");
            this.listBox_TextBlendExamples.Items.AddRange(new object[] {
            "Défaut",
            "Bell - Mince Gauche",
            "Bell - Épais Gauche",
            "Bell - Mince Centrer",
            "Bell - Épais Centrer",
            "Bell - Mince Droite",
            "Bell - Épais Droite",
            "Linéaire ",
            "Sinus 1",
            "Sinus 2",
            "Sinus 3",
            "Sinus 4",
            "Triangle - Clique Gauche",
            "Triangle - Clique Centrer",
            "Triangle - Clique Droite"});
            this.listBox_TextBlendExamples.Name = "listBox_TextBlendExamples";
            this.listBox_TextBlendExamples.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBox_TextBlendExamples1_KeyUp);
            this.listBox_TextBlendExamples.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_TextBlendExamples1_MouseUp);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.panel_ExampleBackground);
            this.groupControl1.Name = "groupControl1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnSaveImage
            // 
            resources.ApplyResources(this.btnSaveImage, "btnSaveImage");
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // btnSaveWorkSpace
            // 
            resources.ApplyResources(this.btnSaveWorkSpace, "btnSaveWorkSpace");
            this.btnSaveWorkSpace.Name = "btnSaveWorkSpace";
            this.btnSaveWorkSpace.Click += new System.EventHandler(this.btnSaveWorkSpace_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.iSaveImage,
            this.iOpenWorkSpace,
            this.iSaveWorkSpace,
            this.barSubItem2,
            this.iCopy,
            this.barSubItem3,
            this.iHelp,
            this.iAboutUs,
            this.barStaticItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOpenWorkSpace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveWorkSpace)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iSaveImage
            // 
            resources.ApplyResources(this.iSaveImage, "iSaveImage");
            this.iSaveImage.Id = 1;
            this.iSaveImage.Name = "iSaveImage";
            this.iSaveImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveImage_ItemClick);
            // 
            // iOpenWorkSpace
            // 
            resources.ApplyResources(this.iOpenWorkSpace, "iOpenWorkSpace");
            this.iOpenWorkSpace.Id = 2;
            this.iOpenWorkSpace.Name = "iOpenWorkSpace";
            this.iOpenWorkSpace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOpenWorkSpace_ItemClick);
            // 
            // iSaveWorkSpace
            // 
            resources.ApplyResources(this.iSaveWorkSpace, "iSaveWorkSpace");
            this.iSaveWorkSpace.Id = 3;
            this.iSaveWorkSpace.Name = "iSaveWorkSpace";
            this.iSaveWorkSpace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveWorkSpace_ItemClick);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 4;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iCopy)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iCopy
            // 
            resources.ApplyResources(this.iCopy, "iCopy");
            this.iCopy.Id = 5;
            this.iCopy.Name = "iCopy";
            this.iCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCopy_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 6;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAboutUs)});
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iHelp
            // 
            resources.ApplyResources(this.iHelp, "iHelp");
            this.iHelp.Id = 7;
            this.iHelp.Name = "iHelp";
            this.iHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelp_ItemClick);
            // 
            // iAboutUs
            // 
            resources.ApplyResources(this.iAboutUs, "iAboutUs");
            this.iAboutUs.Id = 8;
            this.iAboutUs.Name = "iAboutUs";
            this.iAboutUs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAboutUs_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 9;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSaveWorkSpace);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmGradientMaker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Main_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Blend9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TextBlend2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextEndAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextStartAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextCenterWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextCenterHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TextAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BorderWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BorderHeight)).EndInit();
            this.panel_ExampleBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_EndColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_StartColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHTMColorCodeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHTMColorCodeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_EndColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_StartColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_EndColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_GradientMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CenterWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CenterHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_ImageBlendExamples)).EndInit();
            this.xtraTabPageText.ResumeLayout(false);
            this.xtraTabPageText.PerformLayout();
            this.xtraTabPageTextBlend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_EnableTextBlend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_TextBlendExamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
