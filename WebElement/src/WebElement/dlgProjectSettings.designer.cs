using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace WebElement
{
    public partial class dlgProjectSettings : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgProjectSettings));
			this.label2 = new System.Windows.Forms.Label();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.txtSiteTitle = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditHideLogo = new DevExpress.XtraEditors.CheckEdit();
			this.label63 = new System.Windows.Forms.Label();
			this.linkThemeHelp = new System.Windows.Forms.LinkLabel();
			this.checkEditHidePageTitle = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditHideHoemPageMenu = new DevExpress.XtraEditors.CheckEdit();
			this.label32 = new System.Windows.Forms.Label();
			this.cbFileExtension = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.cbCharset = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.bindingSourceCharset = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCharsetName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCharsetValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.checkEditEnableCustomTheme = new DevExpress.XtraEditors.CheckEdit();
			this.txtCustomThemePath = new DevExpress.XtraEditors.ButtonEdit();
			this.label31 = new System.Windows.Forms.Label();
			this.searchLookUpEditMobileTemplate = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.bindingSourceTemplateList = new System.Windows.Forms.BindingSource(this.components);
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsSystemDefault = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.checkEditDataFilter = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAjaEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowDefaultDivider = new DevExpress.XtraEditors.CheckEdit();
			this.txtDefaultDividerText = new DevExpress.XtraEditors.TextEdit();
			this.label29 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.txtBackText = new DevExpress.XtraEditors.TextEdit();
			this.checkEditHideLogoOnAllPages = new DevExpress.XtraEditors.CheckEdit();
			this.cbNavDividerTheme = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbNavTheme = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txtFooterInfo = new DevExpress.XtraEditors.TextEdit();
			this.label11 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.txtLogo = new DevExpress.XtraEditors.ButtonEdit();
			this.txtIMGHeight = new DevExpress.XtraEditors.SpinEdit();
			this.label30 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.xtraTabPageContent = new DevExpress.XtraTab.XtraTabPage();
			this.htmlEditUserControl1 = new HTMLWYSIWYG.HtmlEditUserControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.checkEditHideAfterMenuContent = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditHideBeforeMenuContent = new DevExpress.XtraEditors.CheckEdit();
			this.lookUpEditContentType = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceContentType = new System.Windows.Forms.BindingSource(this.components);
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.xtraTabPageCustomHeader = new DevExpress.XtraTab.XtraTabPage();
			this.txtCustomHeader = new DevExpress.XtraEditors.MemoEdit();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.xtraTabPageBeforeHTMLTag = new DevExpress.XtraTab.XtraTabPage();
			this.txtBeforeHeaderTag = new DevExpress.XtraEditors.MemoEdit();
			this.label61 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditShowSocialbar = new DevExpress.XtraEditors.CheckEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.label54 = new System.Windows.Forms.Label();
			this.txtLinkedin = new DevExpress.XtraEditors.TextEdit();
			this.checkEditLinkedin = new DevExpress.XtraEditors.CheckEdit();
			this.txtAddress = new DevExpress.XtraEditors.TextEdit();
			this.checkEditAddress = new DevExpress.XtraEditors.CheckEdit();
			this.label23 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.checkEditUseCustomBGImage = new DevExpress.XtraEditors.CheckEdit();
			this.label24 = new System.Windows.Forms.Label();
			this.txtBGImage = new DevExpress.XtraEditors.ButtonEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.colorEditBG = new DevExpress.XtraEditors.ColorEdit();
			this.txtBGHtmlColor = new DevExpress.XtraEditors.ButtonEdit();
			this.label16 = new System.Windows.Forms.Label();
			this.txtGooglePlus = new DevExpress.XtraEditors.TextEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSocialBarHeadeline = new DevExpress.XtraEditors.TextEdit();
			this.txtFacebook = new DevExpress.XtraEditors.TextEdit();
			this.txtTwiter = new DevExpress.XtraEditors.TextEdit();
			this.checkEditTwitter = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditFacebook = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditPhone = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditEmail = new DevExpress.XtraEditors.CheckEdit();
			this.txtPhone = new DevExpress.XtraEditors.TextEdit();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.checkEditGooglePlus = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowSocialText = new DevExpress.XtraEditors.CheckEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.label46 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.linkLabelQRCOde = new System.Windows.Forms.LinkLabel();
			this.txtQRCode = new DevExpress.XtraEditors.TextEdit();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.checkEditQRCodeEnable = new DevExpress.XtraEditors.CheckEdit();
			this.txtGoogleAnalyticsCode = new DevExpress.XtraEditors.TextEdit();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.checkEditEnableGoogleAnalytics = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabPageSEO = new DevExpress.XtraTab.XtraTabPage();
			this.label53 = new System.Windows.Forms.Label();
			this.txtSEODescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtSEOKeyword = new DevExpress.XtraEditors.MemoEdit();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.btnFTPBrowse = new DevExpress.XtraEditors.SimpleButton();
			this.btnTestFTP = new DevExpress.XtraEditors.SimpleButton();
			this.txtFTPRoot = new DevExpress.XtraEditors.TextEdit();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtFTPPort = new DevExpress.XtraEditors.SpinEdit();
			this.txtFTPPassword = new DevExpress.XtraEditors.TextEdit();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.txtFTPUsername = new DevExpress.XtraEditors.TextEdit();
			this.txtFtpAddres = new DevExpress.XtraEditors.TextEdit();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditAddMenuToAllPages = new DevExpress.XtraEditors.CheckEdit();
			this.txtContentBGHtmlColor = new DevExpress.XtraEditors.ButtonEdit();
			this.colorEdit2 = new DevExpress.XtraEditors.ColorEdit();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.checkEditUSeCustomContentBG = new DevExpress.XtraEditors.CheckEdit();
			this.txtContentBGImage = new DevExpress.XtraEditors.ButtonEdit();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtSiteTitle.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideLogo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHidePageTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideHoemPageMenu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbFileExtension.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCharset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceCharset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEnableCustomTheme.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomThemePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMobileTemplate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTemplateList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDataFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAjaEnabled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDefaultDivider.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefaultDividerText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideLogoOnAllPages.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNavDividerTheme.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNavTheme.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFooterInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIMGHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.xtraTabPageContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideAfterMenuContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideBeforeMenuContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditContentType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceContentType)).BeginInit();
			this.xtraTabPageCustomHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomHeader.Properties)).BeginInit();
			this.xtraTabPageBeforeHTMLTag.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBeforeHeaderTag.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowSocialbar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLinkedin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLinkedin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustomBGImage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBGImage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditBG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBGHtmlColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGooglePlus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSocialBarHeadeline.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFacebook.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTwiter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTwitter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFacebook.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditGooglePlus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowSocialText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQRCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditQRCodeEnable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoogleAnalyticsCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEnableGoogleAnalytics.Properties)).BeginInit();
			this.xtraTabPageSEO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSEODescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSEOKeyword.Properties)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPRoot.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPUsername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFtpAddres.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddMenuToAllPages.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContentBGHtmlColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUSeCustomContentBG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContentBGImage.Properties)).BeginInit();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// simpleButton1
			// 
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton1.Name = "simpleButton1";
			// 
			// txtSiteTitle
			// 
			resources.ApplyResources(this.txtSiteTitle, "txtSiteTitle");
			this.txtSiteTitle.Name = "txtSiteTitle";
			this.txtSiteTitle.Properties.AccessibleDescription = ((string)(resources.GetObject("txtSiteTitle.Properties.AccessibleDescription")));
			this.txtSiteTitle.Properties.AccessibleName = ((string)(resources.GetObject("txtSiteTitle.Properties.AccessibleName")));
			this.txtSiteTitle.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSiteTitle.Properties.Appearance.Font")));
			this.txtSiteTitle.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSiteTitle.Properties.Appearance.GradientMode")));
			this.txtSiteTitle.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSiteTitle.Properties.Appearance.Image")));
			this.txtSiteTitle.Properties.Appearance.Options.UseFont = true;
			this.txtSiteTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtSiteTitle.Properties.AutoHeight")));
			this.txtSiteTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSiteTitle.Properties.Mask.AutoComplete")));
			this.txtSiteTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSiteTitle.Properties.Mask.BeepOnError")));
			this.txtSiteTitle.Properties.Mask.EditMask = resources.GetString("txtSiteTitle.Properties.Mask.EditMask");
			this.txtSiteTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSiteTitle.Properties.Mask.IgnoreMaskBlank")));
			this.txtSiteTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSiteTitle.Properties.Mask.MaskType")));
			this.txtSiteTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSiteTitle.Properties.Mask.PlaceHolder")));
			this.txtSiteTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSiteTitle.Properties.Mask.SaveLiteral")));
			this.txtSiteTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSiteTitle.Properties.Mask.ShowPlaceHolders")));
			this.txtSiteTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSiteTitle.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtSiteTitle.Properties.NullValuePrompt = resources.GetString("txtSiteTitle.Properties.NullValuePrompt");
			this.txtSiteTitle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSiteTitle.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = global::WebElement.Properties.Resources.settings_48;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// xtraTabControl1
			// 
			resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageContent,
            this.xtraTabPageCustomHeader,
            this.xtraTabPageBeforeHTMLTag,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPageSEO,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			this.xtraTabPage1.Controls.Add(this.checkEditHideLogo);
			this.xtraTabPage1.Controls.Add(this.label63);
			this.xtraTabPage1.Controls.Add(this.linkThemeHelp);
			this.xtraTabPage1.Controls.Add(this.checkEditHidePageTitle);
			this.xtraTabPage1.Controls.Add(this.checkEditHideHoemPageMenu);
			this.xtraTabPage1.Controls.Add(this.label32);
			this.xtraTabPage1.Controls.Add(this.cbFileExtension);
			this.xtraTabPage1.Controls.Add(this.label51);
			this.xtraTabPage1.Controls.Add(this.label52);
			this.xtraTabPage1.Controls.Add(this.cbCharset);
			this.xtraTabPage1.Controls.Add(this.linkLabel1);
			this.xtraTabPage1.Controls.Add(this.label39);
			this.xtraTabPage1.Controls.Add(this.label40);
			this.xtraTabPage1.Controls.Add(this.checkEditEnableCustomTheme);
			this.xtraTabPage1.Controls.Add(this.txtCustomThemePath);
			this.xtraTabPage1.Controls.Add(this.label31);
			this.xtraTabPage1.Controls.Add(this.searchLookUpEditMobileTemplate);
			this.xtraTabPage1.Controls.Add(this.checkEditDataFilter);
			this.xtraTabPage1.Controls.Add(this.checkEditAjaEnabled);
			this.xtraTabPage1.Controls.Add(this.checkEditShowDefaultDivider);
			this.xtraTabPage1.Controls.Add(this.txtDefaultDividerText);
			this.xtraTabPage1.Controls.Add(this.label29);
			this.xtraTabPage1.Controls.Add(this.label27);
			this.xtraTabPage1.Controls.Add(this.txtBackText);
			this.xtraTabPage1.Controls.Add(this.checkEditHideLogoOnAllPages);
			this.xtraTabPage1.Controls.Add(this.label3);
			this.xtraTabPage1.Controls.Add(this.cbNavDividerTheme);
			this.xtraTabPage1.Controls.Add(this.cbNavTheme);
			this.xtraTabPage1.Controls.Add(this.txtSiteTitle);
			this.xtraTabPage1.Controls.Add(this.label20);
			this.xtraTabPage1.Controls.Add(this.label9);
			this.xtraTabPage1.Controls.Add(this.label21);
			this.xtraTabPage1.Controls.Add(this.label10);
			this.xtraTabPage1.Controls.Add(this.txtFooterInfo);
			this.xtraTabPage1.Controls.Add(this.label4);
			this.xtraTabPage1.Controls.Add(this.label11);
			this.xtraTabPage1.Controls.Add(this.label5);
			this.xtraTabPage1.Controls.Add(this.label12);
			this.xtraTabPage1.Controls.Add(this.label6);
			this.xtraTabPage1.Controls.Add(this.label15);
			this.xtraTabPage1.Controls.Add(this.label28);
			this.xtraTabPage1.Controls.Add(this.txtLogo);
			this.xtraTabPage1.Controls.Add(this.txtIMGHeight);
			this.xtraTabPage1.Controls.Add(this.label30);
			this.xtraTabPage1.Controls.Add(this.label57);
			this.xtraTabPage1.Controls.Add(this.label58);
			this.xtraTabPage1.Controls.Add(this.pictureBox2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			// 
			// checkEditHideLogo
			// 
			resources.ApplyResources(this.checkEditHideLogo, "checkEditHideLogo");
			this.checkEditHideLogo.Name = "checkEditHideLogo";
			this.checkEditHideLogo.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditHideLogo.Properties.AccessibleDescription")));
			this.checkEditHideLogo.Properties.AccessibleName = ((string)(resources.GetObject("checkEditHideLogo.Properties.AccessibleName")));
			this.checkEditHideLogo.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHideLogo.Properties.AutoHeight")));
			this.checkEditHideLogo.Properties.Caption = resources.GetString("checkEditHideLogo.Properties.Caption");
			this.checkEditHideLogo.Properties.DisplayValueChecked = resources.GetString("checkEditHideLogo.Properties.DisplayValueChecked");
			this.checkEditHideLogo.Properties.DisplayValueGrayed = resources.GetString("checkEditHideLogo.Properties.DisplayValueGrayed");
			this.checkEditHideLogo.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideLogo.Properties.DisplayValueUnchecked");
			// 
			// label63
			// 
			resources.ApplyResources(this.label63, "label63");
			this.label63.Name = "label63";
			// 
			// linkThemeHelp
			// 
			resources.ApplyResources(this.linkThemeHelp, "linkThemeHelp");
			this.linkThemeHelp.Name = "linkThemeHelp";
			this.linkThemeHelp.TabStop = true;
			this.linkThemeHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkThemeHelp_LinkClicked);
			// 
			// checkEditHidePageTitle
			// 
			resources.ApplyResources(this.checkEditHidePageTitle, "checkEditHidePageTitle");
			this.checkEditHidePageTitle.Name = "checkEditHidePageTitle";
			this.checkEditHidePageTitle.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditHidePageTitle.Properties.AccessibleDescription")));
			this.checkEditHidePageTitle.Properties.AccessibleName = ((string)(resources.GetObject("checkEditHidePageTitle.Properties.AccessibleName")));
			this.checkEditHidePageTitle.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHidePageTitle.Properties.AutoHeight")));
			this.checkEditHidePageTitle.Properties.Caption = resources.GetString("checkEditHidePageTitle.Properties.Caption");
			this.checkEditHidePageTitle.Properties.DisplayValueChecked = resources.GetString("checkEditHidePageTitle.Properties.DisplayValueChecked");
			this.checkEditHidePageTitle.Properties.DisplayValueGrayed = resources.GetString("checkEditHidePageTitle.Properties.DisplayValueGrayed");
			this.checkEditHidePageTitle.Properties.DisplayValueUnchecked = resources.GetString("checkEditHidePageTitle.Properties.DisplayValueUnchecked");
			// 
			// checkEditHideHoemPageMenu
			// 
			resources.ApplyResources(this.checkEditHideHoemPageMenu, "checkEditHideHoemPageMenu");
			this.checkEditHideHoemPageMenu.Name = "checkEditHideHoemPageMenu";
			this.checkEditHideHoemPageMenu.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditHideHoemPageMenu.Properties.AccessibleDescription")));
			this.checkEditHideHoemPageMenu.Properties.AccessibleName = ((string)(resources.GetObject("checkEditHideHoemPageMenu.Properties.AccessibleName")));
			this.checkEditHideHoemPageMenu.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHideHoemPageMenu.Properties.AutoHeight")));
			this.checkEditHideHoemPageMenu.Properties.Caption = resources.GetString("checkEditHideHoemPageMenu.Properties.Caption");
			this.checkEditHideHoemPageMenu.Properties.DisplayValueChecked = resources.GetString("checkEditHideHoemPageMenu.Properties.DisplayValueChecked");
			this.checkEditHideHoemPageMenu.Properties.DisplayValueGrayed = resources.GetString("checkEditHideHoemPageMenu.Properties.DisplayValueGrayed");
			this.checkEditHideHoemPageMenu.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideHoemPageMenu.Properties.DisplayValueUnchecked");
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// cbFileExtension
			// 
			resources.ApplyResources(this.cbFileExtension, "cbFileExtension");
			this.cbFileExtension.Name = "cbFileExtension";
			this.cbFileExtension.Properties.AccessibleDescription = ((string)(resources.GetObject("cbFileExtension.Properties.AccessibleDescription")));
			this.cbFileExtension.Properties.AccessibleName = ((string)(resources.GetObject("cbFileExtension.Properties.AccessibleName")));
			this.cbFileExtension.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbFileExtension.Properties.Appearance.Font")));
			this.cbFileExtension.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbFileExtension.Properties.Appearance.GradientMode")));
			this.cbFileExtension.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbFileExtension.Properties.Appearance.Image")));
			this.cbFileExtension.Properties.Appearance.Options.UseFont = true;
			this.cbFileExtension.Properties.AutoHeight = ((bool)(resources.GetObject("cbFileExtension.Properties.AutoHeight")));
			this.cbFileExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFileExtension.Properties.Buttons"))))});
			this.cbFileExtension.Properties.Items.AddRange(new object[] {
            resources.GetString("cbFileExtension.Properties.Items"),
            resources.GetString("cbFileExtension.Properties.Items1"),
            resources.GetString("cbFileExtension.Properties.Items2")});
			this.cbFileExtension.Properties.NullValuePrompt = resources.GetString("cbFileExtension.Properties.NullValuePrompt");
			this.cbFileExtension.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbFileExtension.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label51
			// 
			resources.ApplyResources(this.label51, "label51");
			this.label51.Name = "label51";
			// 
			// label52
			// 
			resources.ApplyResources(this.label52, "label52");
			this.label52.Name = "label52";
			// 
			// cbCharset
			// 
			resources.ApplyResources(this.cbCharset, "cbCharset");
			this.cbCharset.Name = "cbCharset";
			this.cbCharset.Properties.AccessibleDescription = ((string)(resources.GetObject("cbCharset.Properties.AccessibleDescription")));
			this.cbCharset.Properties.AccessibleName = ((string)(resources.GetObject("cbCharset.Properties.AccessibleName")));
			this.cbCharset.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbCharset.Properties.Appearance.Font")));
			this.cbCharset.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbCharset.Properties.Appearance.GradientMode")));
			this.cbCharset.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbCharset.Properties.Appearance.Image")));
			this.cbCharset.Properties.Appearance.Options.UseFont = true;
			this.cbCharset.Properties.AutoHeight = ((bool)(resources.GetObject("cbCharset.Properties.AutoHeight")));
			this.cbCharset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbCharset.Properties.Buttons"))))});
			this.cbCharset.Properties.DataSource = this.bindingSourceCharset;
			this.cbCharset.Properties.DisplayMember = "CharsetName";
			this.cbCharset.Properties.NullText = global::WebElement.Properties.Resources.LicenseNotForProduct;
			this.cbCharset.Properties.NullValuePrompt = resources.GetString("cbCharset.Properties.NullValuePrompt");
			this.cbCharset.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbCharset.Properties.NullValuePromptShowForEmptyValue")));
			this.cbCharset.Properties.ValueMember = "CharsetValue";
			this.cbCharset.Properties.View = this.gridView1;
			// 
			// gridView1
			// 
			resources.ApplyResources(this.gridView1, "gridView1");
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCharsetName,
            this.colCharsetValue});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colCharsetName
			// 
			resources.ApplyResources(this.colCharsetName, "colCharsetName");
			this.colCharsetName.FieldName = "CharsetName";
			this.colCharsetName.Name = "colCharsetName";
			// 
			// colCharsetValue
			// 
			resources.ApplyResources(this.colCharsetValue, "colCharsetValue");
			this.colCharsetValue.FieldName = "CharsetValue";
			this.colCharsetValue.Name = "colCharsetValue";
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// checkEditEnableCustomTheme
			// 
			resources.ApplyResources(this.checkEditEnableCustomTheme, "checkEditEnableCustomTheme");
			this.checkEditEnableCustomTheme.Name = "checkEditEnableCustomTheme";
			this.checkEditEnableCustomTheme.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditEnableCustomTheme.Properties.AccessibleDescription")));
			this.checkEditEnableCustomTheme.Properties.AccessibleName = ((string)(resources.GetObject("checkEditEnableCustomTheme.Properties.AccessibleName")));
			this.checkEditEnableCustomTheme.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEnableCustomTheme.Properties.AutoHeight")));
			this.checkEditEnableCustomTheme.Properties.Caption = resources.GetString("checkEditEnableCustomTheme.Properties.Caption");
			this.checkEditEnableCustomTheme.Properties.DisplayValueChecked = resources.GetString("checkEditEnableCustomTheme.Properties.DisplayValueChecked");
			this.checkEditEnableCustomTheme.Properties.DisplayValueGrayed = resources.GetString("checkEditEnableCustomTheme.Properties.DisplayValueGrayed");
			this.checkEditEnableCustomTheme.Properties.DisplayValueUnchecked = resources.GetString("checkEditEnableCustomTheme.Properties.DisplayValueUnchecked");
			this.checkEditEnableCustomTheme.CheckedChanged += new System.EventHandler(this.checkEditEnableCustomTheme_CheckedChanged);
			// 
			// txtCustomThemePath
			// 
			resources.ApplyResources(this.txtCustomThemePath, "txtCustomThemePath");
			this.txtCustomThemePath.Name = "txtCustomThemePath";
			this.txtCustomThemePath.Properties.AccessibleDescription = ((string)(resources.GetObject("txtCustomThemePath.Properties.AccessibleDescription")));
			this.txtCustomThemePath.Properties.AccessibleName = ((string)(resources.GetObject("txtCustomThemePath.Properties.AccessibleName")));
			this.txtCustomThemePath.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCustomThemePath.Properties.Appearance.Font")));
			this.txtCustomThemePath.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtCustomThemePath.Properties.Appearance.GradientMode")));
			this.txtCustomThemePath.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtCustomThemePath.Properties.Appearance.Image")));
			this.txtCustomThemePath.Properties.Appearance.Options.UseFont = true;
			this.txtCustomThemePath.Properties.AutoHeight = ((bool)(resources.GetObject("txtCustomThemePath.Properties.AutoHeight")));
			this.txtCustomThemePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtCustomThemePath.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtCustomThemePath.Properties.Mask.AutoComplete")));
			this.txtCustomThemePath.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCustomThemePath.Properties.Mask.BeepOnError")));
			this.txtCustomThemePath.Properties.Mask.EditMask = resources.GetString("txtCustomThemePath.Properties.Mask.EditMask");
			this.txtCustomThemePath.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCustomThemePath.Properties.Mask.IgnoreMaskBlank")));
			this.txtCustomThemePath.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCustomThemePath.Properties.Mask.MaskType")));
			this.txtCustomThemePath.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtCustomThemePath.Properties.Mask.PlaceHolder")));
			this.txtCustomThemePath.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCustomThemePath.Properties.Mask.SaveLiteral")));
			this.txtCustomThemePath.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCustomThemePath.Properties.Mask.ShowPlaceHolders")));
			this.txtCustomThemePath.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCustomThemePath.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtCustomThemePath.Properties.NullValuePrompt = resources.GetString("txtCustomThemePath.Properties.NullValuePrompt");
			this.txtCustomThemePath.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCustomThemePath.Properties.NullValuePromptShowForEmptyValue")));
			this.txtCustomThemePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomThemePath_ButtonClick);
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// searchLookUpEditMobileTemplate
			// 
			resources.ApplyResources(this.searchLookUpEditMobileTemplate, "searchLookUpEditMobileTemplate");
			this.searchLookUpEditMobileTemplate.Name = "searchLookUpEditMobileTemplate";
			this.searchLookUpEditMobileTemplate.Properties.AccessibleDescription = ((string)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.AccessibleDescription")));
			this.searchLookUpEditMobileTemplate.Properties.AccessibleName = ((string)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.AccessibleName")));
			this.searchLookUpEditMobileTemplate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.Appearance.Font")));
			this.searchLookUpEditMobileTemplate.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.Appearance.GradientMode")));
			this.searchLookUpEditMobileTemplate.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.Appearance.Image")));
			this.searchLookUpEditMobileTemplate.Properties.Appearance.Options.UseFont = true;
			this.searchLookUpEditMobileTemplate.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.AutoHeight")));
			this.searchLookUpEditMobileTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.Buttons1"))))});
			this.searchLookUpEditMobileTemplate.Properties.DataSource = this.bindingSourceTemplateList;
			this.searchLookUpEditMobileTemplate.Properties.DisplayMember = "Name";
			this.searchLookUpEditMobileTemplate.Properties.NullText = global::WebElement.Properties.Resources.LicenseNotForProduct;
			this.searchLookUpEditMobileTemplate.Properties.NullValuePrompt = resources.GetString("searchLookUpEditMobileTemplate.Properties.NullValuePrompt");
			this.searchLookUpEditMobileTemplate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEditMobileTemplate.Properties.NullValuePromptShowForEmptyValue")));
			this.searchLookUpEditMobileTemplate.Properties.ValueMember = "TemplateId";
			this.searchLookUpEditMobileTemplate.Properties.View = this.searchLookUpEdit1View;
			this.searchLookUpEditMobileTemplate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchLookUpEditMobileTemplate_ButtonClick);
			// 
			// searchLookUpEdit1View
			// 
			resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colIsSystemDefault,
            this.colAuthor});
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			// 
			// colIsSystemDefault
			// 
			resources.ApplyResources(this.colIsSystemDefault, "colIsSystemDefault");
			this.colIsSystemDefault.FieldName = "IsSystemDefault";
			this.colIsSystemDefault.Name = "colIsSystemDefault";
			// 
			// colAuthor
			// 
			resources.ApplyResources(this.colAuthor, "colAuthor");
			this.colAuthor.FieldName = "Author";
			this.colAuthor.Name = "colAuthor";
			// 
			// checkEditDataFilter
			// 
			resources.ApplyResources(this.checkEditDataFilter, "checkEditDataFilter");
			this.checkEditDataFilter.Name = "checkEditDataFilter";
			this.checkEditDataFilter.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditDataFilter.Properties.AccessibleDescription")));
			this.checkEditDataFilter.Properties.AccessibleName = ((string)(resources.GetObject("checkEditDataFilter.Properties.AccessibleName")));
			this.checkEditDataFilter.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditDataFilter.Properties.AutoHeight")));
			this.checkEditDataFilter.Properties.Caption = resources.GetString("checkEditDataFilter.Properties.Caption");
			this.checkEditDataFilter.Properties.DisplayValueChecked = resources.GetString("checkEditDataFilter.Properties.DisplayValueChecked");
			this.checkEditDataFilter.Properties.DisplayValueGrayed = resources.GetString("checkEditDataFilter.Properties.DisplayValueGrayed");
			this.checkEditDataFilter.Properties.DisplayValueUnchecked = resources.GetString("checkEditDataFilter.Properties.DisplayValueUnchecked");
			// 
			// checkEditAjaEnabled
			// 
			resources.ApplyResources(this.checkEditAjaEnabled, "checkEditAjaEnabled");
			this.checkEditAjaEnabled.Name = "checkEditAjaEnabled";
			this.checkEditAjaEnabled.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditAjaEnabled.Properties.AccessibleDescription")));
			this.checkEditAjaEnabled.Properties.AccessibleName = ((string)(resources.GetObject("checkEditAjaEnabled.Properties.AccessibleName")));
			this.checkEditAjaEnabled.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAjaEnabled.Properties.AutoHeight")));
			this.checkEditAjaEnabled.Properties.Caption = resources.GetString("checkEditAjaEnabled.Properties.Caption");
			this.checkEditAjaEnabled.Properties.DisplayValueChecked = resources.GetString("checkEditAjaEnabled.Properties.DisplayValueChecked");
			this.checkEditAjaEnabled.Properties.DisplayValueGrayed = resources.GetString("checkEditAjaEnabled.Properties.DisplayValueGrayed");
			this.checkEditAjaEnabled.Properties.DisplayValueUnchecked = resources.GetString("checkEditAjaEnabled.Properties.DisplayValueUnchecked");
			// 
			// checkEditShowDefaultDivider
			// 
			resources.ApplyResources(this.checkEditShowDefaultDivider, "checkEditShowDefaultDivider");
			this.checkEditShowDefaultDivider.Name = "checkEditShowDefaultDivider";
			this.checkEditShowDefaultDivider.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditShowDefaultDivider.Properties.AccessibleDescription")));
			this.checkEditShowDefaultDivider.Properties.AccessibleName = ((string)(resources.GetObject("checkEditShowDefaultDivider.Properties.AccessibleName")));
			this.checkEditShowDefaultDivider.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowDefaultDivider.Properties.AutoHeight")));
			this.checkEditShowDefaultDivider.Properties.Caption = resources.GetString("checkEditShowDefaultDivider.Properties.Caption");
			this.checkEditShowDefaultDivider.Properties.DisplayValueChecked = resources.GetString("checkEditShowDefaultDivider.Properties.DisplayValueChecked");
			this.checkEditShowDefaultDivider.Properties.DisplayValueGrayed = resources.GetString("checkEditShowDefaultDivider.Properties.DisplayValueGrayed");
			this.checkEditShowDefaultDivider.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowDefaultDivider.Properties.DisplayValueUnchecked");
			// 
			// txtDefaultDividerText
			// 
			resources.ApplyResources(this.txtDefaultDividerText, "txtDefaultDividerText");
			this.txtDefaultDividerText.Name = "txtDefaultDividerText";
			this.txtDefaultDividerText.Properties.AccessibleDescription = ((string)(resources.GetObject("txtDefaultDividerText.Properties.AccessibleDescription")));
			this.txtDefaultDividerText.Properties.AccessibleName = ((string)(resources.GetObject("txtDefaultDividerText.Properties.AccessibleName")));
			this.txtDefaultDividerText.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDefaultDividerText.Properties.Appearance.Font")));
			this.txtDefaultDividerText.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtDefaultDividerText.Properties.Appearance.GradientMode")));
			this.txtDefaultDividerText.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtDefaultDividerText.Properties.Appearance.Image")));
			this.txtDefaultDividerText.Properties.Appearance.Options.UseFont = true;
			this.txtDefaultDividerText.Properties.AutoHeight = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.AutoHeight")));
			this.txtDefaultDividerText.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDefaultDividerText.Properties.Mask.AutoComplete")));
			this.txtDefaultDividerText.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.Mask.BeepOnError")));
			this.txtDefaultDividerText.Properties.Mask.EditMask = resources.GetString("txtDefaultDividerText.Properties.Mask.EditMask");
			this.txtDefaultDividerText.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.Mask.IgnoreMaskBlank")));
			this.txtDefaultDividerText.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDefaultDividerText.Properties.Mask.MaskType")));
			this.txtDefaultDividerText.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDefaultDividerText.Properties.Mask.PlaceHolder")));
			this.txtDefaultDividerText.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.Mask.SaveLiteral")));
			this.txtDefaultDividerText.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.Mask.ShowPlaceHolders")));
			this.txtDefaultDividerText.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtDefaultDividerText.Properties.NullValuePrompt = resources.GetString("txtDefaultDividerText.Properties.NullValuePrompt");
			this.txtDefaultDividerText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDefaultDividerText.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// txtBackText
			// 
			resources.ApplyResources(this.txtBackText, "txtBackText");
			this.txtBackText.Name = "txtBackText";
			this.txtBackText.Properties.AccessibleDescription = ((string)(resources.GetObject("txtBackText.Properties.AccessibleDescription")));
			this.txtBackText.Properties.AccessibleName = ((string)(resources.GetObject("txtBackText.Properties.AccessibleName")));
			this.txtBackText.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBackText.Properties.Appearance.Font")));
			this.txtBackText.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtBackText.Properties.Appearance.GradientMode")));
			this.txtBackText.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtBackText.Properties.Appearance.Image")));
			this.txtBackText.Properties.Appearance.Options.UseFont = true;
			this.txtBackText.Properties.AutoHeight = ((bool)(resources.GetObject("txtBackText.Properties.AutoHeight")));
			this.txtBackText.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBackText.Properties.Mask.AutoComplete")));
			this.txtBackText.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBackText.Properties.Mask.BeepOnError")));
			this.txtBackText.Properties.Mask.EditMask = resources.GetString("txtBackText.Properties.Mask.EditMask");
			this.txtBackText.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBackText.Properties.Mask.IgnoreMaskBlank")));
			this.txtBackText.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBackText.Properties.Mask.MaskType")));
			this.txtBackText.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBackText.Properties.Mask.PlaceHolder")));
			this.txtBackText.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBackText.Properties.Mask.SaveLiteral")));
			this.txtBackText.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBackText.Properties.Mask.ShowPlaceHolders")));
			this.txtBackText.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBackText.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtBackText.Properties.NullValuePrompt = resources.GetString("txtBackText.Properties.NullValuePrompt");
			this.txtBackText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBackText.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditHideLogoOnAllPages
			// 
			resources.ApplyResources(this.checkEditHideLogoOnAllPages, "checkEditHideLogoOnAllPages");
			this.checkEditHideLogoOnAllPages.Name = "checkEditHideLogoOnAllPages";
			this.checkEditHideLogoOnAllPages.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditHideLogoOnAllPages.Properties.AccessibleDescription")));
			this.checkEditHideLogoOnAllPages.Properties.AccessibleName = ((string)(resources.GetObject("checkEditHideLogoOnAllPages.Properties.AccessibleName")));
			this.checkEditHideLogoOnAllPages.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHideLogoOnAllPages.Properties.AutoHeight")));
			this.checkEditHideLogoOnAllPages.Properties.Caption = resources.GetString("checkEditHideLogoOnAllPages.Properties.Caption");
			this.checkEditHideLogoOnAllPages.Properties.DisplayValueChecked = resources.GetString("checkEditHideLogoOnAllPages.Properties.DisplayValueChecked");
			this.checkEditHideLogoOnAllPages.Properties.DisplayValueGrayed = resources.GetString("checkEditHideLogoOnAllPages.Properties.DisplayValueGrayed");
			this.checkEditHideLogoOnAllPages.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideLogoOnAllPages.Properties.DisplayValueUnchecked");
			// 
			// cbNavDividerTheme
			// 
			resources.ApplyResources(this.cbNavDividerTheme, "cbNavDividerTheme");
			this.cbNavDividerTheme.Name = "cbNavDividerTheme";
			this.cbNavDividerTheme.Properties.AccessibleDescription = ((string)(resources.GetObject("cbNavDividerTheme.Properties.AccessibleDescription")));
			this.cbNavDividerTheme.Properties.AccessibleName = ((string)(resources.GetObject("cbNavDividerTheme.Properties.AccessibleName")));
			this.cbNavDividerTheme.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbNavDividerTheme.Properties.Appearance.Font")));
			this.cbNavDividerTheme.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbNavDividerTheme.Properties.Appearance.GradientMode")));
			this.cbNavDividerTheme.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbNavDividerTheme.Properties.Appearance.Image")));
			this.cbNavDividerTheme.Properties.Appearance.Options.UseFont = true;
			this.cbNavDividerTheme.Properties.AutoHeight = ((bool)(resources.GetObject("cbNavDividerTheme.Properties.AutoHeight")));
			this.cbNavDividerTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbNavDividerTheme.Properties.Buttons"))))});
			this.cbNavDividerTheme.Properties.Items.AddRange(new object[] {
            resources.GetString("cbNavDividerTheme.Properties.Items"),
            resources.GetString("cbNavDividerTheme.Properties.Items1"),
            resources.GetString("cbNavDividerTheme.Properties.Items2"),
            resources.GetString("cbNavDividerTheme.Properties.Items3"),
            resources.GetString("cbNavDividerTheme.Properties.Items4")});
			this.cbNavDividerTheme.Properties.NullValuePrompt = resources.GetString("cbNavDividerTheme.Properties.NullValuePrompt");
			this.cbNavDividerTheme.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbNavDividerTheme.Properties.NullValuePromptShowForEmptyValue")));
			this.cbNavDividerTheme.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// cbNavTheme
			// 
			resources.ApplyResources(this.cbNavTheme, "cbNavTheme");
			this.cbNavTheme.Name = "cbNavTheme";
			this.cbNavTheme.Properties.AccessibleDescription = ((string)(resources.GetObject("cbNavTheme.Properties.AccessibleDescription")));
			this.cbNavTheme.Properties.AccessibleName = ((string)(resources.GetObject("cbNavTheme.Properties.AccessibleName")));
			this.cbNavTheme.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbNavTheme.Properties.Appearance.Font")));
			this.cbNavTheme.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbNavTheme.Properties.Appearance.GradientMode")));
			this.cbNavTheme.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbNavTheme.Properties.Appearance.Image")));
			this.cbNavTheme.Properties.Appearance.Options.UseFont = true;
			this.cbNavTheme.Properties.AutoHeight = ((bool)(resources.GetObject("cbNavTheme.Properties.AutoHeight")));
			this.cbNavTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbNavTheme.Properties.Buttons"))))});
			this.cbNavTheme.Properties.Items.AddRange(new object[] {
            resources.GetString("cbNavTheme.Properties.Items"),
            resources.GetString("cbNavTheme.Properties.Items1"),
            resources.GetString("cbNavTheme.Properties.Items2"),
            resources.GetString("cbNavTheme.Properties.Items3"),
            resources.GetString("cbNavTheme.Properties.Items4")});
			this.cbNavTheme.Properties.NullValuePrompt = resources.GetString("cbNavTheme.Properties.NullValuePrompt");
			this.cbNavTheme.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbNavTheme.Properties.NullValuePromptShowForEmptyValue")));
			this.cbNavTheme.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// txtFooterInfo
			// 
			resources.ApplyResources(this.txtFooterInfo, "txtFooterInfo");
			this.txtFooterInfo.Name = "txtFooterInfo";
			this.txtFooterInfo.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFooterInfo.Properties.AccessibleDescription")));
			this.txtFooterInfo.Properties.AccessibleName = ((string)(resources.GetObject("txtFooterInfo.Properties.AccessibleName")));
			this.txtFooterInfo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFooterInfo.Properties.Appearance.Font")));
			this.txtFooterInfo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtFooterInfo.Properties.Appearance.GradientMode")));
			this.txtFooterInfo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtFooterInfo.Properties.Appearance.Image")));
			this.txtFooterInfo.Properties.Appearance.Options.UseFont = true;
			this.txtFooterInfo.Properties.AutoHeight = ((bool)(resources.GetObject("txtFooterInfo.Properties.AutoHeight")));
			this.txtFooterInfo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFooterInfo.Properties.Mask.AutoComplete")));
			this.txtFooterInfo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFooterInfo.Properties.Mask.BeepOnError")));
			this.txtFooterInfo.Properties.Mask.EditMask = resources.GetString("txtFooterInfo.Properties.Mask.EditMask");
			this.txtFooterInfo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFooterInfo.Properties.Mask.IgnoreMaskBlank")));
			this.txtFooterInfo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFooterInfo.Properties.Mask.MaskType")));
			this.txtFooterInfo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFooterInfo.Properties.Mask.PlaceHolder")));
			this.txtFooterInfo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFooterInfo.Properties.Mask.SaveLiteral")));
			this.txtFooterInfo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFooterInfo.Properties.Mask.ShowPlaceHolders")));
			this.txtFooterInfo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFooterInfo.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFooterInfo.Properties.NullValuePrompt = resources.GetString("txtFooterInfo.Properties.NullValuePrompt");
			this.txtFooterInfo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFooterInfo.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// txtLogo
			// 
			resources.ApplyResources(this.txtLogo, "txtLogo");
			this.txtLogo.Name = "txtLogo";
			this.txtLogo.Properties.AccessibleDescription = ((string)(resources.GetObject("txtLogo.Properties.AccessibleDescription")));
			this.txtLogo.Properties.AccessibleName = ((string)(resources.GetObject("txtLogo.Properties.AccessibleName")));
			this.txtLogo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtLogo.Properties.Appearance.Font")));
			this.txtLogo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtLogo.Properties.Appearance.GradientMode")));
			this.txtLogo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtLogo.Properties.Appearance.Image")));
			this.txtLogo.Properties.Appearance.Options.UseFont = true;
			this.txtLogo.Properties.AutoHeight = ((bool)(resources.GetObject("txtLogo.Properties.AutoHeight")));
			this.txtLogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtLogo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtLogo.Properties.Mask.AutoComplete")));
			this.txtLogo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtLogo.Properties.Mask.BeepOnError")));
			this.txtLogo.Properties.Mask.EditMask = resources.GetString("txtLogo.Properties.Mask.EditMask");
			this.txtLogo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtLogo.Properties.Mask.IgnoreMaskBlank")));
			this.txtLogo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtLogo.Properties.Mask.MaskType")));
			this.txtLogo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtLogo.Properties.Mask.PlaceHolder")));
			this.txtLogo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtLogo.Properties.Mask.SaveLiteral")));
			this.txtLogo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtLogo.Properties.Mask.ShowPlaceHolders")));
			this.txtLogo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtLogo.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtLogo.Properties.NullValuePrompt = resources.GetString("txtLogo.Properties.NullValuePrompt");
			this.txtLogo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtLogo.Properties.NullValuePromptShowForEmptyValue")));
			this.txtLogo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtLogo_ButtonClick);
			// 
			// txtIMGHeight
			// 
			resources.ApplyResources(this.txtIMGHeight, "txtIMGHeight");
			this.txtIMGHeight.Name = "txtIMGHeight";
			this.txtIMGHeight.Properties.AccessibleDescription = ((string)(resources.GetObject("txtIMGHeight.Properties.AccessibleDescription")));
			this.txtIMGHeight.Properties.AccessibleName = ((string)(resources.GetObject("txtIMGHeight.Properties.AccessibleName")));
			this.txtIMGHeight.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtIMGHeight.Properties.Appearance.Font")));
			this.txtIMGHeight.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtIMGHeight.Properties.Appearance.GradientMode")));
			this.txtIMGHeight.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtIMGHeight.Properties.Appearance.Image")));
			this.txtIMGHeight.Properties.Appearance.Options.UseFont = true;
			this.txtIMGHeight.Properties.AutoHeight = ((bool)(resources.GetObject("txtIMGHeight.Properties.AutoHeight")));
			this.txtIMGHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtIMGHeight.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.txtIMGHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtIMGHeight.Properties.Mask.AutoComplete")));
			this.txtIMGHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtIMGHeight.Properties.Mask.BeepOnError")));
			this.txtIMGHeight.Properties.Mask.EditMask = resources.GetString("txtIMGHeight.Properties.Mask.EditMask");
			this.txtIMGHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtIMGHeight.Properties.Mask.IgnoreMaskBlank")));
			this.txtIMGHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtIMGHeight.Properties.Mask.MaskType")));
			this.txtIMGHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtIMGHeight.Properties.Mask.PlaceHolder")));
			this.txtIMGHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtIMGHeight.Properties.Mask.SaveLiteral")));
			this.txtIMGHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtIMGHeight.Properties.Mask.ShowPlaceHolders")));
			this.txtIMGHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtIMGHeight.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtIMGHeight.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.txtIMGHeight.Properties.NullValuePrompt = resources.GetString("txtIMGHeight.Properties.NullValuePrompt");
			this.txtIMGHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtIMGHeight.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// label57
			// 
			resources.ApplyResources(this.label57, "label57");
			this.label57.Name = "label57";
			// 
			// label58
			// 
			resources.ApplyResources(this.label58, "label58");
			this.label58.Name = "label58";
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Image = global::WebElement.Properties.Resources.webelement_edit_logo;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// xtraTabPageContent
			// 
			resources.ApplyResources(this.xtraTabPageContent, "xtraTabPageContent");
			this.xtraTabPageContent.Controls.Add(this.htmlEditUserControl1);
			this.xtraTabPageContent.Controls.Add(this.panelControl3);
			this.xtraTabPageContent.Name = "xtraTabPageContent";
			// 
			// htmlEditUserControl1
			// 
			resources.ApplyResources(this.htmlEditUserControl1, "htmlEditUserControl1");
			this.htmlEditUserControl1.Name = "htmlEditUserControl1";
			// 
			// panelControl3
			// 
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.Controls.Add(this.checkEditHideAfterMenuContent);
			this.panelControl3.Controls.Add(this.checkEditHideBeforeMenuContent);
			this.panelControl3.Controls.Add(this.lookUpEditContentType);
			this.panelControl3.Controls.Add(this.label55);
			this.panelControl3.Controls.Add(this.label56);
			this.panelControl3.Name = "panelControl3";
			// 
			// checkEditHideAfterMenuContent
			// 
			resources.ApplyResources(this.checkEditHideAfterMenuContent, "checkEditHideAfterMenuContent");
			this.checkEditHideAfterMenuContent.Name = "checkEditHideAfterMenuContent";
			this.checkEditHideAfterMenuContent.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditHideAfterMenuContent.Properties.AccessibleDescription")));
			this.checkEditHideAfterMenuContent.Properties.AccessibleName = ((string)(resources.GetObject("checkEditHideAfterMenuContent.Properties.AccessibleName")));
			this.checkEditHideAfterMenuContent.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHideAfterMenuContent.Properties.AutoHeight")));
			this.checkEditHideAfterMenuContent.Properties.Caption = resources.GetString("checkEditHideAfterMenuContent.Properties.Caption");
			this.checkEditHideAfterMenuContent.Properties.DisplayValueChecked = resources.GetString("checkEditHideAfterMenuContent.Properties.DisplayValueChecked");
			this.checkEditHideAfterMenuContent.Properties.DisplayValueGrayed = resources.GetString("checkEditHideAfterMenuContent.Properties.DisplayValueGrayed");
			this.checkEditHideAfterMenuContent.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideAfterMenuContent.Properties.DisplayValueUnchecked");
			// 
			// checkEditHideBeforeMenuContent
			// 
			resources.ApplyResources(this.checkEditHideBeforeMenuContent, "checkEditHideBeforeMenuContent");
			this.checkEditHideBeforeMenuContent.Name = "checkEditHideBeforeMenuContent";
			this.checkEditHideBeforeMenuContent.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditHideBeforeMenuContent.Properties.AccessibleDescription")));
			this.checkEditHideBeforeMenuContent.Properties.AccessibleName = ((string)(resources.GetObject("checkEditHideBeforeMenuContent.Properties.AccessibleName")));
			this.checkEditHideBeforeMenuContent.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHideBeforeMenuContent.Properties.AutoHeight")));
			this.checkEditHideBeforeMenuContent.Properties.Caption = resources.GetString("checkEditHideBeforeMenuContent.Properties.Caption");
			this.checkEditHideBeforeMenuContent.Properties.DisplayValueChecked = resources.GetString("checkEditHideBeforeMenuContent.Properties.DisplayValueChecked");
			this.checkEditHideBeforeMenuContent.Properties.DisplayValueGrayed = resources.GetString("checkEditHideBeforeMenuContent.Properties.DisplayValueGrayed");
			this.checkEditHideBeforeMenuContent.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideBeforeMenuContent.Properties.DisplayValueUnchecked");
			// 
			// lookUpEditContentType
			// 
			resources.ApplyResources(this.lookUpEditContentType, "lookUpEditContentType");
			this.lookUpEditContentType.Name = "lookUpEditContentType";
			this.lookUpEditContentType.Properties.AccessibleDescription = ((string)(resources.GetObject("lookUpEditContentType.Properties.AccessibleDescription")));
			this.lookUpEditContentType.Properties.AccessibleName = ((string)(resources.GetObject("lookUpEditContentType.Properties.AccessibleName")));
			this.lookUpEditContentType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditContentType.Properties.Appearance.Font")));
			this.lookUpEditContentType.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lookUpEditContentType.Properties.Appearance.GradientMode")));
			this.lookUpEditContentType.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lookUpEditContentType.Properties.Appearance.Image")));
			this.lookUpEditContentType.Properties.Appearance.Options.UseFont = true;
			this.lookUpEditContentType.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpEditContentType.Properties.AutoHeight")));
			this.lookUpEditContentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditContentType.Properties.Buttons"))))});
			this.lookUpEditContentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditContentType.Properties.Columns"), resources.GetString("lookUpEditContentType.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditContentType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditContentType.Properties.Columns3"))), resources.GetString("lookUpEditContentType.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditContentType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditContentType.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditContentType.Properties.Columns7"), resources.GetString("lookUpEditContentType.Properties.Columns8"), ((int)(resources.GetObject("lookUpEditContentType.Properties.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditContentType.Properties.Columns10"))), resources.GetString("lookUpEditContentType.Properties.Columns11"), ((bool)(resources.GetObject("lookUpEditContentType.Properties.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditContentType.Properties.Columns13"))))});
			this.lookUpEditContentType.Properties.DataSource = this.bindingSourceContentType;
			this.lookUpEditContentType.Properties.DisplayMember = "ContentName";
			this.lookUpEditContentType.Properties.NullText = resources.GetString("lookUpEditContentType.Properties.NullText");
			this.lookUpEditContentType.Properties.NullValuePrompt = resources.GetString("lookUpEditContentType.Properties.NullValuePrompt");
			this.lookUpEditContentType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("lookUpEditContentType.Properties.NullValuePromptShowForEmptyValue")));
			this.lookUpEditContentType.Properties.ValueMember = "ContentValue";
			this.lookUpEditContentType.EditValueChanged += new System.EventHandler(this.lookUpEditContentType_EditValueChanged);
			// 
			// bindingSourceContentType
			// 
			this.bindingSourceContentType.AllowNew = true;
			this.bindingSourceContentType.DataSource = typeof(WelcomePageContentTypeObject);
			// 
			// label55
			// 
			resources.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			// 
			// label56
			// 
			resources.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			// 
			// xtraTabPageCustomHeader
			// 
			resources.ApplyResources(this.xtraTabPageCustomHeader, "xtraTabPageCustomHeader");
			this.xtraTabPageCustomHeader.Controls.Add(this.txtCustomHeader);
			this.xtraTabPageCustomHeader.Controls.Add(this.label59);
			this.xtraTabPageCustomHeader.Controls.Add(this.label60);
			this.xtraTabPageCustomHeader.Name = "xtraTabPageCustomHeader";
			// 
			// txtCustomHeader
			// 
			resources.ApplyResources(this.txtCustomHeader, "txtCustomHeader");
			this.txtCustomHeader.Name = "txtCustomHeader";
			this.txtCustomHeader.Properties.AccessibleDescription = ((string)(resources.GetObject("txtCustomHeader.Properties.AccessibleDescription")));
			this.txtCustomHeader.Properties.AccessibleName = ((string)(resources.GetObject("txtCustomHeader.Properties.AccessibleName")));
			this.txtCustomHeader.Properties.NullValuePrompt = resources.GetString("txtCustomHeader.Properties.NullValuePrompt");
			this.txtCustomHeader.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCustomHeader.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label59
			// 
			resources.ApplyResources(this.label59, "label59");
			this.label59.Name = "label59";
			// 
			// label60
			// 
			resources.ApplyResources(this.label60, "label60");
			this.label60.Name = "label60";
			// 
			// xtraTabPageBeforeHTMLTag
			// 
			resources.ApplyResources(this.xtraTabPageBeforeHTMLTag, "xtraTabPageBeforeHTMLTag");
			this.xtraTabPageBeforeHTMLTag.Controls.Add(this.txtBeforeHeaderTag);
			this.xtraTabPageBeforeHTMLTag.Controls.Add(this.label61);
			this.xtraTabPageBeforeHTMLTag.Controls.Add(this.label62);
			this.xtraTabPageBeforeHTMLTag.Name = "xtraTabPageBeforeHTMLTag";
			// 
			// txtBeforeHeaderTag
			// 
			resources.ApplyResources(this.txtBeforeHeaderTag, "txtBeforeHeaderTag");
			this.txtBeforeHeaderTag.Name = "txtBeforeHeaderTag";
			this.txtBeforeHeaderTag.Properties.AccessibleDescription = ((string)(resources.GetObject("txtBeforeHeaderTag.Properties.AccessibleDescription")));
			this.txtBeforeHeaderTag.Properties.AccessibleName = ((string)(resources.GetObject("txtBeforeHeaderTag.Properties.AccessibleName")));
			this.txtBeforeHeaderTag.Properties.NullValuePrompt = resources.GetString("txtBeforeHeaderTag.Properties.NullValuePrompt");
			this.txtBeforeHeaderTag.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBeforeHeaderTag.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label61
			// 
			resources.ApplyResources(this.label61, "label61");
			this.label61.Name = "label61";
			// 
			// label62
			// 
			resources.ApplyResources(this.label62, "label62");
			this.label62.Name = "label62";
			// 
			// xtraTabPage2
			// 
			resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
			this.xtraTabPage2.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPage2.Appearance.PageClient.BackColor")));
			this.xtraTabPage2.Appearance.PageClient.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("xtraTabPage2.Appearance.PageClient.GradientMode")));
			this.xtraTabPage2.Appearance.PageClient.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage2.Appearance.PageClient.Image")));
			this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPage2.Controls.Add(this.checkEditShowSocialbar);
			this.xtraTabPage2.Controls.Add(this.panelControl1);
			this.xtraTabPage2.Controls.Add(this.panelControl2);
			this.xtraTabPage2.Name = "xtraTabPage2";
			// 
			// checkEditShowSocialbar
			// 
			resources.ApplyResources(this.checkEditShowSocialbar, "checkEditShowSocialbar");
			this.checkEditShowSocialbar.Name = "checkEditShowSocialbar";
			this.checkEditShowSocialbar.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditShowSocialbar.Properties.AccessibleDescription")));
			this.checkEditShowSocialbar.Properties.AccessibleName = ((string)(resources.GetObject("checkEditShowSocialbar.Properties.AccessibleName")));
			this.checkEditShowSocialbar.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("checkEditShowSocialbar.Properties.Appearance.BackColor")));
			this.checkEditShowSocialbar.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditShowSocialbar.Properties.Appearance.Font")));
			this.checkEditShowSocialbar.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEditShowSocialbar.Properties.Appearance.GradientMode")));
			this.checkEditShowSocialbar.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEditShowSocialbar.Properties.Appearance.Image")));
			this.checkEditShowSocialbar.Properties.Appearance.Options.UseBackColor = true;
			this.checkEditShowSocialbar.Properties.Appearance.Options.UseFont = true;
			this.checkEditShowSocialbar.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowSocialbar.Properties.AutoHeight")));
			this.checkEditShowSocialbar.Properties.Caption = resources.GetString("checkEditShowSocialbar.Properties.Caption");
			this.checkEditShowSocialbar.Properties.DisplayValueChecked = resources.GetString("checkEditShowSocialbar.Properties.DisplayValueChecked");
			this.checkEditShowSocialbar.Properties.DisplayValueGrayed = resources.GetString("checkEditShowSocialbar.Properties.DisplayValueGrayed");
			this.checkEditShowSocialbar.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowSocialbar.Properties.DisplayValueUnchecked");
			this.checkEditShowSocialbar.CheckedChanged += new System.EventHandler(this.checkEditShowSocialbar_CheckedChanged);
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
			this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
			this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Controls.Add(this.label54);
			this.panelControl1.Controls.Add(this.txtLinkedin);
			this.panelControl1.Controls.Add(this.checkEditLinkedin);
			this.panelControl1.Controls.Add(this.txtAddress);
			this.panelControl1.Controls.Add(this.checkEditAddress);
			this.panelControl1.Controls.Add(this.label23);
			this.panelControl1.Controls.Add(this.label19);
			this.panelControl1.Controls.Add(this.label18);
			this.panelControl1.Controls.Add(this.label14);
			this.panelControl1.Controls.Add(this.checkEditUseCustomBGImage);
			this.panelControl1.Controls.Add(this.label24);
			this.panelControl1.Controls.Add(this.txtBGImage);
			this.panelControl1.Controls.Add(this.label7);
			this.panelControl1.Controls.Add(this.colorEditBG);
			this.panelControl1.Controls.Add(this.txtBGHtmlColor);
			this.panelControl1.Controls.Add(this.label16);
			this.panelControl1.Controls.Add(this.txtGooglePlus);
			this.panelControl1.Controls.Add(this.label8);
			this.panelControl1.Controls.Add(this.txtSocialBarHeadeline);
			this.panelControl1.Controls.Add(this.txtFacebook);
			this.panelControl1.Controls.Add(this.txtTwiter);
			this.panelControl1.Controls.Add(this.checkEditTwitter);
			this.panelControl1.Controls.Add(this.checkEditFacebook);
			this.panelControl1.Controls.Add(this.checkEditPhone);
			this.panelControl1.Controls.Add(this.checkEditEmail);
			this.panelControl1.Controls.Add(this.txtPhone);
			this.panelControl1.Controls.Add(this.txtEmail);
			this.panelControl1.Controls.Add(this.checkEditGooglePlus);
			this.panelControl1.Controls.Add(this.checkEditShowSocialText);
			this.panelControl1.Controls.Add(this.label17);
			this.panelControl1.Controls.Add(this.label22);
			this.panelControl1.Name = "panelControl1";
			// 
			// label54
			// 
			resources.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			// 
			// txtLinkedin
			// 
			resources.ApplyResources(this.txtLinkedin, "txtLinkedin");
			this.txtLinkedin.Name = "txtLinkedin";
			this.txtLinkedin.Properties.AccessibleDescription = ((string)(resources.GetObject("txtLinkedin.Properties.AccessibleDescription")));
			this.txtLinkedin.Properties.AccessibleName = ((string)(resources.GetObject("txtLinkedin.Properties.AccessibleName")));
			this.txtLinkedin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtLinkedin.Properties.Appearance.Font")));
			this.txtLinkedin.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtLinkedin.Properties.Appearance.GradientMode")));
			this.txtLinkedin.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtLinkedin.Properties.Appearance.Image")));
			this.txtLinkedin.Properties.Appearance.Options.UseFont = true;
			this.txtLinkedin.Properties.AutoHeight = ((bool)(resources.GetObject("txtLinkedin.Properties.AutoHeight")));
			this.txtLinkedin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtLinkedin.Properties.Mask.AutoComplete")));
			this.txtLinkedin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtLinkedin.Properties.Mask.BeepOnError")));
			this.txtLinkedin.Properties.Mask.EditMask = resources.GetString("txtLinkedin.Properties.Mask.EditMask");
			this.txtLinkedin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtLinkedin.Properties.Mask.IgnoreMaskBlank")));
			this.txtLinkedin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtLinkedin.Properties.Mask.MaskType")));
			this.txtLinkedin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtLinkedin.Properties.Mask.PlaceHolder")));
			this.txtLinkedin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtLinkedin.Properties.Mask.SaveLiteral")));
			this.txtLinkedin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtLinkedin.Properties.Mask.ShowPlaceHolders")));
			this.txtLinkedin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtLinkedin.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtLinkedin.Properties.NullText = resources.GetString("txtLinkedin.Properties.NullText");
			this.txtLinkedin.Properties.NullValuePrompt = resources.GetString("txtLinkedin.Properties.NullValuePrompt");
			this.txtLinkedin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtLinkedin.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditLinkedin
			// 
			resources.ApplyResources(this.checkEditLinkedin, "checkEditLinkedin");
			this.checkEditLinkedin.Name = "checkEditLinkedin";
			this.checkEditLinkedin.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditLinkedin.Properties.AccessibleDescription")));
			this.checkEditLinkedin.Properties.AccessibleName = ((string)(resources.GetObject("checkEditLinkedin.Properties.AccessibleName")));
			this.checkEditLinkedin.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditLinkedin.Properties.AutoHeight")));
			this.checkEditLinkedin.Properties.Caption = resources.GetString("checkEditLinkedin.Properties.Caption");
			this.checkEditLinkedin.Properties.DisplayValueChecked = resources.GetString("checkEditLinkedin.Properties.DisplayValueChecked");
			this.checkEditLinkedin.Properties.DisplayValueGrayed = resources.GetString("checkEditLinkedin.Properties.DisplayValueGrayed");
			this.checkEditLinkedin.Properties.DisplayValueUnchecked = resources.GetString("checkEditLinkedin.Properties.DisplayValueUnchecked");
			// 
			// txtAddress
			// 
			resources.ApplyResources(this.txtAddress, "txtAddress");
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Properties.AccessibleDescription = ((string)(resources.GetObject("txtAddress.Properties.AccessibleDescription")));
			this.txtAddress.Properties.AccessibleName = ((string)(resources.GetObject("txtAddress.Properties.AccessibleName")));
			this.txtAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAddress.Properties.Appearance.Font")));
			this.txtAddress.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtAddress.Properties.Appearance.GradientMode")));
			this.txtAddress.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtAddress.Properties.Appearance.Image")));
			this.txtAddress.Properties.Appearance.Options.UseFont = true;
			this.txtAddress.Properties.AutoHeight = ((bool)(resources.GetObject("txtAddress.Properties.AutoHeight")));
			this.txtAddress.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAddress.Properties.Mask.AutoComplete")));
			this.txtAddress.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAddress.Properties.Mask.BeepOnError")));
			this.txtAddress.Properties.Mask.EditMask = resources.GetString("txtAddress.Properties.Mask.EditMask");
			this.txtAddress.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAddress.Properties.Mask.IgnoreMaskBlank")));
			this.txtAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAddress.Properties.Mask.MaskType")));
			this.txtAddress.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAddress.Properties.Mask.PlaceHolder")));
			this.txtAddress.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAddress.Properties.Mask.SaveLiteral")));
			this.txtAddress.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAddress.Properties.Mask.ShowPlaceHolders")));
			this.txtAddress.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAddress.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtAddress.Properties.NullValuePrompt = resources.GetString("txtAddress.Properties.NullValuePrompt");
			this.txtAddress.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAddress.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditAddress
			// 
			resources.ApplyResources(this.checkEditAddress, "checkEditAddress");
			this.checkEditAddress.Name = "checkEditAddress";
			this.checkEditAddress.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditAddress.Properties.AccessibleDescription")));
			this.checkEditAddress.Properties.AccessibleName = ((string)(resources.GetObject("checkEditAddress.Properties.AccessibleName")));
			this.checkEditAddress.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAddress.Properties.AutoHeight")));
			this.checkEditAddress.Properties.Caption = resources.GetString("checkEditAddress.Properties.Caption");
			this.checkEditAddress.Properties.DisplayValueChecked = resources.GetString("checkEditAddress.Properties.DisplayValueChecked");
			this.checkEditAddress.Properties.DisplayValueGrayed = resources.GetString("checkEditAddress.Properties.DisplayValueGrayed");
			this.checkEditAddress.Properties.DisplayValueUnchecked = resources.GetString("checkEditAddress.Properties.DisplayValueUnchecked");
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// checkEditUseCustomBGImage
			// 
			resources.ApplyResources(this.checkEditUseCustomBGImage, "checkEditUseCustomBGImage");
			this.checkEditUseCustomBGImage.Name = "checkEditUseCustomBGImage";
			this.checkEditUseCustomBGImage.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditUseCustomBGImage.Properties.AccessibleDescription")));
			this.checkEditUseCustomBGImage.Properties.AccessibleName = ((string)(resources.GetObject("checkEditUseCustomBGImage.Properties.AccessibleName")));
			this.checkEditUseCustomBGImage.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUseCustomBGImage.Properties.AutoHeight")));
			this.checkEditUseCustomBGImage.Properties.Caption = resources.GetString("checkEditUseCustomBGImage.Properties.Caption");
			this.checkEditUseCustomBGImage.Properties.DisplayValueChecked = resources.GetString("checkEditUseCustomBGImage.Properties.DisplayValueChecked");
			this.checkEditUseCustomBGImage.Properties.DisplayValueGrayed = resources.GetString("checkEditUseCustomBGImage.Properties.DisplayValueGrayed");
			this.checkEditUseCustomBGImage.Properties.DisplayValueUnchecked = resources.GetString("checkEditUseCustomBGImage.Properties.DisplayValueUnchecked");
			this.checkEditUseCustomBGImage.CheckedChanged += new System.EventHandler(this.checkEditUseCustomBGImage_CheckedChanged);
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// txtBGImage
			// 
			resources.ApplyResources(this.txtBGImage, "txtBGImage");
			this.txtBGImage.Name = "txtBGImage";
			this.txtBGImage.Properties.AccessibleDescription = ((string)(resources.GetObject("txtBGImage.Properties.AccessibleDescription")));
			this.txtBGImage.Properties.AccessibleName = ((string)(resources.GetObject("txtBGImage.Properties.AccessibleName")));
			this.txtBGImage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBGImage.Properties.Appearance.Font")));
			this.txtBGImage.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtBGImage.Properties.Appearance.GradientMode")));
			this.txtBGImage.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtBGImage.Properties.Appearance.Image")));
			this.txtBGImage.Properties.Appearance.Options.UseFont = true;
			this.txtBGImage.Properties.AutoHeight = ((bool)(resources.GetObject("txtBGImage.Properties.AutoHeight")));
			this.txtBGImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtBGImage.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBGImage.Properties.Mask.AutoComplete")));
			this.txtBGImage.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBGImage.Properties.Mask.BeepOnError")));
			this.txtBGImage.Properties.Mask.EditMask = resources.GetString("txtBGImage.Properties.Mask.EditMask");
			this.txtBGImage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBGImage.Properties.Mask.IgnoreMaskBlank")));
			this.txtBGImage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBGImage.Properties.Mask.MaskType")));
			this.txtBGImage.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBGImage.Properties.Mask.PlaceHolder")));
			this.txtBGImage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBGImage.Properties.Mask.SaveLiteral")));
			this.txtBGImage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBGImage.Properties.Mask.ShowPlaceHolders")));
			this.txtBGImage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBGImage.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtBGImage.Properties.NullValuePrompt = resources.GetString("txtBGImage.Properties.NullValuePrompt");
			this.txtBGImage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBGImage.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// colorEditBG
			// 
			resources.ApplyResources(this.colorEditBG, "colorEditBG");
			this.colorEditBG.Name = "colorEditBG";
			this.colorEditBG.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEditBG.Properties.AccessibleDescription")));
			this.colorEditBG.Properties.AccessibleName = ((string)(resources.GetObject("colorEditBG.Properties.AccessibleName")));
			this.colorEditBG.Properties.AutoHeight = ((bool)(resources.GetObject("colorEditBG.Properties.AutoHeight")));
			this.colorEditBG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditBG.Properties.Buttons"))))});
			this.colorEditBG.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEditBG.Properties.Mask.AutoComplete")));
			this.colorEditBG.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEditBG.Properties.Mask.BeepOnError")));
			this.colorEditBG.Properties.Mask.EditMask = resources.GetString("colorEditBG.Properties.Mask.EditMask");
			this.colorEditBG.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEditBG.Properties.Mask.IgnoreMaskBlank")));
			this.colorEditBG.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEditBG.Properties.Mask.MaskType")));
			this.colorEditBG.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEditBG.Properties.Mask.PlaceHolder")));
			this.colorEditBG.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEditBG.Properties.Mask.SaveLiteral")));
			this.colorEditBG.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEditBG.Properties.Mask.ShowPlaceHolders")));
			this.colorEditBG.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEditBG.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEditBG.Properties.NullValuePrompt = resources.GetString("colorEditBG.Properties.NullValuePrompt");
			this.colorEditBG.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("colorEditBG.Properties.NullValuePromptShowForEmptyValue")));
			this.colorEditBG.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.colorEditBG_ButtonClick);
			// 
			// txtBGHtmlColor
			// 
			resources.ApplyResources(this.txtBGHtmlColor, "txtBGHtmlColor");
			this.txtBGHtmlColor.Name = "txtBGHtmlColor";
			this.txtBGHtmlColor.Properties.AccessibleDescription = ((string)(resources.GetObject("txtBGHtmlColor.Properties.AccessibleDescription")));
			this.txtBGHtmlColor.Properties.AccessibleName = ((string)(resources.GetObject("txtBGHtmlColor.Properties.AccessibleName")));
			this.txtBGHtmlColor.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBGHtmlColor.Properties.Appearance.Font")));
			this.txtBGHtmlColor.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtBGHtmlColor.Properties.Appearance.GradientMode")));
			this.txtBGHtmlColor.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtBGHtmlColor.Properties.Appearance.Image")));
			this.txtBGHtmlColor.Properties.Appearance.Options.UseFont = true;
			this.txtBGHtmlColor.Properties.AutoHeight = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.AutoHeight")));
			this.txtBGHtmlColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtBGHtmlColor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBGHtmlColor.Properties.Mask.AutoComplete")));
			this.txtBGHtmlColor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.Mask.BeepOnError")));
			this.txtBGHtmlColor.Properties.Mask.EditMask = resources.GetString("txtBGHtmlColor.Properties.Mask.EditMask");
			this.txtBGHtmlColor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.Mask.IgnoreMaskBlank")));
			this.txtBGHtmlColor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBGHtmlColor.Properties.Mask.MaskType")));
			this.txtBGHtmlColor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBGHtmlColor.Properties.Mask.PlaceHolder")));
			this.txtBGHtmlColor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.Mask.SaveLiteral")));
			this.txtBGHtmlColor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.Mask.ShowPlaceHolders")));
			this.txtBGHtmlColor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtBGHtmlColor.Properties.NullValuePrompt = resources.GetString("txtBGHtmlColor.Properties.NullValuePrompt");
			this.txtBGHtmlColor.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBGHtmlColor.Properties.NullValuePromptShowForEmptyValue")));
			this.txtBGHtmlColor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBGHtmlColor_ButtonClick);
			this.txtBGHtmlColor.EditValueChanged += new System.EventHandler(this.txtBGHtmlColor_EditValueChanged);
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// txtGooglePlus
			// 
			resources.ApplyResources(this.txtGooglePlus, "txtGooglePlus");
			this.txtGooglePlus.Name = "txtGooglePlus";
			this.txtGooglePlus.Properties.AccessibleDescription = ((string)(resources.GetObject("txtGooglePlus.Properties.AccessibleDescription")));
			this.txtGooglePlus.Properties.AccessibleName = ((string)(resources.GetObject("txtGooglePlus.Properties.AccessibleName")));
			this.txtGooglePlus.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGooglePlus.Properties.Appearance.Font")));
			this.txtGooglePlus.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtGooglePlus.Properties.Appearance.GradientMode")));
			this.txtGooglePlus.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtGooglePlus.Properties.Appearance.Image")));
			this.txtGooglePlus.Properties.Appearance.Options.UseFont = true;
			this.txtGooglePlus.Properties.AutoHeight = ((bool)(resources.GetObject("txtGooglePlus.Properties.AutoHeight")));
			this.txtGooglePlus.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtGooglePlus.Properties.Mask.AutoComplete")));
			this.txtGooglePlus.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtGooglePlus.Properties.Mask.BeepOnError")));
			this.txtGooglePlus.Properties.Mask.EditMask = resources.GetString("txtGooglePlus.Properties.Mask.EditMask");
			this.txtGooglePlus.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtGooglePlus.Properties.Mask.IgnoreMaskBlank")));
			this.txtGooglePlus.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtGooglePlus.Properties.Mask.MaskType")));
			this.txtGooglePlus.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtGooglePlus.Properties.Mask.PlaceHolder")));
			this.txtGooglePlus.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtGooglePlus.Properties.Mask.SaveLiteral")));
			this.txtGooglePlus.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtGooglePlus.Properties.Mask.ShowPlaceHolders")));
			this.txtGooglePlus.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtGooglePlus.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtGooglePlus.Properties.NullValuePrompt = resources.GetString("txtGooglePlus.Properties.NullValuePrompt");
			this.txtGooglePlus.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtGooglePlus.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// txtSocialBarHeadeline
			// 
			resources.ApplyResources(this.txtSocialBarHeadeline, "txtSocialBarHeadeline");
			this.txtSocialBarHeadeline.Name = "txtSocialBarHeadeline";
			this.txtSocialBarHeadeline.Properties.AccessibleDescription = ((string)(resources.GetObject("txtSocialBarHeadeline.Properties.AccessibleDescription")));
			this.txtSocialBarHeadeline.Properties.AccessibleName = ((string)(resources.GetObject("txtSocialBarHeadeline.Properties.AccessibleName")));
			this.txtSocialBarHeadeline.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSocialBarHeadeline.Properties.Appearance.Font")));
			this.txtSocialBarHeadeline.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSocialBarHeadeline.Properties.Appearance.GradientMode")));
			this.txtSocialBarHeadeline.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSocialBarHeadeline.Properties.Appearance.Image")));
			this.txtSocialBarHeadeline.Properties.Appearance.Options.UseFont = true;
			this.txtSocialBarHeadeline.Properties.AutoHeight = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.AutoHeight")));
			this.txtSocialBarHeadeline.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.AutoComplete")));
			this.txtSocialBarHeadeline.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.BeepOnError")));
			this.txtSocialBarHeadeline.Properties.Mask.EditMask = resources.GetString("txtSocialBarHeadeline.Properties.Mask.EditMask");
			this.txtSocialBarHeadeline.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.IgnoreMaskBlank")));
			this.txtSocialBarHeadeline.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.MaskType")));
			this.txtSocialBarHeadeline.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.PlaceHolder")));
			this.txtSocialBarHeadeline.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.SaveLiteral")));
			this.txtSocialBarHeadeline.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.ShowPlaceHolders")));
			this.txtSocialBarHeadeline.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtSocialBarHeadeline.Properties.NullValuePrompt = resources.GetString("txtSocialBarHeadeline.Properties.NullValuePrompt");
			this.txtSocialBarHeadeline.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSocialBarHeadeline.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// txtFacebook
			// 
			resources.ApplyResources(this.txtFacebook, "txtFacebook");
			this.txtFacebook.Name = "txtFacebook";
			this.txtFacebook.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFacebook.Properties.AccessibleDescription")));
			this.txtFacebook.Properties.AccessibleName = ((string)(resources.GetObject("txtFacebook.Properties.AccessibleName")));
			this.txtFacebook.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFacebook.Properties.Appearance.Font")));
			this.txtFacebook.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtFacebook.Properties.Appearance.GradientMode")));
			this.txtFacebook.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtFacebook.Properties.Appearance.Image")));
			this.txtFacebook.Properties.Appearance.Options.UseFont = true;
			this.txtFacebook.Properties.AutoHeight = ((bool)(resources.GetObject("txtFacebook.Properties.AutoHeight")));
			this.txtFacebook.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFacebook.Properties.Mask.AutoComplete")));
			this.txtFacebook.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFacebook.Properties.Mask.BeepOnError")));
			this.txtFacebook.Properties.Mask.EditMask = resources.GetString("txtFacebook.Properties.Mask.EditMask");
			this.txtFacebook.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFacebook.Properties.Mask.IgnoreMaskBlank")));
			this.txtFacebook.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFacebook.Properties.Mask.MaskType")));
			this.txtFacebook.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFacebook.Properties.Mask.PlaceHolder")));
			this.txtFacebook.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFacebook.Properties.Mask.SaveLiteral")));
			this.txtFacebook.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFacebook.Properties.Mask.ShowPlaceHolders")));
			this.txtFacebook.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFacebook.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFacebook.Properties.NullValuePrompt = resources.GetString("txtFacebook.Properties.NullValuePrompt");
			this.txtFacebook.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFacebook.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// txtTwiter
			// 
			resources.ApplyResources(this.txtTwiter, "txtTwiter");
			this.txtTwiter.Name = "txtTwiter";
			this.txtTwiter.Properties.AccessibleDescription = ((string)(resources.GetObject("txtTwiter.Properties.AccessibleDescription")));
			this.txtTwiter.Properties.AccessibleName = ((string)(resources.GetObject("txtTwiter.Properties.AccessibleName")));
			this.txtTwiter.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTwiter.Properties.Appearance.Font")));
			this.txtTwiter.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtTwiter.Properties.Appearance.GradientMode")));
			this.txtTwiter.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtTwiter.Properties.Appearance.Image")));
			this.txtTwiter.Properties.Appearance.Options.UseFont = true;
			this.txtTwiter.Properties.AutoHeight = ((bool)(resources.GetObject("txtTwiter.Properties.AutoHeight")));
			this.txtTwiter.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtTwiter.Properties.Mask.AutoComplete")));
			this.txtTwiter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtTwiter.Properties.Mask.BeepOnError")));
			this.txtTwiter.Properties.Mask.EditMask = resources.GetString("txtTwiter.Properties.Mask.EditMask");
			this.txtTwiter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtTwiter.Properties.Mask.IgnoreMaskBlank")));
			this.txtTwiter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtTwiter.Properties.Mask.MaskType")));
			this.txtTwiter.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtTwiter.Properties.Mask.PlaceHolder")));
			this.txtTwiter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtTwiter.Properties.Mask.SaveLiteral")));
			this.txtTwiter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTwiter.Properties.Mask.ShowPlaceHolders")));
			this.txtTwiter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtTwiter.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtTwiter.Properties.NullText = resources.GetString("txtTwiter.Properties.NullText");
			this.txtTwiter.Properties.NullValuePrompt = resources.GetString("txtTwiter.Properties.NullValuePrompt");
			this.txtTwiter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtTwiter.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditTwitter
			// 
			resources.ApplyResources(this.checkEditTwitter, "checkEditTwitter");
			this.checkEditTwitter.Name = "checkEditTwitter";
			this.checkEditTwitter.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditTwitter.Properties.AccessibleDescription")));
			this.checkEditTwitter.Properties.AccessibleName = ((string)(resources.GetObject("checkEditTwitter.Properties.AccessibleName")));
			this.checkEditTwitter.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTwitter.Properties.AutoHeight")));
			this.checkEditTwitter.Properties.Caption = resources.GetString("checkEditTwitter.Properties.Caption");
			this.checkEditTwitter.Properties.DisplayValueChecked = resources.GetString("checkEditTwitter.Properties.DisplayValueChecked");
			this.checkEditTwitter.Properties.DisplayValueGrayed = resources.GetString("checkEditTwitter.Properties.DisplayValueGrayed");
			this.checkEditTwitter.Properties.DisplayValueUnchecked = resources.GetString("checkEditTwitter.Properties.DisplayValueUnchecked");
			// 
			// checkEditFacebook
			// 
			resources.ApplyResources(this.checkEditFacebook, "checkEditFacebook");
			this.checkEditFacebook.Name = "checkEditFacebook";
			this.checkEditFacebook.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditFacebook.Properties.AccessibleDescription")));
			this.checkEditFacebook.Properties.AccessibleName = ((string)(resources.GetObject("checkEditFacebook.Properties.AccessibleName")));
			this.checkEditFacebook.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditFacebook.Properties.AutoHeight")));
			this.checkEditFacebook.Properties.Caption = resources.GetString("checkEditFacebook.Properties.Caption");
			this.checkEditFacebook.Properties.DisplayValueChecked = resources.GetString("checkEditFacebook.Properties.DisplayValueChecked");
			this.checkEditFacebook.Properties.DisplayValueGrayed = resources.GetString("checkEditFacebook.Properties.DisplayValueGrayed");
			this.checkEditFacebook.Properties.DisplayValueUnchecked = resources.GetString("checkEditFacebook.Properties.DisplayValueUnchecked");
			// 
			// checkEditPhone
			// 
			resources.ApplyResources(this.checkEditPhone, "checkEditPhone");
			this.checkEditPhone.Name = "checkEditPhone";
			this.checkEditPhone.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditPhone.Properties.AccessibleDescription")));
			this.checkEditPhone.Properties.AccessibleName = ((string)(resources.GetObject("checkEditPhone.Properties.AccessibleName")));
			this.checkEditPhone.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditPhone.Properties.AutoHeight")));
			this.checkEditPhone.Properties.Caption = resources.GetString("checkEditPhone.Properties.Caption");
			this.checkEditPhone.Properties.DisplayValueChecked = resources.GetString("checkEditPhone.Properties.DisplayValueChecked");
			this.checkEditPhone.Properties.DisplayValueGrayed = resources.GetString("checkEditPhone.Properties.DisplayValueGrayed");
			this.checkEditPhone.Properties.DisplayValueUnchecked = resources.GetString("checkEditPhone.Properties.DisplayValueUnchecked");
			// 
			// checkEditEmail
			// 
			resources.ApplyResources(this.checkEditEmail, "checkEditEmail");
			this.checkEditEmail.Name = "checkEditEmail";
			this.checkEditEmail.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditEmail.Properties.AccessibleDescription")));
			this.checkEditEmail.Properties.AccessibleName = ((string)(resources.GetObject("checkEditEmail.Properties.AccessibleName")));
			this.checkEditEmail.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEmail.Properties.AutoHeight")));
			this.checkEditEmail.Properties.Caption = resources.GetString("checkEditEmail.Properties.Caption");
			this.checkEditEmail.Properties.DisplayValueChecked = resources.GetString("checkEditEmail.Properties.DisplayValueChecked");
			this.checkEditEmail.Properties.DisplayValueGrayed = resources.GetString("checkEditEmail.Properties.DisplayValueGrayed");
			this.checkEditEmail.Properties.DisplayValueUnchecked = resources.GetString("checkEditEmail.Properties.DisplayValueUnchecked");
			// 
			// txtPhone
			// 
			resources.ApplyResources(this.txtPhone, "txtPhone");
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Properties.AccessibleDescription = ((string)(resources.GetObject("txtPhone.Properties.AccessibleDescription")));
			this.txtPhone.Properties.AccessibleName = ((string)(resources.GetObject("txtPhone.Properties.AccessibleName")));
			this.txtPhone.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPhone.Properties.Appearance.Font")));
			this.txtPhone.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtPhone.Properties.Appearance.GradientMode")));
			this.txtPhone.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtPhone.Properties.Appearance.Image")));
			this.txtPhone.Properties.Appearance.Options.UseFont = true;
			this.txtPhone.Properties.AutoHeight = ((bool)(resources.GetObject("txtPhone.Properties.AutoHeight")));
			this.txtPhone.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPhone.Properties.Mask.AutoComplete")));
			this.txtPhone.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPhone.Properties.Mask.BeepOnError")));
			this.txtPhone.Properties.Mask.EditMask = resources.GetString("txtPhone.Properties.Mask.EditMask");
			this.txtPhone.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPhone.Properties.Mask.IgnoreMaskBlank")));
			this.txtPhone.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPhone.Properties.Mask.MaskType")));
			this.txtPhone.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPhone.Properties.Mask.PlaceHolder")));
			this.txtPhone.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPhone.Properties.Mask.SaveLiteral")));
			this.txtPhone.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPhone.Properties.Mask.ShowPlaceHolders")));
			this.txtPhone.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPhone.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtPhone.Properties.NullValuePrompt = resources.GetString("txtPhone.Properties.NullValuePrompt");
			this.txtPhone.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPhone.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// txtEmail
			// 
			resources.ApplyResources(this.txtEmail, "txtEmail");
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Properties.AccessibleDescription = ((string)(resources.GetObject("txtEmail.Properties.AccessibleDescription")));
			this.txtEmail.Properties.AccessibleName = ((string)(resources.GetObject("txtEmail.Properties.AccessibleName")));
			this.txtEmail.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEmail.Properties.Appearance.Font")));
			this.txtEmail.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtEmail.Properties.Appearance.GradientMode")));
			this.txtEmail.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtEmail.Properties.Appearance.Image")));
			this.txtEmail.Properties.Appearance.Options.UseFont = true;
			this.txtEmail.Properties.AutoHeight = ((bool)(resources.GetObject("txtEmail.Properties.AutoHeight")));
			this.txtEmail.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtEmail.Properties.Mask.AutoComplete")));
			this.txtEmail.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtEmail.Properties.Mask.BeepOnError")));
			this.txtEmail.Properties.Mask.EditMask = resources.GetString("txtEmail.Properties.Mask.EditMask");
			this.txtEmail.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEmail.Properties.Mask.IgnoreMaskBlank")));
			this.txtEmail.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEmail.Properties.Mask.MaskType")));
			this.txtEmail.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtEmail.Properties.Mask.PlaceHolder")));
			this.txtEmail.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEmail.Properties.Mask.SaveLiteral")));
			this.txtEmail.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEmail.Properties.Mask.ShowPlaceHolders")));
			this.txtEmail.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtEmail.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtEmail.Properties.NullValuePrompt = resources.GetString("txtEmail.Properties.NullValuePrompt");
			this.txtEmail.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtEmail.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditGooglePlus
			// 
			resources.ApplyResources(this.checkEditGooglePlus, "checkEditGooglePlus");
			this.checkEditGooglePlus.Name = "checkEditGooglePlus";
			this.checkEditGooglePlus.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditGooglePlus.Properties.AccessibleDescription")));
			this.checkEditGooglePlus.Properties.AccessibleName = ((string)(resources.GetObject("checkEditGooglePlus.Properties.AccessibleName")));
			this.checkEditGooglePlus.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditGooglePlus.Properties.AutoHeight")));
			this.checkEditGooglePlus.Properties.Caption = resources.GetString("checkEditGooglePlus.Properties.Caption");
			this.checkEditGooglePlus.Properties.DisplayValueChecked = resources.GetString("checkEditGooglePlus.Properties.DisplayValueChecked");
			this.checkEditGooglePlus.Properties.DisplayValueGrayed = resources.GetString("checkEditGooglePlus.Properties.DisplayValueGrayed");
			this.checkEditGooglePlus.Properties.DisplayValueUnchecked = resources.GetString("checkEditGooglePlus.Properties.DisplayValueUnchecked");
			// 
			// checkEditShowSocialText
			// 
			resources.ApplyResources(this.checkEditShowSocialText, "checkEditShowSocialText");
			this.checkEditShowSocialText.Name = "checkEditShowSocialText";
			this.checkEditShowSocialText.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditShowSocialText.Properties.AccessibleDescription")));
			this.checkEditShowSocialText.Properties.AccessibleName = ((string)(resources.GetObject("checkEditShowSocialText.Properties.AccessibleName")));
			this.checkEditShowSocialText.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowSocialText.Properties.AutoHeight")));
			this.checkEditShowSocialText.Properties.Caption = resources.GetString("checkEditShowSocialText.Properties.Caption");
			this.checkEditShowSocialText.Properties.DisplayValueChecked = resources.GetString("checkEditShowSocialText.Properties.DisplayValueChecked");
			this.checkEditShowSocialText.Properties.DisplayValueGrayed = resources.GetString("checkEditShowSocialText.Properties.DisplayValueGrayed");
			this.checkEditShowSocialText.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowSocialText.Properties.DisplayValueUnchecked");
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// panelControl2
			// 
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// xtraTabPage4
			// 
			resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
			this.xtraTabPage4.Controls.Add(this.label46);
			this.xtraTabPage4.Controls.Add(this.label45);
			this.xtraTabPage4.Controls.Add(this.linkLabelQRCOde);
			this.xtraTabPage4.Controls.Add(this.txtQRCode);
			this.xtraTabPage4.Controls.Add(this.label43);
			this.xtraTabPage4.Controls.Add(this.label44);
			this.xtraTabPage4.Controls.Add(this.checkEditQRCodeEnable);
			this.xtraTabPage4.Controls.Add(this.txtGoogleAnalyticsCode);
			this.xtraTabPage4.Controls.Add(this.label41);
			this.xtraTabPage4.Controls.Add(this.label42);
			this.xtraTabPage4.Controls.Add(this.checkEditEnableGoogleAnalytics);
			this.xtraTabPage4.Name = "xtraTabPage4";
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// linkLabelQRCOde
			// 
			resources.ApplyResources(this.linkLabelQRCOde, "linkLabelQRCOde");
			this.linkLabelQRCOde.Name = "linkLabelQRCOde";
			this.linkLabelQRCOde.TabStop = true;
			this.linkLabelQRCOde.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelQRCOde_LinkClicked);
			// 
			// txtQRCode
			// 
			resources.ApplyResources(this.txtQRCode, "txtQRCode");
			this.txtQRCode.Name = "txtQRCode";
			this.txtQRCode.Properties.AccessibleDescription = ((string)(resources.GetObject("txtQRCode.Properties.AccessibleDescription")));
			this.txtQRCode.Properties.AccessibleName = ((string)(resources.GetObject("txtQRCode.Properties.AccessibleName")));
			this.txtQRCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtQRCode.Properties.Appearance.Font")));
			this.txtQRCode.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtQRCode.Properties.Appearance.GradientMode")));
			this.txtQRCode.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtQRCode.Properties.Appearance.Image")));
			this.txtQRCode.Properties.Appearance.Options.UseFont = true;
			this.txtQRCode.Properties.AutoHeight = ((bool)(resources.GetObject("txtQRCode.Properties.AutoHeight")));
			this.txtQRCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtQRCode.Properties.Mask.AutoComplete")));
			this.txtQRCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtQRCode.Properties.Mask.BeepOnError")));
			this.txtQRCode.Properties.Mask.EditMask = resources.GetString("txtQRCode.Properties.Mask.EditMask");
			this.txtQRCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtQRCode.Properties.Mask.IgnoreMaskBlank")));
			this.txtQRCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtQRCode.Properties.Mask.MaskType")));
			this.txtQRCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtQRCode.Properties.Mask.PlaceHolder")));
			this.txtQRCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtQRCode.Properties.Mask.SaveLiteral")));
			this.txtQRCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtQRCode.Properties.Mask.ShowPlaceHolders")));
			this.txtQRCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtQRCode.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtQRCode.Properties.NullValuePrompt = resources.GetString("txtQRCode.Properties.NullValuePrompt");
			this.txtQRCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtQRCode.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			// 
			// label44
			// 
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			// 
			// checkEditQRCodeEnable
			// 
			resources.ApplyResources(this.checkEditQRCodeEnable, "checkEditQRCodeEnable");
			this.checkEditQRCodeEnable.Name = "checkEditQRCodeEnable";
			this.checkEditQRCodeEnable.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditQRCodeEnable.Properties.AccessibleDescription")));
			this.checkEditQRCodeEnable.Properties.AccessibleName = ((string)(resources.GetObject("checkEditQRCodeEnable.Properties.AccessibleName")));
			this.checkEditQRCodeEnable.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditQRCodeEnable.Properties.AutoHeight")));
			this.checkEditQRCodeEnable.Properties.Caption = resources.GetString("checkEditQRCodeEnable.Properties.Caption");
			this.checkEditQRCodeEnable.Properties.DisplayValueChecked = resources.GetString("checkEditQRCodeEnable.Properties.DisplayValueChecked");
			this.checkEditQRCodeEnable.Properties.DisplayValueGrayed = resources.GetString("checkEditQRCodeEnable.Properties.DisplayValueGrayed");
			this.checkEditQRCodeEnable.Properties.DisplayValueUnchecked = resources.GetString("checkEditQRCodeEnable.Properties.DisplayValueUnchecked");
			this.checkEditQRCodeEnable.CheckedChanged += new System.EventHandler(this.checkEditQRCodeEnable_CheckedChanged);
			// 
			// txtGoogleAnalyticsCode
			// 
			resources.ApplyResources(this.txtGoogleAnalyticsCode, "txtGoogleAnalyticsCode");
			this.txtGoogleAnalyticsCode.Name = "txtGoogleAnalyticsCode";
			this.txtGoogleAnalyticsCode.Properties.AccessibleDescription = ((string)(resources.GetObject("txtGoogleAnalyticsCode.Properties.AccessibleDescription")));
			this.txtGoogleAnalyticsCode.Properties.AccessibleName = ((string)(resources.GetObject("txtGoogleAnalyticsCode.Properties.AccessibleName")));
			this.txtGoogleAnalyticsCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Appearance.Font")));
			this.txtGoogleAnalyticsCode.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Appearance.GradientMode")));
			this.txtGoogleAnalyticsCode.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Appearance.Image")));
			this.txtGoogleAnalyticsCode.Properties.Appearance.Options.UseFont = true;
			this.txtGoogleAnalyticsCode.Properties.AutoHeight = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.AutoHeight")));
			this.txtGoogleAnalyticsCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.AutoComplete")));
			this.txtGoogleAnalyticsCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.BeepOnError")));
			this.txtGoogleAnalyticsCode.Properties.Mask.EditMask = resources.GetString("txtGoogleAnalyticsCode.Properties.Mask.EditMask");
			this.txtGoogleAnalyticsCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.IgnoreMaskBlank")));
			this.txtGoogleAnalyticsCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.MaskType")));
			this.txtGoogleAnalyticsCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.PlaceHolder")));
			this.txtGoogleAnalyticsCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.SaveLiteral")));
			this.txtGoogleAnalyticsCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.ShowPlaceHolders")));
			this.txtGoogleAnalyticsCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtGoogleAnalyticsCode.Properties.NullValuePrompt = resources.GetString("txtGoogleAnalyticsCode.Properties.NullValuePrompt");
			this.txtGoogleAnalyticsCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtGoogleAnalyticsCode.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			// 
			// checkEditEnableGoogleAnalytics
			// 
			resources.ApplyResources(this.checkEditEnableGoogleAnalytics, "checkEditEnableGoogleAnalytics");
			this.checkEditEnableGoogleAnalytics.Name = "checkEditEnableGoogleAnalytics";
			this.checkEditEnableGoogleAnalytics.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditEnableGoogleAnalytics.Properties.AccessibleDescription")));
			this.checkEditEnableGoogleAnalytics.Properties.AccessibleName = ((string)(resources.GetObject("checkEditEnableGoogleAnalytics.Properties.AccessibleName")));
			this.checkEditEnableGoogleAnalytics.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEnableGoogleAnalytics.Properties.AutoHeight")));
			this.checkEditEnableGoogleAnalytics.Properties.Caption = resources.GetString("checkEditEnableGoogleAnalytics.Properties.Caption");
			this.checkEditEnableGoogleAnalytics.Properties.DisplayValueChecked = resources.GetString("checkEditEnableGoogleAnalytics.Properties.DisplayValueChecked");
			this.checkEditEnableGoogleAnalytics.Properties.DisplayValueGrayed = resources.GetString("checkEditEnableGoogleAnalytics.Properties.DisplayValueGrayed");
			this.checkEditEnableGoogleAnalytics.Properties.DisplayValueUnchecked = resources.GetString("checkEditEnableGoogleAnalytics.Properties.DisplayValueUnchecked");
			this.checkEditEnableGoogleAnalytics.CheckedChanged += new System.EventHandler(this.checkEditEnableGoogleAnalytics_CheckedChanged);
			// 
			// xtraTabPageSEO
			// 
			resources.ApplyResources(this.xtraTabPageSEO, "xtraTabPageSEO");
			this.xtraTabPageSEO.Controls.Add(this.label53);
			this.xtraTabPageSEO.Controls.Add(this.txtSEODescription);
			this.xtraTabPageSEO.Controls.Add(this.txtSEOKeyword);
			this.xtraTabPageSEO.Controls.Add(this.label47);
			this.xtraTabPageSEO.Controls.Add(this.label48);
			this.xtraTabPageSEO.Controls.Add(this.label49);
			this.xtraTabPageSEO.Controls.Add(this.label50);
			this.xtraTabPageSEO.Name = "xtraTabPageSEO";
			// 
			// label53
			// 
			resources.ApplyResources(this.label53, "label53");
			this.label53.Name = "label53";
			// 
			// txtSEODescription
			// 
			resources.ApplyResources(this.txtSEODescription, "txtSEODescription");
			this.txtSEODescription.Name = "txtSEODescription";
			this.txtSEODescription.Properties.AccessibleDescription = ((string)(resources.GetObject("txtSEODescription.Properties.AccessibleDescription")));
			this.txtSEODescription.Properties.AccessibleName = ((string)(resources.GetObject("txtSEODescription.Properties.AccessibleName")));
			this.txtSEODescription.Properties.NullValuePrompt = resources.GetString("txtSEODescription.Properties.NullValuePrompt");
			this.txtSEODescription.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSEODescription.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// txtSEOKeyword
			// 
			resources.ApplyResources(this.txtSEOKeyword, "txtSEOKeyword");
			this.txtSEOKeyword.Name = "txtSEOKeyword";
			this.txtSEOKeyword.Properties.AccessibleDescription = ((string)(resources.GetObject("txtSEOKeyword.Properties.AccessibleDescription")));
			this.txtSEOKeyword.Properties.AccessibleName = ((string)(resources.GetObject("txtSEOKeyword.Properties.AccessibleName")));
			this.txtSEOKeyword.Properties.NullValuePrompt = resources.GetString("txtSEOKeyword.Properties.NullValuePrompt");
			this.txtSEOKeyword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSEOKeyword.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// label49
			// 
			resources.ApplyResources(this.label49, "label49");
			this.label49.Name = "label49";
			// 
			// label50
			// 
			resources.ApplyResources(this.label50, "label50");
			this.label50.Name = "label50";
			// 
			// xtraTabPage3
			// 
			resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
			this.xtraTabPage3.Controls.Add(this.btnFTPBrowse);
			this.xtraTabPage3.Controls.Add(this.btnTestFTP);
			this.xtraTabPage3.Controls.Add(this.txtFTPRoot);
			this.xtraTabPage3.Controls.Add(this.label38);
			this.xtraTabPage3.Controls.Add(this.label37);
			this.xtraTabPage3.Controls.Add(this.txtFTPPort);
			this.xtraTabPage3.Controls.Add(this.txtFTPPassword);
			this.xtraTabPage3.Controls.Add(this.label36);
			this.xtraTabPage3.Controls.Add(this.label35);
			this.xtraTabPage3.Controls.Add(this.txtFTPUsername);
			this.xtraTabPage3.Controls.Add(this.txtFtpAddres);
			this.xtraTabPage3.Controls.Add(this.label34);
			this.xtraTabPage3.Controls.Add(this.label33);
			this.xtraTabPage3.Controls.Add(this.comboBoxEdit1);
			this.xtraTabPage3.Name = "xtraTabPage3";
			// 
			// btnFTPBrowse
			// 
			resources.ApplyResources(this.btnFTPBrowse, "btnFTPBrowse");
			this.btnFTPBrowse.Name = "btnFTPBrowse";
			this.btnFTPBrowse.Click += new System.EventHandler(this.btnFTPBrowse_Click);
			// 
			// btnTestFTP
			// 
			resources.ApplyResources(this.btnTestFTP, "btnTestFTP");
			this.btnTestFTP.Name = "btnTestFTP";
			this.btnTestFTP.Click += new System.EventHandler(this.btnTestFTP_Click);
			// 
			// txtFTPRoot
			// 
			resources.ApplyResources(this.txtFTPRoot, "txtFTPRoot");
			this.txtFTPRoot.Name = "txtFTPRoot";
			this.txtFTPRoot.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFTPRoot.Properties.AccessibleDescription")));
			this.txtFTPRoot.Properties.AccessibleName = ((string)(resources.GetObject("txtFTPRoot.Properties.AccessibleName")));
			this.txtFTPRoot.Properties.AutoHeight = ((bool)(resources.GetObject("txtFTPRoot.Properties.AutoHeight")));
			this.txtFTPRoot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFTPRoot.Properties.Mask.AutoComplete")));
			this.txtFTPRoot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFTPRoot.Properties.Mask.BeepOnError")));
			this.txtFTPRoot.Properties.Mask.EditMask = resources.GetString("txtFTPRoot.Properties.Mask.EditMask");
			this.txtFTPRoot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFTPRoot.Properties.Mask.IgnoreMaskBlank")));
			this.txtFTPRoot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFTPRoot.Properties.Mask.MaskType")));
			this.txtFTPRoot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFTPRoot.Properties.Mask.PlaceHolder")));
			this.txtFTPRoot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFTPRoot.Properties.Mask.SaveLiteral")));
			this.txtFTPRoot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFTPRoot.Properties.Mask.ShowPlaceHolders")));
			this.txtFTPRoot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFTPRoot.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFTPRoot.Properties.NullValuePrompt = resources.GetString("txtFTPRoot.Properties.NullValuePrompt");
			this.txtFTPRoot.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFTPRoot.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// txtFTPPort
			// 
			resources.ApplyResources(this.txtFTPPort, "txtFTPPort");
			this.txtFTPPort.Name = "txtFTPPort";
			this.txtFTPPort.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFTPPort.Properties.AccessibleDescription")));
			this.txtFTPPort.Properties.AccessibleName = ((string)(resources.GetObject("txtFTPPort.Properties.AccessibleName")));
			this.txtFTPPort.Properties.AutoHeight = ((bool)(resources.GetObject("txtFTPPort.Properties.AutoHeight")));
			this.txtFTPPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtFTPPort.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFTPPort.Properties.Mask.AutoComplete")));
			this.txtFTPPort.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFTPPort.Properties.Mask.BeepOnError")));
			this.txtFTPPort.Properties.Mask.EditMask = resources.GetString("txtFTPPort.Properties.Mask.EditMask");
			this.txtFTPPort.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFTPPort.Properties.Mask.IgnoreMaskBlank")));
			this.txtFTPPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFTPPort.Properties.Mask.MaskType")));
			this.txtFTPPort.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFTPPort.Properties.Mask.PlaceHolder")));
			this.txtFTPPort.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFTPPort.Properties.Mask.SaveLiteral")));
			this.txtFTPPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFTPPort.Properties.Mask.ShowPlaceHolders")));
			this.txtFTPPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFTPPort.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFTPPort.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.txtFTPPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtFTPPort.Properties.NullValuePrompt = resources.GetString("txtFTPPort.Properties.NullValuePrompt");
			this.txtFTPPort.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFTPPort.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// txtFTPPassword
			// 
			resources.ApplyResources(this.txtFTPPassword, "txtFTPPassword");
			this.txtFTPPassword.Name = "txtFTPPassword";
			this.txtFTPPassword.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFTPPassword.Properties.AccessibleDescription")));
			this.txtFTPPassword.Properties.AccessibleName = ((string)(resources.GetObject("txtFTPPassword.Properties.AccessibleName")));
			this.txtFTPPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtFTPPassword.Properties.AutoHeight")));
			this.txtFTPPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFTPPassword.Properties.Mask.AutoComplete")));
			this.txtFTPPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFTPPassword.Properties.Mask.BeepOnError")));
			this.txtFTPPassword.Properties.Mask.EditMask = resources.GetString("txtFTPPassword.Properties.Mask.EditMask");
			this.txtFTPPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFTPPassword.Properties.Mask.IgnoreMaskBlank")));
			this.txtFTPPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFTPPassword.Properties.Mask.MaskType")));
			this.txtFTPPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFTPPassword.Properties.Mask.PlaceHolder")));
			this.txtFTPPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFTPPassword.Properties.Mask.SaveLiteral")));
			this.txtFTPPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFTPPassword.Properties.Mask.ShowPlaceHolders")));
			this.txtFTPPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFTPPassword.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFTPPassword.Properties.NullValuePrompt = resources.GetString("txtFTPPassword.Properties.NullValuePrompt");
			this.txtFTPPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFTPPassword.Properties.NullValuePromptShowForEmptyValue")));
			this.txtFTPPassword.Properties.PasswordChar = '*';
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// txtFTPUsername
			// 
			resources.ApplyResources(this.txtFTPUsername, "txtFTPUsername");
			this.txtFTPUsername.Name = "txtFTPUsername";
			this.txtFTPUsername.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFTPUsername.Properties.AccessibleDescription")));
			this.txtFTPUsername.Properties.AccessibleName = ((string)(resources.GetObject("txtFTPUsername.Properties.AccessibleName")));
			this.txtFTPUsername.Properties.AutoHeight = ((bool)(resources.GetObject("txtFTPUsername.Properties.AutoHeight")));
			this.txtFTPUsername.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFTPUsername.Properties.Mask.AutoComplete")));
			this.txtFTPUsername.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFTPUsername.Properties.Mask.BeepOnError")));
			this.txtFTPUsername.Properties.Mask.EditMask = resources.GetString("txtFTPUsername.Properties.Mask.EditMask");
			this.txtFTPUsername.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFTPUsername.Properties.Mask.IgnoreMaskBlank")));
			this.txtFTPUsername.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFTPUsername.Properties.Mask.MaskType")));
			this.txtFTPUsername.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFTPUsername.Properties.Mask.PlaceHolder")));
			this.txtFTPUsername.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFTPUsername.Properties.Mask.SaveLiteral")));
			this.txtFTPUsername.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFTPUsername.Properties.Mask.ShowPlaceHolders")));
			this.txtFTPUsername.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFTPUsername.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFTPUsername.Properties.NullValuePrompt = resources.GetString("txtFTPUsername.Properties.NullValuePrompt");
			this.txtFTPUsername.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFTPUsername.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// txtFtpAddres
			// 
			resources.ApplyResources(this.txtFtpAddres, "txtFtpAddres");
			this.txtFtpAddres.Name = "txtFtpAddres";
			this.txtFtpAddres.Properties.AccessibleDescription = ((string)(resources.GetObject("txtFtpAddres.Properties.AccessibleDescription")));
			this.txtFtpAddres.Properties.AccessibleName = ((string)(resources.GetObject("txtFtpAddres.Properties.AccessibleName")));
			this.txtFtpAddres.Properties.AutoHeight = ((bool)(resources.GetObject("txtFtpAddres.Properties.AutoHeight")));
			this.txtFtpAddres.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFtpAddres.Properties.Mask.AutoComplete")));
			this.txtFtpAddres.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFtpAddres.Properties.Mask.BeepOnError")));
			this.txtFtpAddres.Properties.Mask.EditMask = resources.GetString("txtFtpAddres.Properties.Mask.EditMask");
			this.txtFtpAddres.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFtpAddres.Properties.Mask.IgnoreMaskBlank")));
			this.txtFtpAddres.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFtpAddres.Properties.Mask.MaskType")));
			this.txtFtpAddres.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFtpAddres.Properties.Mask.PlaceHolder")));
			this.txtFtpAddres.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFtpAddres.Properties.Mask.SaveLiteral")));
			this.txtFtpAddres.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFtpAddres.Properties.Mask.ShowPlaceHolders")));
			this.txtFtpAddres.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFtpAddres.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtFtpAddres.Properties.NullValuePrompt = resources.GetString("txtFtpAddres.Properties.NullValuePrompt");
			this.txtFtpAddres.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFtpAddres.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// comboBoxEdit1
			// 
			resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.AccessibleDescription = ((string)(resources.GetObject("comboBoxEdit1.Properties.AccessibleDescription")));
			this.comboBoxEdit1.Properties.AccessibleName = ((string)(resources.GetObject("comboBoxEdit1.Properties.AccessibleName")));
			this.comboBoxEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit1.Properties.AutoHeight")));
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items")});
			this.comboBoxEdit1.Properties.NullValuePrompt = resources.GetString("comboBoxEdit1.Properties.NullValuePrompt");
			this.comboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEdit1.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditAddMenuToAllPages
			// 
			resources.ApplyResources(this.checkEditAddMenuToAllPages, "checkEditAddMenuToAllPages");
			this.checkEditAddMenuToAllPages.Name = "checkEditAddMenuToAllPages";
			this.checkEditAddMenuToAllPages.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditAddMenuToAllPages.Properties.AccessibleDescription")));
			this.checkEditAddMenuToAllPages.Properties.AccessibleName = ((string)(resources.GetObject("checkEditAddMenuToAllPages.Properties.AccessibleName")));
			this.checkEditAddMenuToAllPages.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAddMenuToAllPages.Properties.AutoHeight")));
			this.checkEditAddMenuToAllPages.Properties.Caption = resources.GetString("checkEditAddMenuToAllPages.Properties.Caption");
			this.checkEditAddMenuToAllPages.Properties.DisplayValueChecked = resources.GetString("checkEditAddMenuToAllPages.Properties.DisplayValueChecked");
			this.checkEditAddMenuToAllPages.Properties.DisplayValueGrayed = resources.GetString("checkEditAddMenuToAllPages.Properties.DisplayValueGrayed");
			this.checkEditAddMenuToAllPages.Properties.DisplayValueUnchecked = resources.GetString("checkEditAddMenuToAllPages.Properties.DisplayValueUnchecked");
			// 
			// txtContentBGHtmlColor
			// 
			resources.ApplyResources(this.txtContentBGHtmlColor, "txtContentBGHtmlColor");
			this.txtContentBGHtmlColor.Name = "txtContentBGHtmlColor";
			this.txtContentBGHtmlColor.Properties.AccessibleDescription = ((string)(resources.GetObject("txtContentBGHtmlColor.Properties.AccessibleDescription")));
			this.txtContentBGHtmlColor.Properties.AccessibleName = ((string)(resources.GetObject("txtContentBGHtmlColor.Properties.AccessibleName")));
			this.txtContentBGHtmlColor.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContentBGHtmlColor.Properties.Appearance.Font")));
			this.txtContentBGHtmlColor.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtContentBGHtmlColor.Properties.Appearance.GradientMode")));
			this.txtContentBGHtmlColor.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtContentBGHtmlColor.Properties.Appearance.Image")));
			this.txtContentBGHtmlColor.Properties.Appearance.Options.UseFont = true;
			this.txtContentBGHtmlColor.Properties.AutoHeight = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.AutoHeight")));
			this.txtContentBGHtmlColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtContentBGHtmlColor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.AutoComplete")));
			this.txtContentBGHtmlColor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.BeepOnError")));
			this.txtContentBGHtmlColor.Properties.Mask.EditMask = resources.GetString("txtContentBGHtmlColor.Properties.Mask.EditMask");
			this.txtContentBGHtmlColor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.IgnoreMaskBlank")));
			this.txtContentBGHtmlColor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.MaskType")));
			this.txtContentBGHtmlColor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.PlaceHolder")));
			this.txtContentBGHtmlColor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.SaveLiteral")));
			this.txtContentBGHtmlColor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.ShowPlaceHolders")));
			this.txtContentBGHtmlColor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtContentBGHtmlColor.Properties.NullValuePrompt = resources.GetString("txtContentBGHtmlColor.Properties.NullValuePrompt");
			this.txtContentBGHtmlColor.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtContentBGHtmlColor.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// colorEdit2
			// 
			resources.ApplyResources(this.colorEdit2, "colorEdit2");
			this.colorEdit2.Name = "colorEdit2";
			this.colorEdit2.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit2.Properties.AccessibleDescription")));
			this.colorEdit2.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit2.Properties.AccessibleName")));
			this.colorEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit2.Properties.AutoHeight")));
			this.colorEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEdit2.Properties.Buttons"))))});
			this.colorEdit2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit2.Properties.Mask.AutoComplete")));
			this.colorEdit2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit2.Properties.Mask.BeepOnError")));
			this.colorEdit2.Properties.Mask.EditMask = resources.GetString("colorEdit2.Properties.Mask.EditMask");
			this.colorEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit2.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit2.Properties.Mask.MaskType")));
			this.colorEdit2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit2.Properties.Mask.PlaceHolder")));
			this.colorEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit2.Properties.Mask.SaveLiteral")));
			this.colorEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit2.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit2.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit2.Properties.NullValuePrompt = resources.GetString("colorEdit2.Properties.NullValuePrompt");
			this.colorEdit2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("colorEdit2.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// checkEditUSeCustomContentBG
			// 
			resources.ApplyResources(this.checkEditUSeCustomContentBG, "checkEditUSeCustomContentBG");
			this.checkEditUSeCustomContentBG.Name = "checkEditUSeCustomContentBG";
			this.checkEditUSeCustomContentBG.Properties.AccessibleDescription = ((string)(resources.GetObject("checkEditUSeCustomContentBG.Properties.AccessibleDescription")));
			this.checkEditUSeCustomContentBG.Properties.AccessibleName = ((string)(resources.GetObject("checkEditUSeCustomContentBG.Properties.AccessibleName")));
			this.checkEditUSeCustomContentBG.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUSeCustomContentBG.Properties.AutoHeight")));
			this.checkEditUSeCustomContentBG.Properties.Caption = resources.GetString("checkEditUSeCustomContentBG.Properties.Caption");
			this.checkEditUSeCustomContentBG.Properties.DisplayValueChecked = resources.GetString("checkEditUSeCustomContentBG.Properties.DisplayValueChecked");
			this.checkEditUSeCustomContentBG.Properties.DisplayValueGrayed = resources.GetString("checkEditUSeCustomContentBG.Properties.DisplayValueGrayed");
			this.checkEditUSeCustomContentBG.Properties.DisplayValueUnchecked = resources.GetString("checkEditUSeCustomContentBG.Properties.DisplayValueUnchecked");
			this.checkEditUSeCustomContentBG.CheckedChanged += new System.EventHandler(this.checkEditUSeCustomContentBG_CheckedChanged);
			// 
			// txtContentBGImage
			// 
			resources.ApplyResources(this.txtContentBGImage, "txtContentBGImage");
			this.txtContentBGImage.Name = "txtContentBGImage";
			this.txtContentBGImage.Properties.AccessibleDescription = ((string)(resources.GetObject("txtContentBGImage.Properties.AccessibleDescription")));
			this.txtContentBGImage.Properties.AccessibleName = ((string)(resources.GetObject("txtContentBGImage.Properties.AccessibleName")));
			this.txtContentBGImage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContentBGImage.Properties.Appearance.Font")));
			this.txtContentBGImage.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtContentBGImage.Properties.Appearance.GradientMode")));
			this.txtContentBGImage.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtContentBGImage.Properties.Appearance.Image")));
			this.txtContentBGImage.Properties.Appearance.Options.UseFont = true;
			this.txtContentBGImage.Properties.AutoHeight = ((bool)(resources.GetObject("txtContentBGImage.Properties.AutoHeight")));
			this.txtContentBGImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtContentBGImage.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtContentBGImage.Properties.Mask.AutoComplete")));
			this.txtContentBGImage.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtContentBGImage.Properties.Mask.BeepOnError")));
			this.txtContentBGImage.Properties.Mask.EditMask = resources.GetString("txtContentBGImage.Properties.Mask.EditMask");
			this.txtContentBGImage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtContentBGImage.Properties.Mask.IgnoreMaskBlank")));
			this.txtContentBGImage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtContentBGImage.Properties.Mask.MaskType")));
			this.txtContentBGImage.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtContentBGImage.Properties.Mask.PlaceHolder")));
			this.txtContentBGImage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtContentBGImage.Properties.Mask.SaveLiteral")));
			this.txtContentBGImage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtContentBGImage.Properties.Mask.ShowPlaceHolders")));
			this.txtContentBGImage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtContentBGImage.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtContentBGImage.Properties.NullValuePrompt = resources.GetString("txtContentBGImage.Properties.NullValuePrompt");
			this.txtContentBGImage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtContentBGImage.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.simpleButton1);
			this.panel3.Controls.Add(this.btnSave);
			this.panel3.Controls.Add(this.label25);
			this.panel3.Controls.Add(this.checkEditAddMenuToAllPages);
			this.panel3.Controls.Add(this.txtContentBGImage);
			this.panel3.Controls.Add(this.checkEditUSeCustomContentBG);
			this.panel3.Controls.Add(this.label26);
			this.panel3.Controls.Add(this.colorEdit2);
			this.panel3.Controls.Add(this.txtContentBGHtmlColor);
			this.panel3.Name = "panel3";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Name = "label13";
			// 
			// dlgProjectSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label13);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgProjectSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.txtSiteTitle.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideLogo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHidePageTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideHoemPageMenu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbFileExtension.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCharset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceCharset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEnableCustomTheme.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomThemePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMobileTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTemplateList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDataFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAjaEnabled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDefaultDivider.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefaultDividerText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideLogoOnAllPages.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNavDividerTheme.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNavTheme.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFooterInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIMGHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.xtraTabPageContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			this.panelControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideAfterMenuContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideBeforeMenuContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditContentType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceContentType)).EndInit();
			this.xtraTabPageCustomHeader.ResumeLayout(false);
			this.xtraTabPageCustomHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomHeader.Properties)).EndInit();
			this.xtraTabPageBeforeHTMLTag.ResumeLayout(false);
			this.xtraTabPageBeforeHTMLTag.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBeforeHeaderTag.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowSocialbar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLinkedin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLinkedin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustomBGImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBGImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditBG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBGHtmlColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGooglePlus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSocialBarHeadeline.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFacebook.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTwiter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTwitter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFacebook.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditGooglePlus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowSocialText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.xtraTabPage4.ResumeLayout(false);
			this.xtraTabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQRCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditQRCodeEnable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoogleAnalyticsCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEnableGoogleAnalytics.Properties)).EndInit();
			this.xtraTabPageSEO.ResumeLayout(false);
			this.xtraTabPageSEO.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSEODescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSEOKeyword.Properties)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			this.xtraTabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPRoot.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFTPUsername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFtpAddres.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddMenuToAllPages.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContentBGHtmlColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUSeCustomContentBG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContentBGImage.Properties)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

        }
    }
}
