using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// Summary description for frmAddAndEditLink.
    /// </summary>
    public class frmAddAndEditLink : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.MemoEdit textEditURLText;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAndEditLink));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label3 = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbTarget = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourcePageList = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPageFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPageNavigationtitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textEditURL = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEditLinksList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LinkcolorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtHtmlColorCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditURLText = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.cbLinkStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtMouseOverHtmlColorCode = new DevExpress.XtraEditors.ButtonEdit();
            this.LinkcolorEditMouseOver = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitedLinkHtmlCode = new DevExpress.XtraEditors.ButtonEdit();
            this.LinkcolorEditVisited = new DevExpress.XtraEditors.ColorEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLinksList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkcolorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtmlColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURLText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLinkStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMouseOverHtmlColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkcolorEditMouseOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitedLinkHtmlCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkcolorEditVisited.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbTarget);
            this.groupControl1.Controls.Add(this.searchLookUpEdit1);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Controls.Add(this.linkLabel2);
            this.groupControl1.Controls.Add(this.textEditURL);
            this.groupControl1.Controls.Add(this.comboBoxEditLinksList);
            this.groupControl1.Controls.Add(this.LinkcolorEdit);
            this.groupControl1.Controls.Add(this.txtHtmlColorCode);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEditURLText);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbType);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Name = "groupControl1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // cbTarget
            // 
            resources.ApplyResources(this.cbTarget, "cbTarget");
            this.cbTarget.Name = "cbTarget";
            this.cbTarget.Properties.AccessibleDescription = resources.GetString("cbTarget.Properties.AccessibleDescription");
            this.cbTarget.Properties.AccessibleName = resources.GetString("cbTarget.Properties.AccessibleName");
            this.cbTarget.Properties.AutoHeight = ((bool)(resources.GetObject("cbTarget.Properties.AutoHeight")));
            this.cbTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbTarget.Properties.Buttons"))))});
            this.cbTarget.Properties.Items.AddRange(new object[] {
            resources.GetString("cbTarget.Properties.Items"),
            resources.GetString("cbTarget.Properties.Items1"),
            resources.GetString("cbTarget.Properties.Items2"),
            resources.GetString("cbTarget.Properties.Items3"),
            resources.GetString("cbTarget.Properties.Items4"),
            resources.GetString("cbTarget.Properties.Items5")});
            this.cbTarget.Properties.NullValuePrompt = resources.GetString("cbTarget.Properties.NullValuePrompt");
            this.cbTarget.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbTarget.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // searchLookUpEdit1
            // 
            resources.ApplyResources(this.searchLookUpEdit1, "searchLookUpEdit1");
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.AccessibleDescription = resources.GetString("searchLookUpEdit1.Properties.AccessibleDescription");
            this.searchLookUpEdit1.Properties.AccessibleName = resources.GetString("searchLookUpEdit1.Properties.AccessibleName");
            this.searchLookUpEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEdit1.Properties.AutoHeight")));
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))))});
            this.searchLookUpEdit1.Properties.DataSource = this.bindingSourcePageList;
            this.searchLookUpEdit1.Properties.DisplayMember = "PageNavigationtitle";
            this.searchLookUpEdit1.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit1.Properties.NullValuePrompt");
            this.searchLookUpEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpEdit1.Properties.ValueMember = "PageId";
            this.searchLookUpEdit1.Properties.View = this.searchLookUpEdit1View;
            this.searchLookUpEdit1.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);
            // 
            // bindingSourcePageList
            // 
            this.bindingSourcePageList.AllowNew = true;
            this.bindingSourcePageList.DataSource = typeof(PagesListClass);
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPageFileName,
            this.colPageId,
            this.colPageNavigationtitle});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colPageFileName
            // 
            resources.ApplyResources(this.colPageFileName, "colPageFileName");
            this.colPageFileName.FieldName = "PageFileName";
            this.colPageFileName.Name = "colPageFileName";
            // 
            // colPageId
            // 
            resources.ApplyResources(this.colPageId, "colPageId");
            this.colPageId.FieldName = "PageId";
            this.colPageId.Name = "colPageId";
            // 
            // colPageNavigationtitle
            // 
            resources.ApplyResources(this.colPageNavigationtitle, "colPageNavigationtitle");
            this.colPageNavigationtitle.FieldName = "PageNavigationtitle";
            this.colPageNavigationtitle.Name = "colPageNavigationtitle";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AccessibleDescription = resources.GetString("radioGroup1.Properties.AccessibleDescription");
            this.radioGroup1.Properties.AccessibleName = resources.GetString("radioGroup1.Properties.AccessibleName");
            this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
            this.radioGroup1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroup1.Properties.Appearance.GradientMode")));
            this.radioGroup1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroup1.Properties.Appearance.Image")));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items4"), resources.GetString("radioGroup1.Properties.Items5"))});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            // 
            // textEditURL
            // 
            resources.ApplyResources(this.textEditURL, "textEditURL");
            this.textEditURL.Name = "textEditURL";
            this.textEditURL.Properties.AccessibleDescription = resources.GetString("textEditURL.Properties.AccessibleDescription");
            this.textEditURL.Properties.AccessibleName = resources.GetString("textEditURL.Properties.AccessibleName");
            this.textEditURL.Properties.NullValuePrompt = resources.GetString("textEditURL.Properties.NullValuePrompt");
            this.textEditURL.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditURL.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditURL.EditValueChanged += new System.EventHandler(this.textEditURL_EditValueChanged);
            // 
            // comboBoxEditLinksList
            // 
            resources.ApplyResources(this.comboBoxEditLinksList, "comboBoxEditLinksList");
            this.comboBoxEditLinksList.Name = "comboBoxEditLinksList";
            this.comboBoxEditLinksList.Properties.AccessibleDescription = resources.GetString("comboBoxEditLinksList.Properties.AccessibleDescription");
            this.comboBoxEditLinksList.Properties.AccessibleName = resources.GetString("comboBoxEditLinksList.Properties.AccessibleName");
            this.comboBoxEditLinksList.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditLinksList.Properties.AutoHeight")));
            this.comboBoxEditLinksList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLinksList.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLinksList.Properties.Buttons1"))))});
            this.comboBoxEditLinksList.Properties.NullValuePrompt = resources.GetString("comboBoxEditLinksList.Properties.NullValuePrompt");
            this.comboBoxEditLinksList.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditLinksList.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditLinksList.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLinksList_SelectedIndexChanged);
            this.comboBoxEditLinksList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEditLinksList_ButtonClick);
            // 
            // LinkcolorEdit
            // 
            resources.ApplyResources(this.LinkcolorEdit, "LinkcolorEdit");
            this.LinkcolorEdit.Name = "LinkcolorEdit";
            this.LinkcolorEdit.Properties.AccessibleDescription = resources.GetString("LinkcolorEdit.Properties.AccessibleDescription");
            this.LinkcolorEdit.Properties.AccessibleName = resources.GetString("LinkcolorEdit.Properties.AccessibleName");
            this.LinkcolorEdit.Properties.AutoHeight = ((bool)(resources.GetObject("LinkcolorEdit.Properties.AutoHeight")));
            this.LinkcolorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LinkcolorEdit.Properties.Buttons"))))});
            this.LinkcolorEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("LinkcolorEdit.Properties.Mask.AutoComplete")));
            this.LinkcolorEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("LinkcolorEdit.Properties.Mask.BeepOnError")));
            this.LinkcolorEdit.Properties.Mask.EditMask = resources.GetString("LinkcolorEdit.Properties.Mask.EditMask");
            this.LinkcolorEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("LinkcolorEdit.Properties.Mask.IgnoreMaskBlank")));
            this.LinkcolorEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("LinkcolorEdit.Properties.Mask.MaskType")));
            this.LinkcolorEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("LinkcolorEdit.Properties.Mask.PlaceHolder")));
            this.LinkcolorEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("LinkcolorEdit.Properties.Mask.SaveLiteral")));
            this.LinkcolorEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("LinkcolorEdit.Properties.Mask.ShowPlaceHolders")));
            this.LinkcolorEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("LinkcolorEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.LinkcolorEdit.Properties.NullValuePrompt = resources.GetString("LinkcolorEdit.Properties.NullValuePrompt");
            this.LinkcolorEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("LinkcolorEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.LinkcolorEdit.EditValueChanged += new System.EventHandler(this.LinkcolorEdit_EditValueChanged);
            // 
            // txtHtmlColorCode
            // 
            resources.ApplyResources(this.txtHtmlColorCode, "txtHtmlColorCode");
            this.txtHtmlColorCode.Name = "txtHtmlColorCode";
            this.txtHtmlColorCode.Properties.AccessibleDescription = resources.GetString("txtHtmlColorCode.Properties.AccessibleDescription");
            this.txtHtmlColorCode.Properties.AccessibleName = resources.GetString("txtHtmlColorCode.Properties.AccessibleName");
            this.txtHtmlColorCode.Properties.AutoHeight = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.AutoHeight")));
            this.txtHtmlColorCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHtmlColorCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtHtmlColorCode.Properties.Mask.AutoComplete")));
            this.txtHtmlColorCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.Mask.BeepOnError")));
            this.txtHtmlColorCode.Properties.Mask.EditMask = resources.GetString("txtHtmlColorCode.Properties.Mask.EditMask");
            this.txtHtmlColorCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.Mask.IgnoreMaskBlank")));
            this.txtHtmlColorCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtHtmlColorCode.Properties.Mask.MaskType")));
            this.txtHtmlColorCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtHtmlColorCode.Properties.Mask.PlaceHolder")));
            this.txtHtmlColorCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.Mask.SaveLiteral")));
            this.txtHtmlColorCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.Mask.ShowPlaceHolders")));
            this.txtHtmlColorCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtHtmlColorCode.Properties.NullValuePrompt = resources.GetString("txtHtmlColorCode.Properties.NullValuePrompt");
            this.txtHtmlColorCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtHtmlColorCode.Properties.NullValuePromptShowForEmptyValue")));
            this.txtHtmlColorCode.EditValueChanged += new System.EventHandler(this.txtHtmlColorCode_EditValueChanged);
            this.txtHtmlColorCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtHtmlColorCode_ButtonClick);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditURLText
            // 
            resources.ApplyResources(this.textEditURLText, "textEditURLText");
            this.textEditURLText.Name = "textEditURLText";
            this.textEditURLText.Properties.AccessibleDescription = resources.GetString("textEditURLText.Properties.AccessibleDescription");
            this.textEditURLText.Properties.AccessibleName = resources.GetString("textEditURLText.Properties.AccessibleName");
            this.textEditURLText.Properties.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditURLText.Properties.AppearanceFocused.BackColor")));
            this.textEditURLText.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("textEditURLText.Properties.AppearanceFocused.GradientMode")));
            this.textEditURLText.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("textEditURLText.Properties.AppearanceFocused.Image")));
            this.textEditURLText.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.textEditURLText.Properties.NullValuePrompt = resources.GetString("textEditURLText.Properties.NullValuePrompt");
            this.textEditURLText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditURLText.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditURLText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textEditURLText_MouseClick);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // cbType
            // 
            resources.ApplyResources(this.cbType, "cbType");
            this.cbType.Name = "cbType";
            this.cbType.Properties.AccessibleDescription = resources.GetString("cbType.Properties.AccessibleDescription");
            this.cbType.Properties.AccessibleName = resources.GetString("cbType.Properties.AccessibleName");
            this.cbType.Properties.AutoHeight = ((bool)(resources.GetObject("cbType.Properties.AutoHeight")));
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbType.Properties.Buttons"))))});
            this.cbType.Properties.Items.AddRange(new object[] {
            resources.GetString("cbType.Properties.Items"),
            resources.GetString("cbType.Properties.Items1"),
            resources.GetString("cbType.Properties.Items2"),
            resources.GetString("cbType.Properties.Items3"),
            resources.GetString("cbType.Properties.Items4"),
            resources.GetString("cbType.Properties.Items5"),
            resources.GetString("cbType.Properties.Items6"),
            resources.GetString("cbType.Properties.Items7"),
            resources.GetString("cbType.Properties.Items8"),
            resources.GetString("cbType.Properties.Items9"),
            resources.GetString("cbType.Properties.Items10")});
            this.cbType.Properties.NullValuePrompt = resources.GetString("cbType.Properties.NullValuePrompt");
            this.cbType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbType.Properties.NullValuePromptShowForEmptyValue")));
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnTest
            // 
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.Name = "btnTest";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // cbLinkStyle
            // 
            resources.ApplyResources(this.cbLinkStyle, "cbLinkStyle");
            this.cbLinkStyle.Name = "cbLinkStyle";
            this.cbLinkStyle.Properties.AccessibleDescription = resources.GetString("cbLinkStyle.Properties.AccessibleDescription");
            this.cbLinkStyle.Properties.AccessibleName = resources.GetString("cbLinkStyle.Properties.AccessibleName");
            this.cbLinkStyle.Properties.AutoHeight = ((bool)(resources.GetObject("cbLinkStyle.Properties.AutoHeight")));
            this.cbLinkStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLinkStyle.Properties.Buttons"))))});
            this.cbLinkStyle.Properties.Items.AddRange(new object[] {
            resources.GetString("cbLinkStyle.Properties.Items"),
            resources.GetString("cbLinkStyle.Properties.Items1"),
            resources.GetString("cbLinkStyle.Properties.Items2"),
            resources.GetString("cbLinkStyle.Properties.Items3")});
            this.cbLinkStyle.Properties.NullValuePrompt = resources.GetString("cbLinkStyle.Properties.NullValuePrompt");
            this.cbLinkStyle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbLinkStyle.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.LinkVisited = true;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // txtMouseOverHtmlColorCode
            // 
            resources.ApplyResources(this.txtMouseOverHtmlColorCode, "txtMouseOverHtmlColorCode");
            this.txtMouseOverHtmlColorCode.Name = "txtMouseOverHtmlColorCode";
            this.txtMouseOverHtmlColorCode.Properties.AccessibleDescription = resources.GetString("txtMouseOverHtmlColorCode.Properties.AccessibleDescription");
            this.txtMouseOverHtmlColorCode.Properties.AccessibleName = resources.GetString("txtMouseOverHtmlColorCode.Properties.AccessibleName");
            this.txtMouseOverHtmlColorCode.Properties.AutoHeight = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.AutoHeight")));
            this.txtMouseOverHtmlColorCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMouseOverHtmlColorCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.AutoComplete")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.BeepOnError")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.EditMask = resources.GetString("txtMouseOverHtmlColorCode.Properties.Mask.EditMask");
            this.txtMouseOverHtmlColorCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.IgnoreMaskBlank")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.MaskType")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.PlaceHolder")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.SaveLiteral")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.ShowPlaceHolders")));
            this.txtMouseOverHtmlColorCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtMouseOverHtmlColorCode.Properties.NullValuePrompt = resources.GetString("txtMouseOverHtmlColorCode.Properties.NullValuePrompt");
            this.txtMouseOverHtmlColorCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtMouseOverHtmlColorCode.Properties.NullValuePromptShowForEmptyValue")));
            this.txtMouseOverHtmlColorCode.EditValueChanged += new System.EventHandler(this.txtMouseOverHtmlColorCode_EditValueChanged);
            this.txtMouseOverHtmlColorCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMouseOverHtmlColorCode_ButtonClick);
            // 
            // LinkcolorEditMouseOver
            // 
            resources.ApplyResources(this.LinkcolorEditMouseOver, "LinkcolorEditMouseOver");
            this.LinkcolorEditMouseOver.Name = "LinkcolorEditMouseOver";
            this.LinkcolorEditMouseOver.Properties.AccessibleDescription = resources.GetString("LinkcolorEditMouseOver.Properties.AccessibleDescription");
            this.LinkcolorEditMouseOver.Properties.AccessibleName = resources.GetString("LinkcolorEditMouseOver.Properties.AccessibleName");
            this.LinkcolorEditMouseOver.Properties.AutoHeight = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.AutoHeight")));
            this.LinkcolorEditMouseOver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LinkcolorEditMouseOver.Properties.Buttons"))))});
            this.LinkcolorEditMouseOver.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.AutoComplete")));
            this.LinkcolorEditMouseOver.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.BeepOnError")));
            this.LinkcolorEditMouseOver.Properties.Mask.EditMask = resources.GetString("LinkcolorEditMouseOver.Properties.Mask.EditMask");
            this.LinkcolorEditMouseOver.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.IgnoreMaskBlank")));
            this.LinkcolorEditMouseOver.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.MaskType")));
            this.LinkcolorEditMouseOver.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.PlaceHolder")));
            this.LinkcolorEditMouseOver.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.SaveLiteral")));
            this.LinkcolorEditMouseOver.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.ShowPlaceHolders")));
            this.LinkcolorEditMouseOver.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.Mask.UseMaskAsDisplayFormat")));
            this.LinkcolorEditMouseOver.Properties.NullValuePrompt = resources.GetString("LinkcolorEditMouseOver.Properties.NullValuePrompt");
            this.LinkcolorEditMouseOver.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("LinkcolorEditMouseOver.Properties.NullValuePromptShowForEmptyValue")));
            this.LinkcolorEditMouseOver.EditValueChanged += new System.EventHandler(this.LinkcolorEditMouseOver_EditValueChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // txtVisitedLinkHtmlCode
            // 
            resources.ApplyResources(this.txtVisitedLinkHtmlCode, "txtVisitedLinkHtmlCode");
            this.txtVisitedLinkHtmlCode.Name = "txtVisitedLinkHtmlCode";
            this.txtVisitedLinkHtmlCode.Properties.AccessibleDescription = resources.GetString("txtVisitedLinkHtmlCode.Properties.AccessibleDescription");
            this.txtVisitedLinkHtmlCode.Properties.AccessibleName = resources.GetString("txtVisitedLinkHtmlCode.Properties.AccessibleName");
            this.txtVisitedLinkHtmlCode.Properties.AutoHeight = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.AutoHeight")));
            this.txtVisitedLinkHtmlCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVisitedLinkHtmlCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.AutoComplete")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.BeepOnError")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.EditMask = resources.GetString("txtVisitedLinkHtmlCode.Properties.Mask.EditMask");
            this.txtVisitedLinkHtmlCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.IgnoreMaskBlank")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.MaskType")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.PlaceHolder")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.SaveLiteral")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.ShowPlaceHolders")));
            this.txtVisitedLinkHtmlCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtVisitedLinkHtmlCode.Properties.NullValuePrompt = resources.GetString("txtVisitedLinkHtmlCode.Properties.NullValuePrompt");
            this.txtVisitedLinkHtmlCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtVisitedLinkHtmlCode.Properties.NullValuePromptShowForEmptyValue")));
            this.txtVisitedLinkHtmlCode.EditValueChanged += new System.EventHandler(this.txtVisitedLinkHtmlCode_EditValueChanged);
            this.txtVisitedLinkHtmlCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVisitedLinkHtmlCode_ButtonClick);
            // 
            // LinkcolorEditVisited
            // 
            resources.ApplyResources(this.LinkcolorEditVisited, "LinkcolorEditVisited");
            this.LinkcolorEditVisited.Name = "LinkcolorEditVisited";
            this.LinkcolorEditVisited.Properties.AccessibleDescription = resources.GetString("LinkcolorEditVisited.Properties.AccessibleDescription");
            this.LinkcolorEditVisited.Properties.AccessibleName = resources.GetString("LinkcolorEditVisited.Properties.AccessibleName");
            this.LinkcolorEditVisited.Properties.AutoHeight = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.AutoHeight")));
            this.LinkcolorEditVisited.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LinkcolorEditVisited.Properties.Buttons"))))});
            this.LinkcolorEditVisited.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.AutoComplete")));
            this.LinkcolorEditVisited.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.BeepOnError")));
            this.LinkcolorEditVisited.Properties.Mask.EditMask = resources.GetString("LinkcolorEditVisited.Properties.Mask.EditMask");
            this.LinkcolorEditVisited.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.IgnoreMaskBlank")));
            this.LinkcolorEditVisited.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.MaskType")));
            this.LinkcolorEditVisited.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.PlaceHolder")));
            this.LinkcolorEditVisited.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.SaveLiteral")));
            this.LinkcolorEditVisited.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.ShowPlaceHolders")));
            this.LinkcolorEditVisited.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.Mask.UseMaskAsDisplayFormat")));
            this.LinkcolorEditVisited.Properties.NullValuePrompt = resources.GetString("LinkcolorEditVisited.Properties.NullValuePrompt");
            this.LinkcolorEditVisited.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("LinkcolorEditVisited.Properties.NullValuePromptShowForEmptyValue")));
            this.LinkcolorEditVisited.EditValueChanged += new System.EventHandler(this.LinkcolorEditVisited_EditValueChanged);
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.label2);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.cbLinkStyle);
            this.groupControl2.Controls.Add(this.txtMouseOverHtmlColorCode);
            this.groupControl2.Controls.Add(this.linkLabel1);
            this.groupControl2.Controls.Add(this.LinkcolorEditVisited);
            this.groupControl2.Controls.Add(this.LinkcolorEditMouseOver);
            this.groupControl2.Controls.Add(this.txtVisitedLinkHtmlCode);
            this.groupControl2.Name = "groupControl2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // frmAddAndEditLink
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAndEditLink";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLinksList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkcolorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtmlColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURLText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLinkStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMouseOverHtmlColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkcolorEditMouseOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitedLinkHtmlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkcolorEditVisited.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// The URL is returned trimmed but is otherwise stored exactly as edited.
        /// </summary>
        public string URL
        {
            get { return textEditURL.Text.Trim(); }

            set { textEditURL.Text = value; }
        }
        
        /// <summary>
        /// Angle brackets in the text are entity-encoded so the text cannot open markup. For
        /// example, "a&lt;b&gt;" becomes "a&amp;lt;b&amp;gt;". OnShown reverses this when editing.
        /// </summary>
        public string URLText
        {
            get { return textEditURLText.Text.Trim().Replace("<", "&lt;").Replace(">", "&gt;"); }

            set { textEditURLText.Text = value; }
        }
        
        public DevExpress.XtraEditors.ColorEdit LinkcolorEdit;

        public DevExpress.XtraEditors.ColorEdit LinkcolorEditMouseOver;

        public DevExpress.XtraEditors.ColorEdit LinkcolorEditVisited;

        private DevExpress.XtraEditors.ButtonEdit txtVisitedLinkHtmlCode;

        private DevExpress.XtraEditors.ButtonEdit txtMouseOverHtmlColorCode;

        public DevExpress.XtraEditors.ComboBoxEdit cbLinkStyle;

        private System.Windows.Forms.LinkLabel linkLabel1;

        public DevExpress.XtraEditors.ButtonEdit txtHtmlColorCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLinksList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit textEditURL;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.BindingSource bindingSourcePageList;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn colPageFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colPageId;
        private DevExpress.XtraGrid.Columns.GridColumn colPageNavigationtitle;
        public DevExpress.XtraEditors.ComboBoxEdit cbTarget;
        
        /// <summary>
        /// The link text box stays editable only for text links that came in with no text. Image
        /// links and existing text keep it locked. cbType starts disabled until the external option
        /// is chosen.
        /// </summary>
        public frmAddAndEditLink(string url, string text, ref System.Collections.Generic.List<PagesListClass> pagesList, bool isNotImageLink)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.searchLookUpEdit1.Properties.NullText = "";
            this.bindingSourcePageList.DataSource = pagesList;
            this.textEditURLText.Enabled = isNotImageLink;
            this.textEditURLText.Text = text;
            this.textEditURL.Text = url.Trim();
            this.cbType.Enabled = false;          
            if (isNotImageLink)
            {
                textEditURLText.Enabled = string.IsNullOrEmpty(text);
            }
        }

        /// <summary>
        /// Runs after the form is visible, so the index changes below fire their handlers on fully
        /// built controls. Setting cbType.SelectedIndex goes through cbType_SelectedIndexChanged,
        /// which switches radioGroup1 to the external option and rewrites the URL prefix.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The checks are substring tests, so their order decides the type. "http:" does not
            // match an https address, because that address holds "https:". "tel:" does not match
            // "telnet:" either. The indexes match the item order in the cases of
            // cbType_SelectedIndexChanged.
            if (textEditURL.Text.Contains("file:"))
            {
                cbType.SelectedIndex = 1;
            }
            else if (textEditURL.Text.Contains("ftp:"))
            {
                cbType.SelectedIndex = 2;
            }
            else if (textEditURL.Text.Contains("http:"))
            {
                cbType.SelectedIndex = 4;
            }
            else  if (textEditURL.Text.Contains("https:"))
            {
                cbType.SelectedIndex = 5;
            }
            else if (textEditURL.Text.Contains("mailto:"))
            {
                cbType.SelectedIndex = 6;
            }
            else  if (textEditURL.Text.Contains("news:"))
            {
                cbType.SelectedIndex = 7;
            }
            else if (textEditURL.Text.Contains("tel:"))
            {
                cbType.SelectedIndex = 8;
            }
            else if (textEditURL.Text.Contains("telnet:"))
            {
                cbType.SelectedIndex = 9;
            }
            else if (textEditURL.Text.Contains("wais:"))
            {
                cbType.SelectedIndex = 10;
            }
            else if (textEditURL.Text.Contains("(*homePageLink*)"))
            {
                radioGroup1.SelectedIndex = 2;
            }

            // Undoes the &lt;/&gt; encoding that the URLText getter applies. Percent-encoded angle
            // brackets are also turned back in either letter case. For example, "a&lt;b" and
            // "a%3cb" both become "a<b".
            textEditURL.Text = textEditURL.Text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("%3C", "<").Replace("%3E", ">").Replace("%3c", "<").Replace("%3e", ">");
            textEditURLText.Text = textEditURLText.Text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("%3C", "<").Replace("%3E", ">").Replace("%3c", "<").Replace("%3e", ">");

            // A (*...*) marker names a page by its PageId, the ValueMember of searchLookUpEdit1.
            // Selecting it here marks that page in the lookup.
            if (!string.IsNullOrEmpty(textEditURL.Text))
            {
                // Non-greedy, so only the first marker is taken. For example, "(*12*)x(*13*)"
                // gives "12".
                Regex r = new Regex(@"\(\*(.*?)\*\)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Match m = r.Match(this.textEditURL.Text);
                if (m.Success)
                {
                    this.searchLookUpEdit1.EditValue = m.Groups[1].Value;
                    // Lets the lookup's EditValueChanged handler and the redraw run before the
                    // dialog is used.
                    Application.DoEvents(); 
                }
            }
        }

        
        private void textEditURL_EditValueChanged(object sender, EventArgs e)
        {
            // OK and Test need a non-blank URL.
            if (textEditURL.Text.Trim() == string.Empty)
            {
                btnOK.Enabled = false;
                btnTest.Enabled = false;
                textEditURL.Focus();
            }
            else
            {
                btnOK.Enabled = true;
                btnTest.Enabled = true;
                textEditURL.Focus();
            }

            // Index 0 is the site page option. Index -1 means nothing is chosen yet. Only in these
            // cases does the typed text drive the page lookup, and a URL without a marker clears
            // the lookup.
            if (radioGroup1.SelectedIndex < 1)
            {
                Regex r = new Regex(@"\(\*(.*?)\*\)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Match m = r.Match(this.textEditURL.Text);
                if (m.Success)
                {
                    this.searchLookUpEdit1.EditValue = m.Groups[1].Value;
                }
                else
                {
                    this.searchLookUpEdit1.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Choosing a protocol other than the blank entry first switches to the external option.
        /// That also enables cbType and disables the page lookup.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbType.SelectedIndex > 0)
            {
                this.radioGroup1.SelectedIndex = 1;
            }
            switch (cbType.SelectedIndex)
            {
                // blank
                case 0:
                    this.setURLPrefix("");
                    break;
                // file
                case 1:
                    this.setURLPrefix("file://");
                    break;

                // ftp
                case 2:
                    this.setURLPrefix("ftp://");
                    break;
                    
                // gopher
                case 3:
                    this.setURLPrefix("gopher://");
                    break;

                // http
                case 4:
                    this.setURLPrefix("http://");

                    break;

                // https
                case 5:
                    this.setURLPrefix("https://");
                    break;

                // email
                case 6:
                    this.setURLPrefix("mailto:");
                    break;

                // news
                case 7:
                    this.setURLPrefix("news:");
                    break;
 
                // phone
                case 8:
                    this.setURLPrefix("tel:");
                    break;
                    
                // telnet
                case 9:
                    this.setURLPrefix("telnet:");
                    break;
                    
                // WAIS
                case 10:
                    this.setURLPrefix("wais:");
                    break;
            }
        }

        /// <summary>
        /// Swaps any listed scheme in the URL for the given prefix, so switching from http to ftp
        /// keeps the rest of the address. An empty URL gets just the prefix. With "" as the prefix,
        /// the listed schemes are stripped.
        /// </summary>
        private void setURLPrefix(string prefix)
        {
            this.textEditURL.Text = textEditURL.Text.Replace("ftp://", prefix)
                                                .Replace("file://", prefix)
                                                .Replace("gopher://", prefix)
                                                .Replace("http://", prefix)
                                                .Replace("mailto:", prefix)
                                                .Replace("news:", prefix)
                                                .Replace("https://", prefix)
                                                .Replace("tel:", prefix)
                                                .Replace("telnet:", prefix)
                                                .Replace("wais:", prefix);
            
            if (string.IsNullOrEmpty(this.textEditURL.Text))
            {
                this.textEditURL.Text = prefix;
            }
        }

        /// <summary>
        /// Hands the URL to the shell, which opens it with the handler registered for its scheme.
        /// Any failure is shown to the user instead of closing the dialog.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(textEditURL.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,ex.Message);
            }
        }

        private void comboBoxEditLinksList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 1:
                    break;
            }
        }

        /// <summary>
        /// The colour pickers and hex boxes update each other in both directions. An invalid or
        /// half-typed code throws inside the handler and is ignored, so the last valid colour
        /// stays.
        /// </summary>
        private void LinkcolorEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtHtmlColorCode.EditValue = System.Drawing.ColorTranslator.ToHtml((Color)LinkcolorEdit.EditValue);

            }
            catch
            {
            }
        }

        private void LinkcolorEditMouseOver_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtMouseOverHtmlColorCode.EditValue = System.Drawing.ColorTranslator.ToHtml((Color)LinkcolorEditMouseOver.EditValue);

            }
            catch
            {
            }
        }

        private void LinkcolorEditVisited_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtVisitedLinkHtmlCode.EditValue = System.Drawing.ColorTranslator.ToHtml((Color)LinkcolorEditVisited.EditValue);

            }
            catch
            {
            }
        }

        private void txtHtmlColorCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LinkcolorEdit.EditValue = System.Drawing.ColorTranslator.FromHtml(txtHtmlColorCode.Text);
            }
            catch
            {
            }
        }

        private void txtMouseOverHtmlColorCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LinkcolorEditMouseOver.EditValue = System.Drawing.ColorTranslator.FromHtml(txtMouseOverHtmlColorCode.Text);
            }
            catch
            {
            }
        }

        private void txtVisitedLinkHtmlCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LinkcolorEditVisited.EditValue = System.Drawing.ColorTranslator.FromHtml(txtVisitedLinkHtmlCode.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A null code is first set to black, so that FromHtml receives a parseable value.
        /// </summary>
        private void txtHtmlColorCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (txtHtmlColorCode.EditValue == null)
                {
                    txtHtmlColorCode.EditValue = "#000000";
                }
                txtHtmlColorCode.EditValue = System.Drawing.ColorTranslator.ToHtml(GetColorFromColorPicker(System.Drawing.ColorTranslator.FromHtml(txtHtmlColorCode.Text)));
            }
            catch
            {
            }
        }

        private void txtMouseOverHtmlColorCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (txtMouseOverHtmlColorCode.EditValue == null)
                {
                    txtMouseOverHtmlColorCode.EditValue = "#000000";
                }
                txtMouseOverHtmlColorCode.EditValue = System.Drawing.ColorTranslator.ToHtml(GetColorFromColorPicker(System.Drawing.ColorTranslator.FromHtml(txtMouseOverHtmlColorCode.Text)));
            }
            catch
            {
            }
        }

        private void txtVisitedLinkHtmlCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (txtVisitedLinkHtmlCode.EditValue == null)
                {
                    txtVisitedLinkHtmlCode.EditValue = "#000000";
                }
                txtVisitedLinkHtmlCode.EditValue = System.Drawing.ColorTranslator.ToHtml(GetColorFromColorPicker(System.Drawing.ColorTranslator.FromHtml(txtVisitedLinkHtmlCode.Text)));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the colour it is given unchanged.
        /// </summary>
        private Color GetColorFromColorPicker(Color currentColor)
        {
            Color NewColor;

            NewColor = currentColor;
            return NewColor;
        }

        private void comboBoxEditLinksList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A right click on the link text moves focus to the page lookup.
        /// </summary>
        private void textEditURLText_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.searchLookUpEdit1.Focus();
            }
        }
        
        private void textEditURL_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.textEditURL.Focus();
            }
        }

        /// <summary>
        /// Choosing a page selects radio index 0. That in turn strips listed scheme prefixes from
        /// the URL.
        /// </summary>
        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            this.radioGroup1.SelectedIndex = 0;
            Regex r = new Regex(@"\(\*(.*?)\*\)", RegexOptions.Multiline |RegexOptions.IgnoreCase);
            
            if (this.searchLookUpEdit1.EditValue != null)
            {
                string namePageLink = this.searchLookUpEdit1.EditValue.ToString(); 
                
                Match m = r.Match(this.textEditURL.Text);
                // An existing marker keeps its position and only its id is replaced. Without one,
                // the marker is inserted at the caret of textEditURL, replacing any selected text.
                if (m.Success)
                {
                    this.textEditURL.Text = this.textEditURL.Text.Replace(m.Groups[1].Value, namePageLink);
                }
                else
                {
                    this.textEditURL.SelectedText = "(*" + namePageLink + "*)";
                }
            }

            // Link text is filled from the page title only while it is empty and editable. Text
            // that was passed in is never overwritten.
            if (string.IsNullOrEmpty(textEditURLText.Text) && textEditURLText.Enabled)
            {
                this.textEditURLText.Text = this.searchLookUpEdit1.Text;
            }
        }

        /// <summary>
        /// Index 0 is a site page, 1 is an external address and 2 is the home page. Only the
        /// matching input stays enabled.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            {
                cbType.SelectedIndex = 0;
            }
          
            else if (radioGroup1.SelectedIndex == 2)
            {
                textEditURL.Text = "(*homePageLink*)";
            }
            cbType.Enabled = radioGroup1.SelectedIndex == 1;
            searchLookUpEdit1.Enabled = radioGroup1.SelectedIndex == 0;
        }
    }
}
