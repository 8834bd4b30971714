/*
 * Implements the modal dialog that creates or edits one page of the site project held in
 * ClassMyProjectGlobal.myProject. The constructor records the page type, whether the page is new,
 * and its file index. Load builds only the HTML editors and sub-control that this page type needs,
 * and OnShown then fills them from ProjectFiles[FileIndex] or, for a new page, builds just the
 * parent-menu tree. Saving copies the controls into a new or existing ProjectFile and its matching
 * ProjectMenu, and the null state of each per-type control decides which fields apply. Rebuilding
 * the tree renumbers every menu by position, so tree node Ids and menu Ids agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HTMLWYSIWYG;
using DevExpress.XtraEditors;
using DrasaFen;

namespace WebElement
{
    /// <summary>
    /// Callers read DialogResult after the dialog closes. It is OK after btnSaveChanges_Click has
    /// saved and Cancel after btnCancel_Click. Only btnCancel_Click removes the temporary gallery
    /// or FAQ entries recorded under tempsId.
    /// </summary>
    public class dlgContentPage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Dispose disposes this container. InitializeComponent never assigns it, so it stays null
        /// and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Menu label of the page. While panelNavInfo is visible it is required on save, and it is
        /// copied into ProjectFile.NavigationTitle and into the menu entry's NavigationTitle.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNavigationTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Its SelectedIndex is saved as PageTransition on both the file and the menu, and
        /// LoadFileInfo sets it back, so stored values are positions in the seven resource items
        /// added by InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbAnimationType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Runs btnSaveChanges_Click, which validates the form, saves through AddNewFile or
        /// SaveExistingFile, and closes the dialog with OK.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSaveChanges;
        private System.Windows.Forms.Label lblContentDescription;
        private System.Windows.Forms.Label lblContentHtml;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shows or hides panelNavInfo. ExternalURL, Divider, GetDIrection, RSSFeed and ContactUs
        /// pages hide the link itself in Load.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelHideShop;
        /// <summary>
        /// Holds the title, file name, icon, extension and menu options. Whether it is visible also
        /// decides whether btnSaveChanges_Click validates the title and file name.
        /// </summary>
        private System.Windows.Forms.Panel panelNavInfo;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Host for the per-type sub-control. At design time it holds only popupContainerControl1.
        /// Load adds panelContent or one user control, and for link and divider pages a spacer
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel panelPageUserControls;
        /// <summary>
        /// The tab pages are added in a fixed order with the General tab at index 0. The
        /// ExternalURL and Divider cases rely on that index when they hide every other tab.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContent;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHeader;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFooter;
        private System.Windows.Forms.Label lblHeaderHtml;
        private System.Windows.Forms.Label lblHeaderDescription;
        private System.Windows.Forms.Label lblFooterHtml;
        private System.Windows.Forms.Label lblFooterDescription;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Page file name, required while panelNavInfo is visible. It is saved as
        /// ProjectFile.FileName and as the menu's PageFileName. For external links the mirror
        /// handlers keep it equal to the sub-control's URL.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFileName;
        /// <summary>
        /// Shows the chosen parent menu's title. Its drop-down is popupContainerControl1 with the
        /// menu tree. loadMenu fills it for existing pages, and
        /// treeListWebSiteMenu_FocusedNodeChanged updates it while a parent is being chosen.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        /// <summary>
        /// Designer binding source for the tree. When the project has menus, loadMenu disposes it
        /// and sets the field to null, and the tree binds to gridDashboarDataList from then on.
        /// </summary>
        private System.Windows.Forms.BindingSource dashboardBindingSource;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Marks the page as a submenu. Its CheckedChanged handler enables or disables the tree,
        /// and the save code reads the tree's focused node as the parent only while it is checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditGetPArent;
        private DevExpress.XtraEditors.CheckEdit checkEditShowContentArea;
        private DevExpress.XtraEditors.CheckEdit checkEditShowHeaderArea;
        private DevExpress.XtraEditors.CheckEdit checkEditShowFooterArea;
        private DevExpress.XtraEditors.CheckEdit checkEditSHowPageTitleOnMenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit checkEditUSeCustomImage;
        /// <summary>
        /// Custom menu image path. checkEditUSeCustomImage_CheckedChanged enables it, and its
        /// button opens a file picker through txtCustomImage_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCustomImage;
        /// <summary>
        /// Eighteen images used as LargeImages by cbNavigationIcon, keyed by file name in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollectionIcons;
        /// <summary>
        /// Page-in-menu flag, saved as FileIsInMenu on both file and menu. New pages start checked
        /// in OnShown, and external-link and divider pages force it checked and disable it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditIsInMenu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSEO;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalystics;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.LinkLabel linkLabelQRCOde;
        private DevExpress.XtraEditors.TextEdit txtQRCode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.CheckEdit checkEditQRCodeEnable;
        private DevExpress.XtraEditors.TextEdit txtGoogleAnalyticsCode;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.CheckEdit checkEditEnableGoogleAnalytics;
        private DevExpress.XtraEditors.TextEdit txtPageTitle;
        /// <summary>
        /// Nineteen icon items loaded from resources. Its SelectedIndex is saved as the file's
        /// NavigationIcon and the menu's Icon, so stored values are positions in this list.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cbNavigationIcon;
        private DevExpress.XtraEditors.CheckEdit checkEditSHowSocialBar;
        private DevExpress.XtraEditors.CheckEdit checkEditAddMenuOnThePage;
        private DevExpress.XtraEditors.CheckEdit checkEditHideLogo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCustomHeader;
        /// <summary>
        /// Custom header markup, saved as CustomHeader. iSource_ItemClick and
        /// xtraTabControl1_SelectedPageChanged push it into every HTML editor that exists.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtCustomHeader;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOtherHeader;
        /// <summary>
        /// Text saved as BeforeHTMLTag. The source dialog in iSource_ItemClick can rewrite it
        /// together with txtCustomHeader.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtBeforeHeaderTag;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.MemoEdit txtSEODescription;
        private DevExpress.XtraEditors.MemoEdit txtSEOKeyword;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Hidden in InitializeComponent with PageVisible false. No code in this class adds
        /// controls to it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Three resource items. Its Text, not its index, is saved as fileExtenion and restored in
        /// LoadFileInfo.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbFileExtension;
        /// <summary>
        /// Self-referencing tree of Dashboard rows linked through ParentMenu. Editing is off.
        /// AddNewFile and SaveExistingFile read FocusedNode.Id as the parent menu Id.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListWebSiteMenu;
        /// <summary>
        /// The tree's columns bind by FieldName to Dashboard properties. All except
        /// colNavigationTitle and colFileType are hidden from the customization form, and
        /// colNavigationTitle supplies the parent title shown in popupContainerEdit1.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFileTypeText;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFileIsInMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMenuItems;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colShowMenuDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPageTransition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIcon;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colShowCustomImageOnMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMenuCustomImage;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNavigationTitle;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMenuDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPageFileName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMenuId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFileType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colComments;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFileIndex;
        /// <summary>
        /// Saved as HidePageTitle by both save paths and restored in LoadFileInfo.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditHidePageTitle;

        /// <summary>
        /// Main content editor. Only the ContentPage case creates it, so it stays null for every
        /// other type and the load and save code skip it.
        /// </summary>
        HtmlEditUserControl htmlMain;
        /// <summary>
        /// Header editor. The Location, GetDIrection, RSSFeed, ContactUs, GalleryPage,
        /// CollapsibleContent and VideoPlayer cases create it; otherwise it is null.
        /// </summary>
        HtmlEditUserControl htmlwysiwyg1;
        /// <summary>
        /// Footer editor, created by the same page types as htmlwysiwyg1 and null for content, link
        /// and divider pages.
        /// </summary>
        HtmlEditUserControl htmlwysiwyg2;
        /// <summary>
        /// Page list built in OnShown by UtilitiesClass.getPages. The same list reference is handed
        /// to each existing editor and to the FAQ control.
        /// </summary>
        List<PagesListClass> pagesList;

        /// <summary>
        /// Per-type sub-controls. Each Load case creates at most one of them, and a ContentPage
        /// creates none, so testing them for null tells the rest of the class which page type is
        /// open.
        /// </summary>
        userControlLocation locationControl;
        userControlContactUs contactUsControl;
        userControlBlogRSS blogRssControl;
        userControlPhotoGallery photoGallery;
        userControlFAQ faqControl;
        userControlGetDirections getDirectionsContronl;
        userControlExternalURL externalURLControl;
        userControlDivider dividerControl;
        userControlVideoPlayer videoPlayer;

        /// <summary>
        /// Cached body text set by the editors' TextChanged methods and by LoadFileInfo. Both save
        /// paths read HtmlEditControl.Body directly instead of these strings.
        /// </summary>
        string htmlContent;
        string htmlHeaderContent;
        string htmlFooterContent;

        #region EmailForm

        /// <summary>
        /// Contact-form settings passed by ref to userControlContactUs in Load after being seeded
        /// from ProjectFile defaults. LoadFileInfo refreshes only the six label fields later.
        /// </summary>
        string firstNameLabel;
        string emailThankYou;
        string emailSubject;
        string emailNotificationMessage;
        string emailSMTPServerUserName;
        string emailSMTPServerPass;
        string lastNameLabel;
        string companyLabel;
        string emailLabel;
        string commentLabel;
        string phoneLabel;
        string emailSMTPServerAddress;
        string emailThankYouTitle;
        /// <summary>
        /// Numeric contact-form options, seeded and passed the same way as the strings above.
        /// </summary>
        int formTheme;
        int emailScriptFormat;
        int emailComponent;
        int phpVersion;
        bool emailSMTPServerRequireAuth;

        #endregion

        /// <summary>
        /// Standard form disposal. Disposing the container only when disposing is true keeps
        /// managed components from being touched during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Tree rows rebuilt on every loadMenu call. Each row's position also becomes the
        /// renumbered menu Id.
        /// </summary>
        BindingList<Dashboard> gridDashboarDataList;

        /// <summary>
        /// Chosen by the constructor. It selects AddNewFile or SaveExistingFile on save and
        /// LoadFileInfo or loadMenu in OnShown, and it limits btnCancel_Click's cleanup to new
        /// pages.
        /// </summary>
        bool IsNewFile;
        /// <summary>
        /// Selects the Load case, and it is stored as FileType on the new file and menu.
        /// </summary>
        ENUMPageType PageType;
        /// <summary>
        /// Index into ProjectFiles, read by LoadFileInfo, SaveExistingFile and loadMenu.
        /// </summary>
        int FileIndex;


        #region Windows Form Designer generated code

        #region Init Component

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContentPage));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtNavigationTitle = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbAnimationType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSaveChanges = new DevExpress.XtraEditors.SimpleButton();
            this.lblContentDescription = new System.Windows.Forms.Label();
            this.lblContentHtml = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkEditIsInMenu = new DevExpress.XtraEditors.CheckEdit();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListWebSiteMenu = new DevExpress.XtraTreeList.TreeList();
            this.colFileTypeText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFileIsInMenu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMenuItems = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colShowMenuDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPageTransition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIcon = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colShowCustomImageOnMenu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMenuCustomImage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNavigationTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMenuDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPageFileName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMenuId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFileType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colComments = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFileIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dashboardBindingSource = new System.Windows.Forms.BindingSource();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkEditGetPArent = new DevExpress.XtraEditors.CheckEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.linkLabelHideShop = new System.Windows.Forms.LinkLabel();
            this.panelNavInfo = new System.Windows.Forms.Panel();
            this.checkEditHidePageTitle = new DevExpress.XtraEditors.CheckEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cbFileExtension = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPageTitle = new DevExpress.XtraEditors.TextEdit();
            this.cbNavigationIcon = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollectionIcons = new DevExpress.Utils.ImageCollection();
            this.checkEditSHowSocialBar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAddMenuOnThePage = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkEditUSeCustomImage = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSHowPageTitleOnMenu = new DevExpress.XtraEditors.CheckEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomImage = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditHideLogo = new DevExpress.XtraEditors.CheckEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.panelPageUserControls = new System.Windows.Forms.Panel();
            this.xtraTabPageContent = new DevExpress.XtraTab.XtraTabPage();
            this.panelContent = new System.Windows.Forms.Panel();
            this.checkEditShowContentArea = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageHeader = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditShowHeaderArea = new DevExpress.XtraEditors.CheckEdit();
            this.lblHeaderHtml = new System.Windows.Forms.Label();
            this.lblHeaderDescription = new System.Windows.Forms.Label();
            this.xtraTabPageFooter = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditShowFooterArea = new DevExpress.XtraEditors.CheckEdit();
            this.lblFooterHtml = new System.Windows.Forms.Label();
            this.lblFooterDescription = new System.Windows.Forms.Label();
            this.xtraTabPageCustomHeader = new DevExpress.XtraTab.XtraTabPage();
            this.txtCustomHeader = new DevExpress.XtraEditors.MemoEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.xtraTabPageOtherHeader = new DevExpress.XtraTab.XtraTabPage();
            this.txtBeforeHeaderTag = new DevExpress.XtraEditors.MemoEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.xtraTabPageSEO = new DevExpress.XtraTab.XtraTabPage();
            this.txtSEODescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtSEOKeyword = new DevExpress.XtraEditors.MemoEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.xtraTabPageAnalystics = new DevExpress.XtraTab.XtraTabPage();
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
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.txtNavigationTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAnimationType.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsInMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWebSiteMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGetPArent.Properties)).BeginInit();
            this.panelNavInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHidePageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNavigationIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSHowSocialBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddMenuOnThePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUSeCustomImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSHowPageTitleOnMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideLogo.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            this.panelPageUserControls.SuspendLayout();
            this.xtraTabPageContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowContentArea.Properties)).BeginInit();
            this.xtraTabPageHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowHeaderArea.Properties)).BeginInit();
            this.xtraTabPageFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFooterArea.Properties)).BeginInit();
            this.xtraTabPageCustomHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomHeader.Properties)).BeginInit();
            this.xtraTabPageOtherHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeforeHeaderTag.Properties)).BeginInit();
            this.xtraTabPageSEO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSEODescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSEOKeyword.Properties)).BeginInit();
            this.xtraTabPageAnalystics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQRCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQRCodeEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoogleAnalyticsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableGoogleAnalytics.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtNavigationTitle
            // 
            resources.ApplyResources(this.txtNavigationTitle, "txtNavigationTitle");
            this.txtNavigationTitle.Name = "txtNavigationTitle";
            this.txtNavigationTitle.Properties.AccessibleDescription = resources.GetString("txtNavigationTitle.Properties.AccessibleDescription");
            this.txtNavigationTitle.Properties.AccessibleName = resources.GetString("txtNavigationTitle.Properties.AccessibleName");
            this.txtNavigationTitle.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtNavigationTitle.Properties.Appearance.Font")));
            this.txtNavigationTitle.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtNavigationTitle.Properties.Appearance.GradientMode")));
            this.txtNavigationTitle.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtNavigationTitle.Properties.Appearance.Image")));
            this.txtNavigationTitle.Properties.Appearance.Options.UseFont = true;
            this.txtNavigationTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtNavigationTitle.Properties.AutoHeight")));
            this.txtNavigationTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtNavigationTitle.Properties.Mask.AutoComplete")));
            this.txtNavigationTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtNavigationTitle.Properties.Mask.BeepOnError")));
            this.txtNavigationTitle.Properties.Mask.EditMask = resources.GetString("txtNavigationTitle.Properties.Mask.EditMask");
            this.txtNavigationTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtNavigationTitle.Properties.Mask.IgnoreMaskBlank")));
            this.txtNavigationTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtNavigationTitle.Properties.Mask.MaskType")));
            this.txtNavigationTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtNavigationTitle.Properties.Mask.PlaceHolder")));
            this.txtNavigationTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtNavigationTitle.Properties.Mask.SaveLiteral")));
            this.txtNavigationTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtNavigationTitle.Properties.Mask.ShowPlaceHolders")));
            this.txtNavigationTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtNavigationTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtNavigationTitle.Properties.NullValuePrompt = resources.GetString("txtNavigationTitle.Properties.NullValuePrompt");
            this.txtNavigationTitle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtNavigationTitle.Properties.NullValuePromptShowForEmptyValue")));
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cbAnimationType
            // 
            resources.ApplyResources(this.cbAnimationType, "cbAnimationType");
            this.cbAnimationType.Name = "cbAnimationType";
            this.cbAnimationType.Properties.AccessibleDescription = resources.GetString("cbAnimationType.Properties.AccessibleDescription");
            this.cbAnimationType.Properties.AccessibleName = resources.GetString("cbAnimationType.Properties.AccessibleName");
            this.cbAnimationType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbAnimationType.Properties.Appearance.Font")));
            this.cbAnimationType.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbAnimationType.Properties.Appearance.GradientMode")));
            this.cbAnimationType.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbAnimationType.Properties.Appearance.Image")));
            this.cbAnimationType.Properties.Appearance.Options.UseFont = true;
            this.cbAnimationType.Properties.AutoHeight = ((bool)(resources.GetObject("cbAnimationType.Properties.AutoHeight")));
            this.cbAnimationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbAnimationType.Properties.Buttons"))))});
            this.cbAnimationType.Properties.Items.AddRange(new object[] {
            resources.GetString("cbAnimationType.Properties.Items"),
            resources.GetString("cbAnimationType.Properties.Items1"),
            resources.GetString("cbAnimationType.Properties.Items2"),
            resources.GetString("cbAnimationType.Properties.Items3"),
            resources.GetString("cbAnimationType.Properties.Items4"),
            resources.GetString("cbAnimationType.Properties.Items5"),
            resources.GetString("cbAnimationType.Properties.Items6")});
            this.cbAnimationType.Properties.NullValuePrompt = resources.GetString("cbAnimationType.Properties.NullValuePrompt");
            this.cbAnimationType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbAnimationType.Properties.NullValuePromptShowForEmptyValue")));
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
            // btnSaveChanges
            // 
            resources.ApplyResources(this.btnSaveChanges, "btnSaveChanges");
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // lblContentDescription
            // 
            resources.ApplyResources(this.lblContentDescription, "lblContentDescription");
            this.lblContentDescription.Name = "lblContentDescription";
            // 
            // lblContentHtml
            // 
            resources.ApplyResources(this.lblContentHtml, "lblContentHtml");
            this.lblContentHtml.Name = "lblContentHtml";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.checkEditIsInMenu);
            this.panel1.Controls.Add(this.popupContainerEdit1);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.linkLabelHideShop);
            this.panel1.Name = "panel1";
            // 
            // checkEditIsInMenu
            // 
            resources.ApplyResources(this.checkEditIsInMenu, "checkEditIsInMenu");
            this.checkEditIsInMenu.Name = "checkEditIsInMenu";
            this.checkEditIsInMenu.Properties.AccessibleDescription = resources.GetString("checkEditIsInMenu.Properties.AccessibleDescription");
            this.checkEditIsInMenu.Properties.AccessibleName = resources.GetString("checkEditIsInMenu.Properties.AccessibleName");
            this.checkEditIsInMenu.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditIsInMenu.Properties.AutoHeight")));
            this.checkEditIsInMenu.Properties.Caption = resources.GetString("checkEditIsInMenu.Properties.Caption");
            this.checkEditIsInMenu.Properties.DisplayValueChecked = resources.GetString("checkEditIsInMenu.Properties.DisplayValueChecked");
            this.checkEditIsInMenu.Properties.DisplayValueGrayed = resources.GetString("checkEditIsInMenu.Properties.DisplayValueGrayed");
            this.checkEditIsInMenu.Properties.DisplayValueUnchecked = resources.GetString("checkEditIsInMenu.Properties.DisplayValueUnchecked");
            // 
            // popupContainerEdit1
            // 
            resources.ApplyResources(this.popupContainerEdit1, "popupContainerEdit1");
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.AccessibleDescription = resources.GetString("popupContainerEdit1.Properties.AccessibleDescription");
            this.popupContainerEdit1.Properties.AccessibleName = resources.GetString("popupContainerEdit1.Properties.AccessibleName");
            this.popupContainerEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("popupContainerEdit1.Properties.Appearance.Font")));
            this.popupContainerEdit1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("popupContainerEdit1.Properties.Appearance.GradientMode")));
            this.popupContainerEdit1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("popupContainerEdit1.Properties.Appearance.Image")));
            this.popupContainerEdit1.Properties.Appearance.Options.UseFont = true;
            this.popupContainerEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("popupContainerEdit1.Properties.AutoHeight")));
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit1.Properties.Buttons"))))});
            this.popupContainerEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupContainerEdit1.Properties.Mask.AutoComplete")));
            this.popupContainerEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.BeepOnError")));
            this.popupContainerEdit1.Properties.Mask.EditMask = resources.GetString("popupContainerEdit1.Properties.Mask.EditMask");
            this.popupContainerEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.popupContainerEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupContainerEdit1.Properties.Mask.MaskType")));
            this.popupContainerEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupContainerEdit1.Properties.Mask.PlaceHolder")));
            this.popupContainerEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.SaveLiteral")));
            this.popupContainerEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.ShowPlaceHolders")));
            this.popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupContainerEdit1.Properties.NullValuePrompt = resources.GetString("popupContainerEdit1.Properties.NullValuePrompt");
            this.popupContainerEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("popupContainerEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Controls.Add(this.treeListWebSiteMenu);
            this.popupContainerControl1.Controls.Add(this.panel2);
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // treeListWebSiteMenu
            // 
            resources.ApplyResources(this.treeListWebSiteMenu, "treeListWebSiteMenu");
            this.treeListWebSiteMenu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFileTypeText,
            this.colFileIsInMenu,
            this.colMenuItems,
            this.colShowMenuDescription,
            this.colPageTransition,
            this.colIcon,
            this.colShowCustomImageOnMenu,
            this.colMenuCustomImage,
            this.colNavigationTitle,
            this.colMenuDescription,
            this.colPageFileName,
            this.colMenuId,
            this.colFileType,
            this.colComments,
            this.colFileIndex});
            this.treeListWebSiteMenu.DataSource = this.dashboardBindingSource;
            this.treeListWebSiteMenu.Name = "treeListWebSiteMenu";
            this.treeListWebSiteMenu.OptionsBehavior.Editable = false;
            this.treeListWebSiteMenu.ParentFieldName = "ParentMenu";
            this.treeListWebSiteMenu.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListWebSiteMenu_FocusedNodeChanged);
            // 
            // colFileTypeText
            // 
            resources.ApplyResources(this.colFileTypeText, "colFileTypeText");
            this.colFileTypeText.FieldName = "FileTypeText";
            this.colFileTypeText.Name = "colFileTypeText";
            this.colFileTypeText.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFileIsInMenu
            // 
            resources.ApplyResources(this.colFileIsInMenu, "colFileIsInMenu");
            this.colFileIsInMenu.FieldName = "FileIsInMenu";
            this.colFileIsInMenu.Name = "colFileIsInMenu";
            this.colFileIsInMenu.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colMenuItems
            // 
            resources.ApplyResources(this.colMenuItems, "colMenuItems");
            this.colMenuItems.FieldName = "MenuItems";
            this.colMenuItems.Name = "colMenuItems";
            this.colMenuItems.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colShowMenuDescription
            // 
            resources.ApplyResources(this.colShowMenuDescription, "colShowMenuDescription");
            this.colShowMenuDescription.FieldName = "ShowMenuDescription";
            this.colShowMenuDescription.Name = "colShowMenuDescription";
            this.colShowMenuDescription.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPageTransition
            // 
            resources.ApplyResources(this.colPageTransition, "colPageTransition");
            this.colPageTransition.FieldName = "PageTransition";
            this.colPageTransition.Name = "colPageTransition";
            this.colPageTransition.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIcon
            // 
            resources.ApplyResources(this.colIcon, "colIcon");
            this.colIcon.FieldName = "Icon";
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colShowCustomImageOnMenu
            // 
            resources.ApplyResources(this.colShowCustomImageOnMenu, "colShowCustomImageOnMenu");
            this.colShowCustomImageOnMenu.FieldName = "ShowCustomImageOnMenu";
            this.colShowCustomImageOnMenu.Name = "colShowCustomImageOnMenu";
            this.colShowCustomImageOnMenu.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colMenuCustomImage
            // 
            resources.ApplyResources(this.colMenuCustomImage, "colMenuCustomImage");
            this.colMenuCustomImage.FieldName = "MenuCustomImage";
            this.colMenuCustomImage.Name = "colMenuCustomImage";
            this.colMenuCustomImage.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNavigationTitle
            // 
            resources.ApplyResources(this.colNavigationTitle, "colNavigationTitle");
            this.colNavigationTitle.FieldName = "NavigationTitle";
            this.colNavigationTitle.Name = "colNavigationTitle";
            // 
            // colMenuDescription
            // 
            resources.ApplyResources(this.colMenuDescription, "colMenuDescription");
            this.colMenuDescription.FieldName = "MenuDescription";
            this.colMenuDescription.Name = "colMenuDescription";
            this.colMenuDescription.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPageFileName
            // 
            resources.ApplyResources(this.colPageFileName, "colPageFileName");
            this.colPageFileName.FieldName = "PageFileName";
            this.colPageFileName.Name = "colPageFileName";
            this.colPageFileName.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colMenuId
            // 
            resources.ApplyResources(this.colMenuId, "colMenuId");
            this.colMenuId.FieldName = "MenuId";
            this.colMenuId.Name = "colMenuId";
            this.colMenuId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFileType
            // 
            resources.ApplyResources(this.colFileType, "colFileType");
            this.colFileType.FieldName = "FileType";
            this.colFileType.Name = "colFileType";
            // 
            // colComments
            // 
            resources.ApplyResources(this.colComments, "colComments");
            this.colComments.FieldName = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFileIndex
            // 
            resources.ApplyResources(this.colFileIndex, "colFileIndex");
            this.colFileIndex.FieldName = "FileIndex";
            this.colFileIndex.Name = "colFileIndex";
            this.colFileIndex.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.checkEditGetPArent);
            this.panel2.Name = "panel2";
            // 
            // checkEditGetPArent
            // 
            resources.ApplyResources(this.checkEditGetPArent, "checkEditGetPArent");
            this.checkEditGetPArent.Name = "checkEditGetPArent";
            this.checkEditGetPArent.Properties.AccessibleDescription = resources.GetString("checkEditGetPArent.Properties.AccessibleDescription");
            this.checkEditGetPArent.Properties.AccessibleName = resources.GetString("checkEditGetPArent.Properties.AccessibleName");
            this.checkEditGetPArent.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditGetPArent.Properties.AutoHeight")));
            this.checkEditGetPArent.Properties.Caption = resources.GetString("checkEditGetPArent.Properties.Caption");
            this.checkEditGetPArent.Properties.DisplayValueChecked = resources.GetString("checkEditGetPArent.Properties.DisplayValueChecked");
            this.checkEditGetPArent.Properties.DisplayValueGrayed = resources.GetString("checkEditGetPArent.Properties.DisplayValueGrayed");
            this.checkEditGetPArent.Properties.DisplayValueUnchecked = resources.GetString("checkEditGetPArent.Properties.DisplayValueUnchecked");
            this.checkEditGetPArent.CheckedChanged += new System.EventHandler(this.checkEditGetPArent_CheckedChanged);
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
            // linkLabelHideShop
            // 
            resources.ApplyResources(this.linkLabelHideShop, "linkLabelHideShop");
            this.linkLabelHideShop.Name = "linkLabelHideShop";
            this.linkLabelHideShop.TabStop = true;
            this.linkLabelHideShop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHideShop_LinkClicked);
            // 
            // panelNavInfo
            // 
            resources.ApplyResources(this.panelNavInfo, "panelNavInfo");
            this.panelNavInfo.Controls.Add(this.checkEditHidePageTitle);
            this.panelNavInfo.Controls.Add(this.label20);
            this.panelNavInfo.Controls.Add(this.label19);
            this.panelNavInfo.Controls.Add(this.cbFileExtension);
            this.panelNavInfo.Controls.Add(this.txtPageTitle);
            this.panelNavInfo.Controls.Add(this.cbNavigationIcon);
            this.panelNavInfo.Controls.Add(this.checkEditSHowSocialBar);
            this.panelNavInfo.Controls.Add(this.checkEditAddMenuOnThePage);
            this.panelNavInfo.Controls.Add(this.label1);
            this.panelNavInfo.Controls.Add(this.label2);
            this.panelNavInfo.Controls.Add(this.checkEditUSeCustomImage);
            this.panelNavInfo.Controls.Add(this.checkEditSHowPageTitleOnMenu);
            this.panelNavInfo.Controls.Add(this.label24);
            this.panelNavInfo.Controls.Add(this.txtFileName);
            this.panelNavInfo.Controls.Add(this.label3);
            this.panelNavInfo.Controls.Add(this.label7);
            this.panelNavInfo.Controls.Add(this.label8);
            this.panelNavInfo.Controls.Add(this.cbAnimationType);
            this.panelNavInfo.Controls.Add(this.label6);
            this.panelNavInfo.Controls.Add(this.label5);
            this.panelNavInfo.Controls.Add(this.label4);
            this.panelNavInfo.Controls.Add(this.label10);
            this.panelNavInfo.Controls.Add(this.label9);
            this.panelNavInfo.Controls.Add(this.txtNavigationTitle);
            this.panelNavInfo.Controls.Add(this.txtCustomImage);
            this.panelNavInfo.Controls.Add(this.checkEditHideLogo);
            this.panelNavInfo.Controls.Add(this.label23);
            this.panelNavInfo.Name = "panelNavInfo";
            // 
            // checkEditHidePageTitle
            // 
            resources.ApplyResources(this.checkEditHidePageTitle, "checkEditHidePageTitle");
            this.checkEditHidePageTitle.Name = "checkEditHidePageTitle";
            this.checkEditHidePageTitle.Properties.AccessibleDescription = resources.GetString("checkEditHidePageTitle.Properties.AccessibleDescription");
            this.checkEditHidePageTitle.Properties.AccessibleName = resources.GetString("checkEditHidePageTitle.Properties.AccessibleName");
            this.checkEditHidePageTitle.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHidePageTitle.Properties.AutoHeight")));
            this.checkEditHidePageTitle.Properties.Caption = resources.GetString("checkEditHidePageTitle.Properties.Caption");
            this.checkEditHidePageTitle.Properties.DisplayValueChecked = resources.GetString("checkEditHidePageTitle.Properties.DisplayValueChecked");
            this.checkEditHidePageTitle.Properties.DisplayValueGrayed = resources.GetString("checkEditHidePageTitle.Properties.DisplayValueGrayed");
            this.checkEditHidePageTitle.Properties.DisplayValueUnchecked = resources.GetString("checkEditHidePageTitle.Properties.DisplayValueUnchecked");
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cbFileExtension
            // 
            resources.ApplyResources(this.cbFileExtension, "cbFileExtension");
            this.cbFileExtension.Name = "cbFileExtension";
            this.cbFileExtension.Properties.AccessibleDescription = resources.GetString("cbFileExtension.Properties.AccessibleDescription");
            this.cbFileExtension.Properties.AccessibleName = resources.GetString("cbFileExtension.Properties.AccessibleName");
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
            // txtPageTitle
            // 
            resources.ApplyResources(this.txtPageTitle, "txtPageTitle");
            this.txtPageTitle.Name = "txtPageTitle";
            this.txtPageTitle.Properties.AccessibleDescription = resources.GetString("txtPageTitle.Properties.AccessibleDescription");
            this.txtPageTitle.Properties.AccessibleName = resources.GetString("txtPageTitle.Properties.AccessibleName");
            this.txtPageTitle.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPageTitle.Properties.Appearance.Font")));
            this.txtPageTitle.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtPageTitle.Properties.Appearance.GradientMode")));
            this.txtPageTitle.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtPageTitle.Properties.Appearance.Image")));
            this.txtPageTitle.Properties.Appearance.Options.UseFont = true;
            this.txtPageTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtPageTitle.Properties.AutoHeight")));
            this.txtPageTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPageTitle.Properties.Mask.AutoComplete")));
            this.txtPageTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPageTitle.Properties.Mask.BeepOnError")));
            this.txtPageTitle.Properties.Mask.EditMask = resources.GetString("txtPageTitle.Properties.Mask.EditMask");
            this.txtPageTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPageTitle.Properties.Mask.IgnoreMaskBlank")));
            this.txtPageTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPageTitle.Properties.Mask.MaskType")));
            this.txtPageTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPageTitle.Properties.Mask.PlaceHolder")));
            this.txtPageTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPageTitle.Properties.Mask.SaveLiteral")));
            this.txtPageTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPageTitle.Properties.Mask.ShowPlaceHolders")));
            this.txtPageTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPageTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPageTitle.Properties.NullValuePrompt = resources.GetString("txtPageTitle.Properties.NullValuePrompt");
            this.txtPageTitle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPageTitle.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // cbNavigationIcon
            // 
            resources.ApplyResources(this.cbNavigationIcon, "cbNavigationIcon");
            this.cbNavigationIcon.Name = "cbNavigationIcon";
            this.cbNavigationIcon.Properties.AccessibleDescription = resources.GetString("cbNavigationIcon.Properties.AccessibleDescription");
            this.cbNavigationIcon.Properties.AccessibleName = resources.GetString("cbNavigationIcon.Properties.AccessibleName");
            this.cbNavigationIcon.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbNavigationIcon.Properties.Appearance.Font")));
            this.cbNavigationIcon.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cbNavigationIcon.Properties.Appearance.GradientMode")));
            this.cbNavigationIcon.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cbNavigationIcon.Properties.Appearance.Image")));
            this.cbNavigationIcon.Properties.Appearance.Options.UseFont = true;
            this.cbNavigationIcon.Properties.AutoHeight = ((bool)(resources.GetObject("cbNavigationIcon.Properties.AutoHeight")));
            this.cbNavigationIcon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbNavigationIcon.Properties.Buttons"))))});
            this.cbNavigationIcon.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cbNavigationIcon.Properties.GlyphAlignment")));
            this.cbNavigationIcon.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items"), resources.GetObject("cbNavigationIcon.Properties.Items1"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items3"), resources.GetString("cbNavigationIcon.Properties.Items4"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items6"), resources.GetString("cbNavigationIcon.Properties.Items7"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items9"), resources.GetObject("cbNavigationIcon.Properties.Items10"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items12"), resources.GetString("cbNavigationIcon.Properties.Items13"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items15"), resources.GetString("cbNavigationIcon.Properties.Items16"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items18"), resources.GetString("cbNavigationIcon.Properties.Items19"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items21"), resources.GetString("cbNavigationIcon.Properties.Items22"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items24"), resources.GetString("cbNavigationIcon.Properties.Items25"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items27"), resources.GetString("cbNavigationIcon.Properties.Items28"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items30"), resources.GetString("cbNavigationIcon.Properties.Items31"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items33"), resources.GetString("cbNavigationIcon.Properties.Items34"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items36"), resources.GetString("cbNavigationIcon.Properties.Items37"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items39"), resources.GetString("cbNavigationIcon.Properties.Items40"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items42"), resources.GetString("cbNavigationIcon.Properties.Items43"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items45"), resources.GetString("cbNavigationIcon.Properties.Items46"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items48"), resources.GetString("cbNavigationIcon.Properties.Items49"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items51"), resources.GetString("cbNavigationIcon.Properties.Items52"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cbNavigationIcon.Properties.Items54"), resources.GetString("cbNavigationIcon.Properties.Items55"), ((int)(resources.GetObject("cbNavigationIcon.Properties.Items56"))))});
            this.cbNavigationIcon.Properties.LargeImages = this.imageCollectionIcons;
            this.cbNavigationIcon.Properties.NullValuePrompt = resources.GetString("cbNavigationIcon.Properties.NullValuePrompt");
            this.cbNavigationIcon.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbNavigationIcon.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // imageCollectionIcons
            // 
            this.imageCollectionIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionIcons.ImageStream")));
            this.imageCollectionIcons.Images.SetKeyName(0, "alert.png");
            this.imageCollectionIcons.Images.SetKeyName(1, "arrow-down.png");
            this.imageCollectionIcons.Images.SetKeyName(2, "arrow-left.png");
            this.imageCollectionIcons.Images.SetKeyName(3, "arrow-right.png");
            this.imageCollectionIcons.Images.SetKeyName(4, "arrow-up.png");
            this.imageCollectionIcons.Images.SetKeyName(5, "back.png");
            this.imageCollectionIcons.Images.SetKeyName(6, "check.png");
            this.imageCollectionIcons.Images.SetKeyName(7, "close.png");
            this.imageCollectionIcons.Images.SetKeyName(8, "foward.png");
            this.imageCollectionIcons.Images.SetKeyName(9, "gear.png");
            this.imageCollectionIcons.Images.SetKeyName(10, "grid.png");
            this.imageCollectionIcons.Images.SetKeyName(11, "home.png");
            this.imageCollectionIcons.Images.SetKeyName(12, "info.png");
            this.imageCollectionIcons.Images.SetKeyName(13, "moin.png");
            this.imageCollectionIcons.Images.SetKeyName(14, "plus.png");
            this.imageCollectionIcons.Images.SetKeyName(15, "refresh.png");
            this.imageCollectionIcons.Images.SetKeyName(16, "search.png");
            this.imageCollectionIcons.Images.SetKeyName(17, "star.png");
            // 
            // checkEditSHowSocialBar
            // 
            resources.ApplyResources(this.checkEditSHowSocialBar, "checkEditSHowSocialBar");
            this.checkEditSHowSocialBar.Name = "checkEditSHowSocialBar";
            this.checkEditSHowSocialBar.Properties.AccessibleDescription = resources.GetString("checkEditSHowSocialBar.Properties.AccessibleDescription");
            this.checkEditSHowSocialBar.Properties.AccessibleName = resources.GetString("checkEditSHowSocialBar.Properties.AccessibleName");
            this.checkEditSHowSocialBar.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSHowSocialBar.Properties.AutoHeight")));
            this.checkEditSHowSocialBar.Properties.Caption = resources.GetString("checkEditSHowSocialBar.Properties.Caption");
            this.checkEditSHowSocialBar.Properties.DisplayValueChecked = resources.GetString("checkEditSHowSocialBar.Properties.DisplayValueChecked");
            this.checkEditSHowSocialBar.Properties.DisplayValueGrayed = resources.GetString("checkEditSHowSocialBar.Properties.DisplayValueGrayed");
            this.checkEditSHowSocialBar.Properties.DisplayValueUnchecked = resources.GetString("checkEditSHowSocialBar.Properties.DisplayValueUnchecked");
            // 
            // checkEditAddMenuOnThePage
            // 
            resources.ApplyResources(this.checkEditAddMenuOnThePage, "checkEditAddMenuOnThePage");
            this.checkEditAddMenuOnThePage.Name = "checkEditAddMenuOnThePage";
            this.checkEditAddMenuOnThePage.Properties.AccessibleDescription = resources.GetString("checkEditAddMenuOnThePage.Properties.AccessibleDescription");
            this.checkEditAddMenuOnThePage.Properties.AccessibleName = resources.GetString("checkEditAddMenuOnThePage.Properties.AccessibleName");
            this.checkEditAddMenuOnThePage.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAddMenuOnThePage.Properties.AutoHeight")));
            this.checkEditAddMenuOnThePage.Properties.Caption = resources.GetString("checkEditAddMenuOnThePage.Properties.Caption");
            this.checkEditAddMenuOnThePage.Properties.DisplayValueChecked = resources.GetString("checkEditAddMenuOnThePage.Properties.DisplayValueChecked");
            this.checkEditAddMenuOnThePage.Properties.DisplayValueGrayed = resources.GetString("checkEditAddMenuOnThePage.Properties.DisplayValueGrayed");
            this.checkEditAddMenuOnThePage.Properties.DisplayValueUnchecked = resources.GetString("checkEditAddMenuOnThePage.Properties.DisplayValueUnchecked");
            this.checkEditAddMenuOnThePage.CheckedChanged += new System.EventHandler(this.checkEditAddMenuOnThePage_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkEditUSeCustomImage
            // 
            resources.ApplyResources(this.checkEditUSeCustomImage, "checkEditUSeCustomImage");
            this.checkEditUSeCustomImage.Name = "checkEditUSeCustomImage";
            this.checkEditUSeCustomImage.Properties.AccessibleDescription = resources.GetString("checkEditUSeCustomImage.Properties.AccessibleDescription");
            this.checkEditUSeCustomImage.Properties.AccessibleName = resources.GetString("checkEditUSeCustomImage.Properties.AccessibleName");
            this.checkEditUSeCustomImage.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUSeCustomImage.Properties.AutoHeight")));
            this.checkEditUSeCustomImage.Properties.Caption = resources.GetString("checkEditUSeCustomImage.Properties.Caption");
            this.checkEditUSeCustomImage.Properties.DisplayValueChecked = resources.GetString("checkEditUSeCustomImage.Properties.DisplayValueChecked");
            this.checkEditUSeCustomImage.Properties.DisplayValueGrayed = resources.GetString("checkEditUSeCustomImage.Properties.DisplayValueGrayed");
            this.checkEditUSeCustomImage.Properties.DisplayValueUnchecked = resources.GetString("checkEditUSeCustomImage.Properties.DisplayValueUnchecked");
            this.checkEditUSeCustomImage.CheckedChanged += new System.EventHandler(this.checkEditUSeCustomImage_CheckedChanged);
            // 
            // checkEditSHowPageTitleOnMenu
            // 
            resources.ApplyResources(this.checkEditSHowPageTitleOnMenu, "checkEditSHowPageTitleOnMenu");
            this.checkEditSHowPageTitleOnMenu.Name = "checkEditSHowPageTitleOnMenu";
            this.checkEditSHowPageTitleOnMenu.Properties.AccessibleDescription = resources.GetString("checkEditSHowPageTitleOnMenu.Properties.AccessibleDescription");
            this.checkEditSHowPageTitleOnMenu.Properties.AccessibleName = resources.GetString("checkEditSHowPageTitleOnMenu.Properties.AccessibleName");
            this.checkEditSHowPageTitleOnMenu.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSHowPageTitleOnMenu.Properties.AutoHeight")));
            this.checkEditSHowPageTitleOnMenu.Properties.Caption = resources.GetString("checkEditSHowPageTitleOnMenu.Properties.Caption");
            this.checkEditSHowPageTitleOnMenu.Properties.DisplayValueChecked = resources.GetString("checkEditSHowPageTitleOnMenu.Properties.DisplayValueChecked");
            this.checkEditSHowPageTitleOnMenu.Properties.DisplayValueGrayed = resources.GetString("checkEditSHowPageTitleOnMenu.Properties.DisplayValueGrayed");
            this.checkEditSHowPageTitleOnMenu.Properties.DisplayValueUnchecked = resources.GetString("checkEditSHowPageTitleOnMenu.Properties.DisplayValueUnchecked");
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Properties.AccessibleDescription = resources.GetString("txtFileName.Properties.AccessibleDescription");
            this.txtFileName.Properties.AccessibleName = resources.GetString("txtFileName.Properties.AccessibleName");
            this.txtFileName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFileName.Properties.Appearance.Font")));
            this.txtFileName.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtFileName.Properties.Appearance.GradientMode")));
            this.txtFileName.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtFileName.Properties.Appearance.Image")));
            this.txtFileName.Properties.Appearance.Options.UseFont = true;
            this.txtFileName.Properties.AutoHeight = ((bool)(resources.GetObject("txtFileName.Properties.AutoHeight")));
            this.txtFileName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFileName.Properties.Mask.AutoComplete")));
            this.txtFileName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFileName.Properties.Mask.BeepOnError")));
            this.txtFileName.Properties.Mask.EditMask = resources.GetString("txtFileName.Properties.Mask.EditMask");
            this.txtFileName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFileName.Properties.Mask.IgnoreMaskBlank")));
            this.txtFileName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFileName.Properties.Mask.MaskType")));
            this.txtFileName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFileName.Properties.Mask.PlaceHolder")));
            this.txtFileName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFileName.Properties.Mask.SaveLiteral")));
            this.txtFileName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFileName.Properties.Mask.ShowPlaceHolders")));
            this.txtFileName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFileName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFileName.Properties.NullValuePrompt = resources.GetString("txtFileName.Properties.NullValuePrompt");
            this.txtFileName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFileName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtCustomImage
            // 
            resources.ApplyResources(this.txtCustomImage, "txtCustomImage");
            this.txtCustomImage.Name = "txtCustomImage";
            this.txtCustomImage.Properties.AccessibleDescription = resources.GetString("txtCustomImage.Properties.AccessibleDescription");
            this.txtCustomImage.Properties.AccessibleName = resources.GetString("txtCustomImage.Properties.AccessibleName");
            this.txtCustomImage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCustomImage.Properties.Appearance.Font")));
            this.txtCustomImage.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtCustomImage.Properties.Appearance.GradientMode")));
            this.txtCustomImage.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtCustomImage.Properties.Appearance.Image")));
            this.txtCustomImage.Properties.Appearance.Options.UseFont = true;
            this.txtCustomImage.Properties.AutoHeight = ((bool)(resources.GetObject("txtCustomImage.Properties.AutoHeight")));
            this.txtCustomImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomImage.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtCustomImage.Properties.Mask.AutoComplete")));
            this.txtCustomImage.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCustomImage.Properties.Mask.BeepOnError")));
            this.txtCustomImage.Properties.Mask.EditMask = resources.GetString("txtCustomImage.Properties.Mask.EditMask");
            this.txtCustomImage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCustomImage.Properties.Mask.IgnoreMaskBlank")));
            this.txtCustomImage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCustomImage.Properties.Mask.MaskType")));
            this.txtCustomImage.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtCustomImage.Properties.Mask.PlaceHolder")));
            this.txtCustomImage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCustomImage.Properties.Mask.SaveLiteral")));
            this.txtCustomImage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCustomImage.Properties.Mask.ShowPlaceHolders")));
            this.txtCustomImage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCustomImage.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCustomImage.Properties.NullValuePrompt = resources.GetString("txtCustomImage.Properties.NullValuePrompt");
            this.txtCustomImage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCustomImage.Properties.NullValuePromptShowForEmptyValue")));
            this.txtCustomImage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomImage_ButtonClick);
            // 
            // checkEditHideLogo
            // 
            resources.ApplyResources(this.checkEditHideLogo, "checkEditHideLogo");
            this.checkEditHideLogo.Name = "checkEditHideLogo";
            this.checkEditHideLogo.Properties.AccessibleDescription = resources.GetString("checkEditHideLogo.Properties.AccessibleDescription");
            this.checkEditHideLogo.Properties.AccessibleName = resources.GetString("checkEditHideLogo.Properties.AccessibleName");
            this.checkEditHideLogo.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHideLogo.Properties.AutoHeight")));
            this.checkEditHideLogo.Properties.Caption = resources.GetString("checkEditHideLogo.Properties.Caption");
            this.checkEditHideLogo.Properties.DisplayValueChecked = resources.GetString("checkEditHideLogo.Properties.DisplayValueChecked");
            this.checkEditHideLogo.Properties.DisplayValueGrayed = resources.GetString("checkEditHideLogo.Properties.DisplayValueGrayed");
            this.checkEditHideLogo.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideLogo.Properties.DisplayValueUnchecked");
            this.checkEditHideLogo.CheckedChanged += new System.EventHandler(this.checkEditHideLogo_CheckedChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnSaveChanges);
            this.panel3.Name = "panel3";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageContent,
            this.xtraTabPageHeader,
            this.xtraTabPageFooter,
            this.xtraTabPageCustomHeader,
            this.xtraTabPageOtherHeader,
            this.xtraTabPageSEO,
            this.xtraTabPageAnalystics,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPageGeneral
            // 
            resources.ApplyResources(this.xtraTabPageGeneral, "xtraTabPageGeneral");
            this.xtraTabPageGeneral.Controls.Add(this.panelPageUserControls);
            this.xtraTabPageGeneral.Controls.Add(this.panelNavInfo);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            // 
            // panelPageUserControls
            // 
            resources.ApplyResources(this.panelPageUserControls, "panelPageUserControls");
            this.panelPageUserControls.Controls.Add(this.popupContainerControl1);
            this.panelPageUserControls.Name = "panelPageUserControls";
            // 
            // xtraTabPageContent
            // 
            resources.ApplyResources(this.xtraTabPageContent, "xtraTabPageContent");
            this.xtraTabPageContent.Controls.Add(this.panelContent);
            this.xtraTabPageContent.Name = "xtraTabPageContent";
            // 
            // panelContent
            // 
            resources.ApplyResources(this.panelContent, "panelContent");
            this.panelContent.Controls.Add(this.checkEditShowContentArea);
            this.panelContent.Controls.Add(this.lblContentHtml);
            this.panelContent.Controls.Add(this.lblContentDescription);
            this.panelContent.Name = "panelContent";
            // 
            // checkEditShowContentArea
            // 
            resources.ApplyResources(this.checkEditShowContentArea, "checkEditShowContentArea");
            this.checkEditShowContentArea.Name = "checkEditShowContentArea";
            this.checkEditShowContentArea.Properties.AccessibleDescription = resources.GetString("checkEditShowContentArea.Properties.AccessibleDescription");
            this.checkEditShowContentArea.Properties.AccessibleName = resources.GetString("checkEditShowContentArea.Properties.AccessibleName");
            this.checkEditShowContentArea.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowContentArea.Properties.AutoHeight")));
            this.checkEditShowContentArea.Properties.Caption = resources.GetString("checkEditShowContentArea.Properties.Caption");
            this.checkEditShowContentArea.Properties.DisplayValueChecked = resources.GetString("checkEditShowContentArea.Properties.DisplayValueChecked");
            this.checkEditShowContentArea.Properties.DisplayValueGrayed = resources.GetString("checkEditShowContentArea.Properties.DisplayValueGrayed");
            this.checkEditShowContentArea.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowContentArea.Properties.DisplayValueUnchecked");
            // 
            // xtraTabPageHeader
            // 
            resources.ApplyResources(this.xtraTabPageHeader, "xtraTabPageHeader");
            this.xtraTabPageHeader.Controls.Add(this.checkEditShowHeaderArea);
            this.xtraTabPageHeader.Controls.Add(this.lblHeaderHtml);
            this.xtraTabPageHeader.Controls.Add(this.lblHeaderDescription);
            this.xtraTabPageHeader.Name = "xtraTabPageHeader";
            // 
            // checkEditShowHeaderArea
            // 
            resources.ApplyResources(this.checkEditShowHeaderArea, "checkEditShowHeaderArea");
            this.checkEditShowHeaderArea.Name = "checkEditShowHeaderArea";
            this.checkEditShowHeaderArea.Properties.AccessibleDescription = resources.GetString("checkEditShowHeaderArea.Properties.AccessibleDescription");
            this.checkEditShowHeaderArea.Properties.AccessibleName = resources.GetString("checkEditShowHeaderArea.Properties.AccessibleName");
            this.checkEditShowHeaderArea.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowHeaderArea.Properties.AutoHeight")));
            this.checkEditShowHeaderArea.Properties.Caption = resources.GetString("checkEditShowHeaderArea.Properties.Caption");
            this.checkEditShowHeaderArea.Properties.DisplayValueChecked = resources.GetString("checkEditShowHeaderArea.Properties.DisplayValueChecked");
            this.checkEditShowHeaderArea.Properties.DisplayValueGrayed = resources.GetString("checkEditShowHeaderArea.Properties.DisplayValueGrayed");
            this.checkEditShowHeaderArea.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowHeaderArea.Properties.DisplayValueUnchecked");
            // 
            // lblHeaderHtml
            // 
            resources.ApplyResources(this.lblHeaderHtml, "lblHeaderHtml");
            this.lblHeaderHtml.Name = "lblHeaderHtml";
            // 
            // lblHeaderDescription
            // 
            resources.ApplyResources(this.lblHeaderDescription, "lblHeaderDescription");
            this.lblHeaderDescription.Name = "lblHeaderDescription";
            // 
            // xtraTabPageFooter
            // 
            resources.ApplyResources(this.xtraTabPageFooter, "xtraTabPageFooter");
            this.xtraTabPageFooter.Controls.Add(this.checkEditShowFooterArea);
            this.xtraTabPageFooter.Controls.Add(this.lblFooterHtml);
            this.xtraTabPageFooter.Controls.Add(this.lblFooterDescription);
            this.xtraTabPageFooter.Name = "xtraTabPageFooter";
            // 
            // checkEditShowFooterArea
            // 
            resources.ApplyResources(this.checkEditShowFooterArea, "checkEditShowFooterArea");
            this.checkEditShowFooterArea.Name = "checkEditShowFooterArea";
            this.checkEditShowFooterArea.Properties.AccessibleDescription = resources.GetString("checkEditShowFooterArea.Properties.AccessibleDescription");
            this.checkEditShowFooterArea.Properties.AccessibleName = resources.GetString("checkEditShowFooterArea.Properties.AccessibleName");
            this.checkEditShowFooterArea.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowFooterArea.Properties.AutoHeight")));
            this.checkEditShowFooterArea.Properties.Caption = resources.GetString("checkEditShowFooterArea.Properties.Caption");
            this.checkEditShowFooterArea.Properties.DisplayValueChecked = resources.GetString("checkEditShowFooterArea.Properties.DisplayValueChecked");
            this.checkEditShowFooterArea.Properties.DisplayValueGrayed = resources.GetString("checkEditShowFooterArea.Properties.DisplayValueGrayed");
            this.checkEditShowFooterArea.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowFooterArea.Properties.DisplayValueUnchecked");
            // 
            // lblFooterHtml
            // 
            resources.ApplyResources(this.lblFooterHtml, "lblFooterHtml");
            this.lblFooterHtml.Name = "lblFooterHtml";
            // 
            // lblFooterDescription
            // 
            resources.ApplyResources(this.lblFooterDescription, "lblFooterDescription");
            this.lblFooterDescription.Name = "lblFooterDescription";
            // 
            // xtraTabPageCustomHeader
            // 
            resources.ApplyResources(this.xtraTabPageCustomHeader, "xtraTabPageCustomHeader");
            this.xtraTabPageCustomHeader.Controls.Add(this.txtCustomHeader);
            this.xtraTabPageCustomHeader.Controls.Add(this.label11);
            this.xtraTabPageCustomHeader.Controls.Add(this.label12);
            this.xtraTabPageCustomHeader.Name = "xtraTabPageCustomHeader";
            // 
            // txtCustomHeader
            // 
            resources.ApplyResources(this.txtCustomHeader, "txtCustomHeader");
            this.txtCustomHeader.Name = "txtCustomHeader";
            this.txtCustomHeader.Properties.AccessibleDescription = resources.GetString("txtCustomHeader.Properties.AccessibleDescription");
            this.txtCustomHeader.Properties.AccessibleName = resources.GetString("txtCustomHeader.Properties.AccessibleName");
            this.txtCustomHeader.Properties.NullValuePrompt = resources.GetString("txtCustomHeader.Properties.NullValuePrompt");
            this.txtCustomHeader.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCustomHeader.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // xtraTabPageOtherHeader
            // 
            resources.ApplyResources(this.xtraTabPageOtherHeader, "xtraTabPageOtherHeader");
            this.xtraTabPageOtherHeader.Controls.Add(this.txtBeforeHeaderTag);
            this.xtraTabPageOtherHeader.Controls.Add(this.label13);
            this.xtraTabPageOtherHeader.Controls.Add(this.label14);
            this.xtraTabPageOtherHeader.Name = "xtraTabPageOtherHeader";
            // 
            // txtBeforeHeaderTag
            // 
            resources.ApplyResources(this.txtBeforeHeaderTag, "txtBeforeHeaderTag");
            this.txtBeforeHeaderTag.Name = "txtBeforeHeaderTag";
            this.txtBeforeHeaderTag.Properties.AccessibleDescription = resources.GetString("txtBeforeHeaderTag.Properties.AccessibleDescription");
            this.txtBeforeHeaderTag.Properties.AccessibleName = resources.GetString("txtBeforeHeaderTag.Properties.AccessibleName");
            this.txtBeforeHeaderTag.Properties.NullValuePrompt = resources.GetString("txtBeforeHeaderTag.Properties.NullValuePrompt");
            this.txtBeforeHeaderTag.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBeforeHeaderTag.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // xtraTabPageSEO
            // 
            resources.ApplyResources(this.xtraTabPageSEO, "xtraTabPageSEO");
            this.xtraTabPageSEO.Controls.Add(this.txtSEODescription);
            this.xtraTabPageSEO.Controls.Add(this.txtSEOKeyword);
            this.xtraTabPageSEO.Controls.Add(this.label17);
            this.xtraTabPageSEO.Controls.Add(this.label18);
            this.xtraTabPageSEO.Controls.Add(this.label15);
            this.xtraTabPageSEO.Controls.Add(this.label16);
            this.xtraTabPageSEO.Name = "xtraTabPageSEO";
            // 
            // txtSEODescription
            // 
            resources.ApplyResources(this.txtSEODescription, "txtSEODescription");
            this.txtSEODescription.Name = "txtSEODescription";
            this.txtSEODescription.Properties.AccessibleDescription = resources.GetString("txtSEODescription.Properties.AccessibleDescription");
            this.txtSEODescription.Properties.AccessibleName = resources.GetString("txtSEODescription.Properties.AccessibleName");
            this.txtSEODescription.Properties.NullValuePrompt = resources.GetString("txtSEODescription.Properties.NullValuePrompt");
            this.txtSEODescription.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSEODescription.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtSEOKeyword
            // 
            resources.ApplyResources(this.txtSEOKeyword, "txtSEOKeyword");
            this.txtSEOKeyword.Name = "txtSEOKeyword";
            this.txtSEOKeyword.Properties.AccessibleDescription = resources.GetString("txtSEOKeyword.Properties.AccessibleDescription");
            this.txtSEOKeyword.Properties.AccessibleName = resources.GetString("txtSEOKeyword.Properties.AccessibleName");
            this.txtSEOKeyword.Properties.NullValuePrompt = resources.GetString("txtSEOKeyword.Properties.NullValuePrompt");
            this.txtSEOKeyword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSEOKeyword.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // xtraTabPageAnalystics
            // 
            resources.ApplyResources(this.xtraTabPageAnalystics, "xtraTabPageAnalystics");
            this.xtraTabPageAnalystics.Controls.Add(this.label46);
            this.xtraTabPageAnalystics.Controls.Add(this.label45);
            this.xtraTabPageAnalystics.Controls.Add(this.linkLabelQRCOde);
            this.xtraTabPageAnalystics.Controls.Add(this.txtQRCode);
            this.xtraTabPageAnalystics.Controls.Add(this.label43);
            this.xtraTabPageAnalystics.Controls.Add(this.label44);
            this.xtraTabPageAnalystics.Controls.Add(this.checkEditQRCodeEnable);
            this.xtraTabPageAnalystics.Controls.Add(this.txtGoogleAnalyticsCode);
            this.xtraTabPageAnalystics.Controls.Add(this.label41);
            this.xtraTabPageAnalystics.Controls.Add(this.label42);
            this.xtraTabPageAnalystics.Controls.Add(this.checkEditEnableGoogleAnalytics);
            this.xtraTabPageAnalystics.Name = "xtraTabPageAnalystics";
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
            this.txtQRCode.Properties.AccessibleDescription = resources.GetString("txtQRCode.Properties.AccessibleDescription");
            this.txtQRCode.Properties.AccessibleName = resources.GetString("txtQRCode.Properties.AccessibleName");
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
            this.checkEditQRCodeEnable.Properties.AccessibleDescription = resources.GetString("checkEditQRCodeEnable.Properties.AccessibleDescription");
            this.checkEditQRCodeEnable.Properties.AccessibleName = resources.GetString("checkEditQRCodeEnable.Properties.AccessibleName");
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
            this.txtGoogleAnalyticsCode.Properties.AccessibleDescription = resources.GetString("txtGoogleAnalyticsCode.Properties.AccessibleDescription");
            this.txtGoogleAnalyticsCode.Properties.AccessibleName = resources.GetString("txtGoogleAnalyticsCode.Properties.AccessibleName");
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
            this.checkEditEnableGoogleAnalytics.Properties.AccessibleDescription = resources.GetString("checkEditEnableGoogleAnalytics.Properties.AccessibleDescription");
            this.checkEditEnableGoogleAnalytics.Properties.AccessibleName = resources.GetString("checkEditEnableGoogleAnalytics.Properties.AccessibleName");
            this.checkEditEnableGoogleAnalytics.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEnableGoogleAnalytics.Properties.AutoHeight")));
            this.checkEditEnableGoogleAnalytics.Properties.Caption = resources.GetString("checkEditEnableGoogleAnalytics.Properties.Caption");
            this.checkEditEnableGoogleAnalytics.Properties.DisplayValueChecked = resources.GetString("checkEditEnableGoogleAnalytics.Properties.DisplayValueChecked");
            this.checkEditEnableGoogleAnalytics.Properties.DisplayValueGrayed = resources.GetString("checkEditEnableGoogleAnalytics.Properties.DisplayValueGrayed");
            this.checkEditEnableGoogleAnalytics.Properties.DisplayValueUnchecked = resources.GetString("checkEditEnableGoogleAnalytics.Properties.DisplayValueUnchecked");
            this.checkEditEnableGoogleAnalytics.CheckedChanged += new System.EventHandler(this.checkEditEnableGoogleAnalytics_CheckedChanged);
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            // 
            // dlgContentPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "dlgContentPage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.dlgContentPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNavigationTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAnimationType.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsInMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListWebSiteMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGetPArent.Properties)).EndInit();
            this.panelNavInfo.ResumeLayout(false);
            this.panelNavInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHidePageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNavigationIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSHowSocialBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddMenuOnThePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUSeCustomImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSHowPageTitleOnMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideLogo.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            this.panelPageUserControls.ResumeLayout(false);
            this.xtraTabPageContent.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowContentArea.Properties)).EndInit();
            this.xtraTabPageHeader.ResumeLayout(false);
            this.xtraTabPageHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowHeaderArea.Properties)).EndInit();
            this.xtraTabPageFooter.ResumeLayout(false);
            this.xtraTabPageFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFooterArea.Properties)).EndInit();
            this.xtraTabPageCustomHeader.ResumeLayout(false);
            this.xtraTabPageCustomHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomHeader.Properties)).EndInit();
            this.xtraTabPageOtherHeader.ResumeLayout(false);
            this.xtraTabPageOtherHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeforeHeaderTag.Properties)).EndInit();
            this.xtraTabPageSEO.ResumeLayout(false);
            this.xtraTabPageSEO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSEODescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSEOKeyword.Properties)).EndInit();
            this.xtraTabPageAnalystics.ResumeLayout(false);
            this.xtraTabPageAnalystics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQRCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQRCodeEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoogleAnalyticsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableGoogleAnalytics.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #region Class

        /// <summary>
        /// Menu id of the page being edited. A new page keeps this fresh Guid, and AddNewFile
        /// stores it as the file's MenuId; an existing gallery, FAQ or video page replaces it in
        /// Load with the stored MenuId. Cancel removes gallery photos and FAQ entries tagged with
        /// this id, so it must be set before the gallery or FAQ control is built.
        /// </summary>
        Guid tempsId = Guid.NewGuid();

        /// <summary>
        /// Builds the dialog for one page. pageType picks which editors and sub-controls are
        /// created later in Load; isNewFile picks between AddNewFile and SaveExistingFile on save;
        /// fileIndex indexes ClassMyProjectGlobal.myProject.ProjectFiles and is read whenever the
        /// file is not new, and also by loadMenu even for new files.
        /// </summary>
        public dlgContentPage(ENUMPageType pageType, bool isNewFile, int fileIndex)
        {

            // Builds the designed controls first, because the statements below set properties on
            // them.
            InitializeComponent();
            // These three values are only stored here. Load and OnShown act on them after the form
            // is created.
            FileIndex = fileIndex;
            PageType = pageType;
            IsNewFile = isNewFile;
            // Preselects the fourth icon in cbNavigationIcon; a new page keeps this icon unless
            // the user changes it, and LoadFileInfo overwrites it for an existing page.
            cbNavigationIcon.SelectedIndex = 3;

            // Header and footer tabs start hidden; only the page types that create the header and
            // footer editors in Load make them visible again.
            xtraTabPageHeader.PageVisible = false;
            xtraTabPageFooter.PageVisible = false;
            // Opens on the General tab regardless of the tab selected in the resources.
            xtraTabControl1.SelectedTabPage = xtraTabPageGeneral;

            // Overrides the resource client size. The ExternalURL and Divider cases set Size again
            // in Load.
            this.ClientSize = new System.Drawing.Size(800, 562);
            cbFileExtension.Enabled = true;
        }
        #endregion
        #region Initialize Footer Editor

        /// <summary>
        /// Places the footer editor on the footer tab at the same position and size as the other
        /// two editors, anchored on all sides so it grows with the tab.
        /// </summary>
        private void InitializeFooterEditor()
        {

            this.htmlwysiwyg2 = new HTMLWYSIWYG.HtmlEditUserControl();
            this.htmlwysiwyg2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.htmlwysiwyg2.Location = new System.Drawing.Point(214, 13);
            this.htmlwysiwyg2.Name = "htmlwysiwyg2";
            this.htmlwysiwyg2.Size = new System.Drawing.Size(554, 390);
            this.htmlwysiwyg2.TabIndex = 0;
            this.xtraTabPageFooter.Controls.Add(this.htmlwysiwyg2);

            // Every editor's source button shares iSource_ItemClick, which finds the right editor
            // through the sender's Form.
            this.htmlwysiwyg2.iSource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSource_ItemClick);
        }
        /// <summary>
        /// Copies the footer body into htmlFooterContent.
        /// </summary>
        private void htmlwysiwyg2_TextChanged(object sender, EventArgs e)
        {

            htmlFooterContent = htmlwysiwyg2.HtmlEditControl.Body;

        }
        /// <summary>
        /// Shared by the source button of all three editors. After the source dialog returns new
        /// custom header and before-tag text, each editor's body is saved, the document cleared,
        /// the custom header reapplied, then the body restored.
        /// </summary>
        private void iSource_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The sender must be a BarManager whose Form is an HtmlEditUserControl; otherwise m or
            // c is null and the next line throws.
            DevExpress.XtraBars.BarManager m = sender as BarManager;
            HtmlEditUserControl c = m.Form as HtmlEditUserControl;

            // Starting values only; the out parameters of ExecuteShowSource replace both.
            string outputHTMLValue = "";
            string outputBeforeHTMLariableValue = "";
            // The current header and before-tag text go into the source dialog. Only when it
            // returns true are the two boxes and the editors updated; otherwise everything is left
            // as it was.
            if (c.HtmlEditControl.ExecuteShowSource(txtCustomHeader.Text, txtBeforeHeaderTag.Text, out outputHTMLValue, out outputBeforeHTMLariableValue))
            {
                // The returned text is written back to the memo boxes that the save code stores as
                // CustomHeader and BeforeHTMLTag.
                txtCustomHeader.Text = outputHTMLValue;
                txtBeforeHeaderTag.Text = outputBeforeHTMLariableValue;

                string bodyContents = "";
                string bodyContents2 = "";
                string bodyContents3 = "";

                if (htmlMain != null)
                {
                    bodyContents = htmlMain.HtmlEditControl.Body;
                    // Clearing Html and pumping messages lets the editor reload an empty document
                    // before the header is set and the saved body returned; without the pumps the
                    // body can be written to a document still loading.
                    htmlMain.HtmlEditControl.Html = null;
                    Application.DoEvents();
                    htmlMain.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
                    Application.DoEvents();
                    htmlMain.HtmlEditControl.Body = bodyContents;
                }
                // Same save, clear, reapply and restore sequence for the header editor.
                if (htmlwysiwyg1 != null)
                {
                    bodyContents2 = htmlwysiwyg1.HtmlEditControl.Body;
                    htmlwysiwyg1.HtmlEditControl.Html = null;
                    Application.DoEvents();
                    htmlwysiwyg1.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
                    Application.DoEvents();
                    htmlwysiwyg1.HtmlEditControl.Body = bodyContents2;
                }
                // Same sequence for the footer editor.
                if (htmlwysiwyg2 != null)
                {
                    bodyContents3 = htmlwysiwyg2.HtmlEditControl.Body;
                    htmlwysiwyg2.HtmlEditControl.Html = null;
                    Application.DoEvents();
                    htmlwysiwyg2.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
                    Application.DoEvents();
                    htmlwysiwyg2.HtmlEditControl.Body = bodyContents3;
                }
                // One more pump so the last restored body is processed before the handler returns.
                Application.DoEvents();
            }

            outputHTMLValue = null;
            outputBeforeHTMLariableValue = null;
        }
        #endregion
        #region Initialize Header Editor

        /// <summary>
        /// Builds the header editor on the header tab with the same geometry as the footer editor
        /// and routes its source button to iSource_ItemClick.
        /// </summary>
        private void InitializeHeaderEditor()
        {
            this.htmlwysiwyg1 = new HTMLWYSIWYG.HtmlEditUserControl();
            this.htmlwysiwyg1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.htmlwysiwyg1.Location = new System.Drawing.Point(214, 13);
            this.htmlwysiwyg1.Name = "htmlwysiwyg1";
            this.htmlwysiwyg1.Size = new System.Drawing.Size(554, 390);
            this.htmlwysiwyg1.TabIndex = 0;
            xtraTabPageHeader.Controls.Add(htmlwysiwyg1);
            this.htmlwysiwyg1.iSource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSource_ItemClick);
        }
        /// <summary>
        /// Copies the header body into htmlHeaderContent.
        /// </summary>
        private void htmlwysiwyg1_TextChanged(object sender, EventArgs e)
        {

            htmlHeaderContent = htmlwysiwyg1.HtmlEditControl.Body;

        }
        #endregion
        #region Initialize Content Editor

        /// <summary>
        /// Builds the main editor inside panelContent. For a ContentPage, Load then moves
        /// panelContent into the General tab.
        /// </summary>
        private void InitializeContentEditor()
        {
            
            
            this.htmlMain = new HTMLWYSIWYG.HtmlEditUserControl();
            this.htmlMain.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.htmlMain.Location = new System.Drawing.Point(214, 13);
            this.htmlMain.Name = "htmlMain";
            this.htmlMain.Size = new System.Drawing.Size(554, 390);
            this.htmlMain.TabIndex = 24;
            

            this.panelContent.Controls.Add(this.htmlMain);

            this.htmlMain.iSource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSource_ItemClick);
        }
        /// <summary>
        /// Copies the main editor's body into htmlContent.
        /// </summary>
        private void htmlMain_TextChanged(object sender, EventArgs e)
        {

            htmlContent = htmlMain.HtmlEditControl.Body;

        }
        #endregion
        #region txtFileName_EditValueChanged

        /// <summary>
        /// Attached only in the ExternalURL case. It pushes the dialog's file name into the
        /// sub-control's URL box, and txtURL_EditValueChanged copies it back.
        /// </summary>
        private void txtFileName_EditValueChanged(object sender, EventArgs e)
        {
            if (externalURLControl != null)
            {
                externalURLControl.txtURL.EditValue = txtFileName.EditValue;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Attached to externalURLControl.txtCustomImage, not to the dialog's box. It copies the
        /// sub-control's image path into txtCustomImage, which AddNewMenu and the save code read.
        /// </summary>
        private void txtCustomImage_EditValueChanged(object sender, EventArgs e)
        {
            if (externalURLControl != null)
            {
                txtCustomImage.EditValue = externalURLControl.txtCustomImage.EditValue;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Attached to externalURLControl.txtPageTitle. It copies the sub-control's page title into
        /// the dialog's txtPageTitle.
        /// </summary>
        private void txtPageTitle_EditValueChanged(object sender, EventArgs e)
        {
            if (externalURLControl != null)
            {
                txtPageTitle.EditValue = externalURLControl.txtPageTitle.EditValue;
            }
        }
        #endregion
        #region checkEditSHowPageTitleOnMenu_CheckStateChanged
        /// <summary>
        /// Attached to the sub-control's check box. It copies that check state into the dialog box,
        /// which AddNewMenu reads for a new menu.
        /// </summary>
        private void checkEditSHowPageTitleOnMenu_CheckStateChanged(object sender, EventArgs e)
        {
            if (externalURLControl != null)
            {
                checkEditSHowPageTitleOnMenu.Checked = externalURLControl.checkEditSHowPageTitleOnMenu.Checked;
            }
        }
        #endregion
        #region checkEditUSeCustomImage_CheckStateChanged
        /// <summary>
        /// Attached to the sub-control's custom-image check box. It copies its state into the
        /// dialog box, and that box's own CheckedChanged then enables or disables txtCustomImage.
        /// </summary>
        private void checkEditUSeCustomImage_CheckStateChanged(object sender, EventArgs e)
        {
            if (externalURLControl != null)
            {
                checkEditUSeCustomImage.Checked = externalURLControl.checkEditUSeCustomImage.Checked;
            }
        }
        #endregion
        #region txtURL_EditValueChanged
        /// <summary>
        /// Copies the external-link URL into txtFileName, which the save code stores as the page
        /// file name.
        /// </summary>
        private void txtURL_EditValueChanged(object sender, EventArgs e)
        {
            // No null check is needed because this handler is attached only after
            // externalURLControl is created.
            txtFileName.EditValue = externalURLControl.txtURL.EditValue;
        }
        #endregion
        #region
        /// <summary>
        /// Pushes the dialog's navigation title into whichever of the external-link or divider
        /// controls exists.
        /// </summary>
        private void txtNavigationTitle_EditValueChanged2(object sender, EventArgs e)
        {
            if (externalURLControl != null)
            {
                externalURLControl.txtNavigationTitle.EditValue = txtNavigationTitle.EditValue;
            }
            if (dividerControl != null)
            {
                dividerControl.txtNavigationTitle.EditValue = txtNavigationTitle.EditValue;
            }
        }
        #endregion
        #region txtNavigationTitle_EditValueChanged
        /// <summary>
        /// Pulls the navigation title back from whichever sub-control exists; paired with
        /// txtNavigationTitle_EditValueChanged2, which pushes it out.
        /// </summary>
        private void txtNavigationTitle_EditValueChanged(object sender, EventArgs e)
        {
            // For an external link the sub-control's title overwrites the dialog's.
            if (externalURLControl != null)
            {
                txtNavigationTitle.EditValue = externalURLControl.txtNavigationTitle.EditValue;
            }
            // For a divider the divider control's title overwrites the dialog's.
            if (dividerControl != null)
            {
                txtNavigationTitle.EditValue = dividerControl.txtNavigationTitle.EditValue;
            }
        }
        #endregion

        #region Form Events
        #region
        /// <summary>
        /// Builds the page-type specific part of the dialog: creates only the HTML editors and
        /// sub-control that this page type needs and relabels the tabs. Every later step tests
        /// these fields for null to learn which type is open, so a type that leaves a control unset
        /// is skipped on load and save.
        /// </summary>
        private void dlgContentPage_Load(object sender, EventArgs e)
        {

            // Lets pending paint messages run and pauses briefly before the heavy controls are
            // built.
            Application.DoEvents();
            // Blocks the UI thread for 150 milliseconds before the page-type controls are created.
            System.Threading.Thread.Sleep(150);
            // The wait cursor stays on through OnShown, which resets it to the default at the end.
            Cursor.Current = Cursors.WaitCursor;
            // The cases build different control sets. A page type with no case keeps the designed
            // layout and gets no editor or sub-control.
            switch (PageType)
            {

                // A content page gets only the main editor. Its panelContent moves from the hidden
                // Content tab into the General tab's panel.
                case ENUMPageType.ContentPage:

                    // A content page has no header or footer editor, so those tabs stay hidden as
                    // the constructor left them.
                    InitializeContentEditor();
                    // The content tab is hidden because its panel is moved into the General tab
                    // next.
                    xtraTabPageContent.PageVisible = false;
                    // The host panel is made visible for the moved content panel.
                    panelPageUserControls.Visible = true;
                    panelPageUserControls.Controls.Add(this.panelContent);
                    // Index 1 assumes panelPageUserControls holds exactly popupContainerControl1
                    // at index 0 and the just-added panelContent at index 1; adding another
                    // control to this panel first would make this dock the wrong one.
                    panelPageUserControls.Controls[1].Dock = System.Windows.Forms.DockStyle.Fill;

                    break;
                case ENUMPageType.Location:

                    // Location pages get header and footer editors and no main editor. The content
                    // tab is hidden.
                    InitializeHeaderEditor();
                    InitializeFooterEditor();
                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;

                    // Window title and tab labels come from resources.
                    this.Text = Properties.Resources.WinEditorTitleLocation;
                    lblContentHtml.Text = Properties.Resources.HtmlAreaLocation;
                    lblContentDescription.Text = Properties.Resources.HtmlAreaLocationDescription;
                    lblHeaderHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblHeaderDescription.Text = Properties.Resources.HeaderAreaLocationDescription;
                    lblFooterHtml.Text = Properties.Resources.FooterAreaLocationTitle;
                    lblFooterDescription.Text = Properties.Resources.FooterAreaLocationDescription;
                    // 
                    // locationControl1
                    // 
                    this.locationControl = new WebElement.userControlLocation();
                    // Setting Parent adds the control to panelPageUserControls; the panel takes
                    // the control's designed size before docking fills it.
                    this.locationControl.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.locationControl.Size;
                    this.locationControl.Dock = System.Windows.Forms.DockStyle.Fill;

                    // Design-style name for the created control.
                    this.locationControl.Name = "locationControl1";
                    break;
                // Get-directions pages use the location window title and their own header and
                // footer descriptions.
                case ENUMPageType.GetDIrection:
                    InitializeHeaderEditor();
                    InitializeFooterEditor();
                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;

                    // The hide/show link is hidden, so panelNavInfo stays visible and the title
                    // and file name are validated on save.
                    linkLabelHideShop.Visible = false;
                    this.Text = Properties.Resources.WinEditorTitleLocation;
                    lblHeaderHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblHeaderDescription.Text = Properties.Resources.HeaderContactDescription;
                    lblFooterHtml.Text = Properties.Resources.FooterAreaLocationTitle;
                    lblFooterDescription.Text = Properties.Resources.FooterDescriptionContactUs;
                    // Same parenting, sizing and docking steps as the location control.
                    this.getDirectionsContronl = new WebElement.userControlGetDirections();
                    this.getDirectionsContronl.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.getDirectionsContronl.Size;
                    this.getDirectionsContronl.Dock = System.Windows.Forms.DockStyle.Fill;

                    this.getDirectionsContronl.Name = "getDirectionsContronl1";
                    break;
                // Feed pages take their window title from the contact-form resource string and
                // their own feed descriptions for the header and footer.
                case ENUMPageType.RSSFeed:
                    InitializeHeaderEditor();
                    InitializeFooterEditor();
                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;
                    this.Text = Properties.Resources.WinTitleConatctUs;
                    lblHeaderHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblHeaderDescription.Text = Properties.Resources.HeaderFeedDescriotion;
                    lblFooterHtml.Text = Properties.Resources.FooterAreaLocationTitle;
                    lblFooterDescription.Text = Properties.Resources.FooterFeedDesription;
                    // Created, parented, sized and docked the same way as the other sub-controls.
                    this.blogRssControl = new WebElement.userControlBlogRSS();
                    this.blogRssControl.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.blogRssControl.Size;
                    this.blogRssControl.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.blogRssControl.Name = "blogRssCOntrol1";
                    linkLabelHideShop.Visible = false;
                    break;


                // External links always sit in the menu and show only the General tab. Their
                // title, URL, image and page-title fields live in externalURLControl and are
                // mirrored both ways through the handlers wired below.
                case ENUMPageType.ExternalURL:
                    // Forces the page into the menu. With the box disabled, both save paths store
                    // FileIsInMenu as true.
                    checkEditIsInMenu.Checked = true;
                    checkEditIsInMenu.Enabled = false;
                    // Ensures the tab strip is visible.
                    xtraTabControl1.Visible = true;
                    this.Text = Properties.Resources.ExternalLink;

                    // Index 0 is xtraTabPageGeneral, by the order given in InitializeComponent;
                    // every other tab is hidden.
                    for (int r = 0; r < xtraTabControl1.TabPages.Count; r++)
                    {
                        if (r != 0)
                        {
                            xtraTabControl1.TabPages[r].PageVisible = false;
                        }
                    }
                    // Only this page type creates externalURLControl, and the mirror handlers
                    // below depend on it.
                    this.externalURLControl = new WebElement.userControlExternalURL();
                    this.externalURLControl.Parent = panelPageUserControls;

                    this.panelPageUserControls.Size = this.externalURLControl.Size;
                    this.externalURLControl.Dock = System.Windows.Forms.DockStyle.Fill;

                    this.externalURLControl.Name = "externalURLControl1";
                    // These handlers pull values from the sub-control into the dialog fields that
                    // the save code and AddNewMenu read.
                    this.externalURLControl.txtNavigationTitle.EditValueChanged += new EventHandler(this.txtNavigationTitle_EditValueChanged);
                    this.externalURLControl.txtURL.EditValueChanged += new EventHandler(this.txtURL_EditValueChanged);
                    this.externalURLControl.checkEditUSeCustomImage.CheckStateChanged += new EventHandler(this.checkEditUSeCustomImage_CheckStateChanged);
                    this.externalURLControl.txtCustomImage.EditValueChanged += new EventHandler(this.txtCustomImage_EditValueChanged);
                    // These two handlers push dialog values into the sub-control while the ones
                    // above pull them back. Each write raises the opposite control's change event;
                    // this only stops once the two values are equal.
                    this.txtFileName.EditValueChanged += new EventHandler(this.txtFileName_EditValueChanged);
                    this.txtNavigationTitle.EditValueChanged += new EventHandler(this.txtNavigationTitle_EditValueChanged2);
                    this.externalURLControl.checkEditSHowPageTitleOnMenu.CheckStateChanged += new EventHandler(this.checkEditSHowPageTitleOnMenu_CheckStateChanged);
                    this.externalURLControl.txtPageTitle.EditValueChanged += new EventHandler(this.txtPageTitle_EditValueChanged);

                    // With panelNavInfo hidden, btnSaveChanges skips the required title and
                    // file-name checks, so the sub-control fields are saved unchecked.
                    panelNavInfo.Visible = false;
                    linkLabelHideShop.Visible = false;

                    this.MaximizeBox = false;
                    this.MaximizeBox = false;
                    // The link dialog is fixed at 790 by 480 and cannot be maximized.
                    this.Size = new Size(790, 480);
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Lets the resize and layout changes run before the spacer panel is added.
                    Application.DoEvents();
                    // A 20-pixel spacer docked at the top pushes the sub-control down inside the
                    // panel.
                    System.Windows.Forms.Panel p = new Panel();
                    p.Height = 20;
                    panelPageUserControls.Controls.Add(p);
                    p.Dock = DockStyle.Top;

                    break;

                // A divider follows the external-link layout but mirrors only the navigation title
                // through dividerControl.
                case ENUMPageType.Divider:

                    // Dividers are forced into the menu and show only the General tab, as external
                    // links do.
                    checkEditIsInMenu.Checked = true;
                    checkEditIsInMenu.Enabled = false;
                    xtraTabControl1.Visible = true;
                    this.Text = Properties.Resources.EditDivider;
                    // Index 0 is the General tab, so every later tab is hidden.
                    int x = 0;
                    for (x = 0; x < xtraTabControl1.TabPages.Count; x++)
                    {
                        if (x!=0)
                        {
                            xtraTabControl1.TabPages[x].PageVisible = false;
                        }
                    }
                     // Only this page type creates dividerControl.
                     dividerControl = new WebElement.userControlDivider();
                    this.dividerControl.Parent = panelPageUserControls;

                    this.panelPageUserControls.Size = this.dividerControl.Size;
                    this.dividerControl.Dock = System.Windows.Forms.DockStyle.Fill;

                    // The divider control is given the same Name as the external-link control; the
                    // two never exist in the same dialog.
                    this.dividerControl.Name = "externalURLControl1";
                    // Only the navigation title is mirrored in both directions. A divider's other
                    // fields come from the hidden dialog controls.
                    this.dividerControl.txtNavigationTitle.EditValueChanged += new EventHandler(this.txtNavigationTitle_EditValueChanged);
                    this.txtNavigationTitle.EditValueChanged += new EventHandler(this.txtNavigationTitle_EditValueChanged2);

                    // With panelNavInfo hidden, a divider is saved without the title and file-name
                    // checks.
                    panelNavInfo.Visible = false;
                    linkLabelHideShop.Visible = false;

                    this.MaximizeBox = false;
                    this.MaximizeBox = false;
                    // The divider dialog is smaller, fixed at 780 by 260.
                    this.Size = new Size(780, 260);
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;

                    // The same 20-pixel top spacer as for external links.
                    System.Windows.Forms.Panel pDivider = new Panel();
                    pDivider.Height = 20;
                    panelPageUserControls.Controls.Add(pDivider);
                    pDivider.Dock = DockStyle.Top;
                    Application.DoEvents();

                    break;

                case ENUMPageType.ContactUs:
                    // Contact pages hide the link and get header and footer editors.
                    linkLabelHideShop.Visible = false;
                    InitializeHeaderEditor();
                    InitializeFooterEditor();

                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;

                    this.Text = Properties.Resources.ContactUsTitle;
                    lblHeaderHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblHeaderDescription.Text = Properties.Resources.HeaderContactDescription;
                    lblFooterHtml.Text = Properties.Resources.FooterAreaLocationTitle;
                    lblFooterDescription.Text = Properties.Resources.FooterDescriptionContactUs;
                    // The contact form control receives the email-form fields by ref; AddNewFile
                    // reads every label and setting back from the control. The fields are still
                    // empty here (LoadFileInfo runs later, in OnShown), so they start from the
                    // ProjectFile defaults.
                    ProjectFile contactDefaults = new ProjectFile();
                    // Each field takes the value a fresh ProjectFile holds by default.
                    firstNameLabel = contactDefaults.FirstNameLabel; lastNameLabel = contactDefaults.LastNameLabel; companyLabel = contactDefaults.CompanyLabel;
                    emailLabel = contactDefaults.EmailLabel; commentLabel = contactDefaults.CommentLabel; phoneLabel = contactDefaults.PhoneLabel;
                    formTheme = contactDefaults.FormTheme; emailSubject = contactDefaults.EmailSubject; emailNotificationMessage = contactDefaults.EmailNotificationMessage;
                    emailThankYou = contactDefaults.EmailThankYou; emailScriptFormat = contactDefaults.EmailScriptFormat; emailComponent = contactDefaults.EmailComponent;
                    emailSMTPServerAddress = contactDefaults.EmailSMTPServerAddress; emailSMTPServerUserName = contactDefaults.EmailSMTPServerUserName; emailSMTPServerPass = contactDefaults.EmailSMTPServerPass;
                    emailSMTPServerRequireAuth = contactDefaults.EmailSMTPServerRequireAuth; phpVersion = contactDefaults.EmailServerPHPVersion; emailThankYouTitle = contactDefaults.EmailThankYouTitle;
                    // The control receives every email-form setting by ref. AddNewFile and
                    // SaveExistingFile read the results back from the control's public fields.
                    this.contactUsControl = new WebElement.userControlContactUs(ref firstNameLabel, ref lastNameLabel, ref companyLabel, ref emailLabel, ref commentLabel, ref phoneLabel,
                        ref formTheme, ref emailSubject, ref emailNotificationMessage, ref emailThankYou, ref emailScriptFormat, ref emailComponent,
                        ref emailSMTPServerAddress, ref emailSMTPServerUserName, ref emailSMTPServerPass, ref emailSMTPServerRequireAuth, ref phpVersion, ref emailThankYouTitle);
                    // Parented, sized and docked like the other sub-controls.
                    this.contactUsControl.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.contactUsControl.Size;
                    this.contactUsControl.Dock = System.Windows.Forms.DockStyle.Fill;

                    this.contactUsControl.Name = "contactUsControl1";
                    break;

                // Gallery pages get header and footer editors plus the photo gallery control.
                case ENUMPageType.GalleryPage:
                    InitializeHeaderEditor();
                    InitializeFooterEditor();
                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;

                    this.Text = Properties.Resources.PhotoGalleryTitle;
                    lblContentHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblContentDescription.Text = Properties.Resources.PhotoContent;
                    // An existing gallery keeps its stored MenuId so the control can find the
                    // photos already tagged with it; a new one uses the fresh tempsId.
                    if (!IsNewFile)
                    {
                        tempsId = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuId;
                    }
                    // The control receives the page's MenuId and the new-page flag. Photos it
                    // records under a new id are what btnCancel_Click removes.
                    this.photoGallery = new WebElement.userControlPhotoGallery(tempsId, IsNewFile);
                    this.photoGallery.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.photoGallery.Size;
                    this.photoGallery.Dock = System.Windows.Forms.DockStyle.Fill;

                    this.photoGallery.Name = "photoGallery1";
                    break;
                // Collapsible-content pages use the FAQ control in the same way a gallery uses the
                // photo control.
                case ENUMPageType.CollapsibleContent:
                    InitializeHeaderEditor();
                    InitializeFooterEditor();
                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;

                    this.Text = Properties.Resources.FAQTitle;
                    lblContentHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblContentDescription.Text = Properties.Resources.PhotoContent;
                    if (!IsNewFile)
                    {
                        tempsId = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuId;
                    }
                    // The FAQ control receives the MenuId and the new-page flag. Entries recorded
                    // under a new id are removed by btnCancel_Click.
                    this.faqControl = new WebElement.userControlFAQ(tempsId, IsNewFile);
                    this.faqControl.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.faqControl.Size;
                    this.faqControl.Dock = System.Windows.Forms.DockStyle.Fill;

                    this.faqControl.Name = "faqControl1";
                    break;
                // Video pages get header and footer editors and the video control.
                case ENUMPageType.VideoPlayer:
                    InitializeHeaderEditor();
                    InitializeFooterEditor();
                    xtraTabPageHeader.PageVisible = true;
                    xtraTabPageFooter.PageVisible = true;
                    xtraTabPageContent.PageVisible = false;

                    this.Text = Properties.Resources.VideoTitle;
                    lblContentHtml.Text = Properties.Resources.HeaderAreaLocationTitle;
                    lblContentDescription.Text = Properties.Resources.VideoContentAbove;
                    // tempsId is reloaded for existing video pages too, although the video control
                    // does not take it.
                    if (!IsNewFile)
                    {
                        tempsId = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuId;
                    }
                    // Created, parented, sized and docked like the other sub-controls.
                    this.videoPlayer = new WebElement.userControlVideoPlayer();
                    this.videoPlayer.Parent = panelPageUserControls;
                    this.panelPageUserControls.Size = this.videoPlayer.Size;
                    this.videoPlayer.Dock = System.Windows.Forms.DockStyle.Fill;

                    this.videoPlayer.Name = "videoPlayer";
                    break;


            }
            // Pumps pending layout after the controls are created. The cursor stays busy until
            // OnShown resets it.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
        }
        #endregion
        #region
        /// <summary>
        /// Loads data after the form is first shown, when the controls built in Load exist. An
        /// existing file fills every field from ProjectFiles[FileIndex]; a new file only builds the
        /// parent-menu tree and defaults to being in the menu.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {

            // The base call first raises the Shown event, and only then is data loaded into the
            // controls that Load built.
            base.OnShown(e);
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            // An existing page is filled from its stored file, and LoadFileInfo calls loadMenu
            // itself.
            if (!IsNewFile)
            {


                LoadFileInfo();
            }
            else
            {
                // A new page still needs the tree to pick a parent. loadMenu reads
                // ProjectFiles[FileIndex], so FileIndex must be a valid index here as well.
                loadMenu();
                // New pages start in the menu.
                checkEditIsInMenu.Checked = true;
            }

            // The page list is handed to every editor that was created and to the FAQ control;
            // editors not built for this page type are skipped.
            pagesList = UtilitiesClass.getPages();
            if (htmlMain != null)
            {
                // The user control and its inner edit control both receive the same list
                // reference.
                htmlMain.pagesList = pagesList;
                htmlMain.HtmlEditControl.PagesList = pagesList;
            }
            if (htmlwysiwyg1 != null)
            {
                htmlwysiwyg1.pagesList = pagesList;
                htmlwysiwyg1.HtmlEditControl.PagesList = pagesList;
            }
            if (htmlwysiwyg2 != null)
            {
                htmlwysiwyg2.pagesList = pagesList;
                htmlwysiwyg2.HtmlEditControl.PagesList = pagesList;

            }
            if (faqControl != null)
            {
                faqControl.pagesList = pagesList;
            }

            Application.DoEvents();
            // Ends the busy cursor that Load started.
            Cursor.Current = Cursors.Default;
        }

        #endregion
        #endregion
        #region AddNewFile

        /// <summary>
        /// Builds a new ProjectFile from the dialog and appends it, then adds a matching menu
        /// entry. Sub-control values are copied only for the sub-control of this page type, which
        /// is the only one not null.
        /// </summary>
        private void AddNewFile()
        {

            // A fresh ProjectFile. Any field not assigned below keeps that class's default.
            WebElement.ProjectFile file = new WebElement.ProjectFile();
            // tempsId links the file to its menu entry and to gallery photos or FAQ entries
            // recorded under it while the dialog was open.
            file.MenuId = tempsId;
            // Transition index, also copied into the menu entry by AddNewMenu.
            file.PageTransition = cbAnimationType.SelectedIndex;
            if (blogRssControl != null)
            {
                // Feed URL taken as typed.
                file.BlogRSSFeedURL = blogRssControl.txtFeedURL.Text;
                // int.Parse throws FormatException if the spin editor's text is not a plain
                // integer, and the save then stops before AddFile runs.
                file.BlogRSSTotalFeed = int.Parse(blogRssControl.spinEditTotalFeeds.Text);
            }
            if (contactUsControl != null)
            {
                // Each check box sets whether the matching form field is included. textEdit5
                // supplies EmailNotification.
                file.Company = contactUsControl.checkEditOrganization.Checked;
                file.EmailAddress = contactUsControl.checkEditEmail.Checked;
                file.EmailNotification = contactUsControl.textEdit5.Text;
                file.LastName = contactUsControl.checkEditLastName.Checked;
                file.Message = contactUsControl.checkEditComment.Checked;
                file.FirstName = contactUsControl.checkEditFirstName.Checked;
                file.Phone = contactUsControl.checkEditPhone.Checked;
                file.SubmitButtonText = contactUsControl.txtSubmitButtonText.Text;
                // Custom labels are copied only when set, so an empty label keeps the ProjectFile
                // default.
                if (!String.IsNullOrEmpty(contactUsControl.firstNameLabel))
                {
                    file.FirstNameLabel = contactUsControl.firstNameLabel;
                }
                if (!String.IsNullOrEmpty(contactUsControl.lastNameLabel))
                {
                    file.LastNameLabel = contactUsControl.lastNameLabel;
                }
                if (!String.IsNullOrEmpty(contactUsControl.companyLabel))
                {
                    file.CompanyLabel = contactUsControl.companyLabel;
                }
                if (!String.IsNullOrEmpty(contactUsControl.emailLabel))
                {
                    file.EmailLabel = contactUsControl.emailLabel;
                }
                if (!String.IsNullOrEmpty(contactUsControl.commentLabel))
                {
                    file.CommentLabel = contactUsControl.commentLabel;
                }
                if (!String.IsNullOrEmpty(contactUsControl.phoneLabel))
                {
                    file.PhoneLabel = contactUsControl.phoneLabel;
                }
                // The remaining contact settings are copied as they stand, empty strings included,
                // unlike the six labels above.
                file.FormTheme = contactUsControl.formTheme;
                file.EmailSubject = contactUsControl.emailSubject;

                file.EmailNotificationMessage = contactUsControl.emailNotificationMessage;
                file.EmailThankYou = contactUsControl.emailThankYou;
                file.EmailScriptFormat = contactUsControl.emailScriptFormat;
                file.EmailComponent = contactUsControl.emailComponent;
                file.EmailSMTPServerAddress = contactUsControl.emailSMTPServerAddress;

                file.EmailSMTPServerUserName = contactUsControl.emailSMTPServerUserName;
                file.EmailSMTPServerPass = contactUsControl.emailSMTPServerPass;
                file.EmailSMTPServerRequireAuth = contactUsControl.emailSMTPServerRequireAuth;
                file.EmailServerPHPVersion = contactUsControl.emailServerPHPVersion;
                file.EmailThankYouTitle = contactUsControl.emailThankYouTitle;
            }
            if (locationControl != null)
            {
                // Location pages store the map key and address.
                file.GoogleMapAPIKey = locationControl.txtGoogleAPI.Text;
                file.CompanyAddress = locationControl.txtLocationAddress.Text;
            }
            if (getDirectionsContronl != null)
            {
                // Get-directions pages also write CompanyAddress, the same field a location page
                // uses. Only one of the two controls exists, so they never overwrite each other.
                file.MapToUse = getDirectionsContronl.radioGroupMapToUse.SelectedIndex;
                file.CompanyAddress = getDirectionsContronl.txtLocationAddress.Text;
                file.GoogleMapFromText = getDirectionsContronl.txtFrom.Text;
                file.GoogleMapToText = getDirectionsContronl.txtTo.Text;
                file.GoogleMapGetDirectionText = getDirectionsContronl.txtGetDirections.Text;
                file.GoogleMapResults = getDirectionsContronl.txtResultsText.Text;
                file.MoreInfo = getDirectionsContronl.txtMoreInfo.Text;
                file.DirectionLanguage = getDirectionsContronl.txtLanguage.Text;
            }

            // The three area flags are saved for every page type, even where the matching tab is
            // hidden.
            file.ShowContentArea = checkEditShowContentArea.Checked;
            file.ShowFooterArea = checkEditShowFooterArea.Checked;
            file.ShowHeaderArea = checkEditShowHeaderArea.Checked;
            file.HideLogo = checkEditHideLogo.Checked;
            // For external links this value is replaced below by the sub-control's URL.
            file.FileName = txtFileName.Text;
            // The enum value is stored as an int. loadMenu later casts it back to label the tree
            // row.
            file.FileType = (int)PageType;
            // Each editor's body is stored only when that editor exists, so page types without an
            // editor keep the ProjectFile default.
            if (htmlMain != null)
            {
                file.HTMLArea = htmlMain.HtmlEditControl.Body;

            }
            if (htmlwysiwyg2 != null)
            {
                file.HTMLFooter = htmlwysiwyg2.HtmlEditControl.Body;
            }
            if (htmlwysiwyg1 != null)
            {
                file.HTMLHeader = htmlwysiwyg1.HtmlEditControl.Body;
            }
            // Icon position in cbNavigationIcon.
            file.NavigationIcon = cbNavigationIcon.SelectedIndex;
            file.NavigationTitle = txtNavigationTitle.Text;
            file.PageTitle = txtPageTitle.Text;
            file.ShowPageTitleOnMenu = checkEditSHowPageTitleOnMenu.Checked;
            file.ShowCustomImageOnMenu = checkEditUSeCustomImage.Checked;
            file.MenuCustomImage = txtCustomImage.Text;
            file.AddTheMainMenuOnThatPage = checkEditAddMenuOnThePage.Checked;
            file.ShowSocialBar = checkEditSHowSocialBar.Checked;
            // Forced true for external links and dividers because Load checked and disabled the
            // box.
            file.FileIsInMenu = checkEditIsInMenu.Checked;
            file.CustomGoogleAnalyticsCode = txtGoogleAnalyticsCode.Text;
            file.IsCustomGoogleAnalytics = checkEditEnableGoogleAnalytics.Checked;
            file.CustomQRCode = txtQRCode.Text;
            file.IsCustomQRCode = checkEditQRCodeEnable.Checked;
            file.BeforeHTMLTag = txtBeforeHeaderTag.Text;
            file.CustomHeader = txtCustomHeader.Text;
            file.SEOBasicsKeywords = txtSEOKeyword.Text;
            file.SEOBasicsDescription = txtSEODescription.Text;
            // Stored from the combo's Text.
            file.fileExtenion = cbFileExtension.Text;

            // Placed after the general fields on purpose: for external links, the URL and title
            // from the sub-control overwrite the values just taken from the hidden main fields.
            if (externalURLControl != null)
            {
                file.FileName = externalURLControl.txtURL.Text;
                file.NavigationTitle = externalURLControl.txtNavigationTitle.Text;
                file.MenuCustomImage = externalURLControl.txtCustomImage.Text;
                file.ShowCustomImageOnMenu = externalURLControl.checkEditUSeCustomImage.Checked;
                file.ShowPageTitleOnMenu = externalURLControl.checkEditSHowPageTitleOnMenu.Checked;
                file.PageTitle = externalURLControl.txtPageTitle.Text;
            }

            // Video settings are stored only for video pages.
            if (videoPlayer != null)
            {
                file.videoHTMLCode = videoPlayer.memoEditVideoHtmlCode.Text;
                file.videoID = videoPlayer.txtYoutubeID.Text;
                file.videoType = videoPlayer.radioGroupVideoType.SelectedIndex;
            }

            // The submenu flag is stored even when no parent node is focused.
            file.ThisPageIsSubMenu = checkEditGetPArent.Checked;
            file.HidePageTitle = checkEditHidePageTitle.Checked;
            // FocusedNode is null when the tree is empty (no menus yet); the parent is then left
            // at -1, as SaveExistingFile does.
            if (checkEditGetPArent.Checked && treeListWebSiteMenu.FocusedNode != null)
            {
                // The parent is the focused node's Id, which loadMenu made equal to the parent
                // menu's renumbered Id.
                file.ParentMenu = treeListWebSiteMenu.FocusedNode.Id;
            }

            // The new menu's Id is the file count after AddFile. For example, with 4 files already
            // present the new file is the 5th and its menu gets Id 5.
            ClassMyProjectGlobal.myProject.AddFile(file);
            int idNumber = ClassMyProjectGlobal.myProject.ProjectFiles.Length;
            if (checkEditGetPArent.Checked && treeListWebSiteMenu.FocusedNode != null)
            {
                // The focused node's Id is the row index from loadMenu, which is also the Id
                // loadMenu renumbered the menus to, so node Id and ProjectMenu.Id match.
                AddNewMenu(file.MenuId, idNumber, treeListWebSiteMenu.FocusedNode.Id, file.PageTitle, file.ShowPageTitleOnMenu);
            }
            else
            {
                // A parent of -1 makes the new menu top-level, the same value SaveExistingFile
                // writes when the submenu box is clear.
                AddNewMenu(file.MenuId, idNumber, -1, file.PageTitle, file.ShowPageTitleOnMenu);
            }


        }

        #endregion
        #region AddNewMenu

        /// <summary>
        /// Adds a menu entry for a new page. Title, file name, image and icon come straight from
        /// the dialog fields rather than from the file, so for an external link these are the main
        /// dialog fields the handlers kept mirrored.
        /// </summary>
        private void AddNewMenu(Guid menuId, int Id, int parentMenuId, string menuDescription, bool showPageTitleOnMenu)
        {

            // New menu entry, filled from the dialog and the values AddNewFile passes in.
            WebElement.ProjectMenu menu = new WebElement.ProjectMenu();

            // Same page type as the file.
            menu.FileType = (int)PageType;
            menu.MenuId = menuId;
            // For external links and dividers this is the value the mirror handlers copied into
            // the dialog field.
            menu.NavigationTitle = txtNavigationTitle.Text;
            menu.ParentMenu = parentMenuId;
            // The position-based Id that AddNewFile computed. loadMenu renumbers it the next time
            // the tree is rebuilt.
            menu.Id = Id;
            // For external links this equals the URL because of the mirror handlers.
            menu.PageFileName = txtFileName.Text;
            // AddNewFile passes the file's PageTitle here, so the menu shows the same page title.
            menu.PageTitle = menuDescription;
            menu.ShowPageTitleOnMenu = showPageTitleOnMenu;
            menu.ShowCustomImageOnMenu = checkEditUSeCustomImage.Checked;
            menu.MenuCustomImage = txtCustomImage.Text;
            // Icon position in cbNavigationIcon, the same value as the file's NavigationIcon.
            menu.Icon = cbNavigationIcon.SelectedIndex;
            // "In menu" and the transition, as SaveExistingFile copies them; the new entry used to
            // keep the defaults until the page was saved again.
            menu.FileIsInMenu = checkEditIsInMenu.Checked;
            menu.PageTransition = cbAnimationType.SelectedIndex;
            // Appended to the project's menus.
            ClassMyProjectGlobal.myProject.AddMenu(menu);

        }

        #endregion
        #region SaveExistingFile

        /// <summary>
        /// Writes the dialog back into ProjectFiles[FileIndex], then copies the menu-relevant
        /// fields into the ProjectMenu with the same MenuId. Fields of sub-controls not built for
        /// this page type are left unchanged.
        /// </summary>
        private void SaveExistingFile()
        {

            // Every assignment writes into the stored entry at FileIndex. Fields not written below
            // keep their saved values.
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PageTransition = cbAnimationType.SelectedIndex;

            if (blogRssControl != null)
            {
                // An RSS control is present only for feed pages.
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].BlogRSSFeedURL = blogRssControl.txtFeedURL.Text;
                // If int.Parse throws here, the PageTransition and feed URL written above stay
                // changed while the later fields do not.
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].BlogRSSTotalFeed = int.Parse(blogRssControl.spinEditTotalFeeds.Text);
            }
            if (contactUsControl != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].Company = contactUsControl.checkEditOrganization.Checked;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailAddress = contactUsControl.checkEditEmail.Checked;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailNotification = contactUsControl.textEdit5.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FirstName = contactUsControl.checkEditFirstName.Checked;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].LastName = contactUsControl.checkEditLastName.Checked;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].Message = contactUsControl.checkEditComment.Checked;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].Phone = contactUsControl.checkEditPhone.Checked;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].SubmitButtonText = contactUsControl.txtSubmitButtonText.Text;

                // Unlike AddNewFile, the six labels are copied even when empty.
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FirstNameLabel = contactUsControl.firstNameLabel;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].LastNameLabel = contactUsControl.lastNameLabel;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyLabel = contactUsControl.companyLabel;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailLabel = contactUsControl.emailLabel;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CommentLabel = contactUsControl.commentLabel;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PhoneLabel = contactUsControl.phoneLabel;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FormTheme = contactUsControl.formTheme;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSubject = contactUsControl.emailSubject;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailNotificationMessage = contactUsControl.emailNotificationMessage;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailThankYou = contactUsControl.emailThankYou;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailScriptFormat = contactUsControl.emailScriptFormat;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailComponent = contactUsControl.emailComponent;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerAddress = contactUsControl.emailSMTPServerAddress;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerUserName = contactUsControl.emailSMTPServerUserName;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerPass = contactUsControl.emailSMTPServerPass;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerRequireAuth = contactUsControl.emailSMTPServerRequireAuth;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailServerPHPVersion = contactUsControl.emailServerPHPVersion;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailThankYouTitle = contactUsControl.emailThankYouTitle;

            }
            // For external links this is the mirrored URL.
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileName = txtFileName.Text;
            if (videoPlayer != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].videoHTMLCode = videoPlayer.memoEditVideoHtmlCode.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].videoID = videoPlayer.txtYoutubeID.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].videoType = videoPlayer.radioGroupVideoType.SelectedIndex;
            }

            // Map key and address for location pages.
            if (locationControl != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapAPIKey = locationControl.txtGoogleAPI.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyAddress = locationControl.txtLocationAddress.Text;
            }
            // Get-directions pages overwrite CompanyAddress, the same field location pages use.
            if (getDirectionsContronl != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MapToUse = getDirectionsContronl.radioGroupMapToUse.SelectedIndex;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyAddress = getDirectionsContronl.txtLocationAddress.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapFromText = getDirectionsContronl.txtFrom.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapToText = getDirectionsContronl.txtTo.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapGetDirectionText = getDirectionsContronl.txtGetDirections.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapResults = getDirectionsContronl.txtResultsText.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MoreInfo = getDirectionsContronl.txtMoreInfo.Text;
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].DirectionLanguage = getDirectionsContronl.txtLanguage.Text;
            }
            // Bodies are written only for editors this page type created.
            if (htmlMain != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLArea = htmlMain.HtmlEditControl.Body;

            }
            if (htmlwysiwyg2 != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLFooter = htmlwysiwyg2.HtmlEditControl.Body;
            }
            if (htmlwysiwyg1 != null)
            {
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLHeader = htmlwysiwyg1.HtmlEditControl.Body;
            }

            // Menu-related fields are saved here, then copied into the menu entry below.
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].NavigationIcon = cbNavigationIcon.SelectedIndex;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].NavigationTitle = txtNavigationTitle.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PageTitle = txtPageTitle.Text;


            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HideLogo = checkEditHideLogo.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowPageTitleOnMenu = checkEditSHowPageTitleOnMenu.Checked;
            // The submenu flag is stored before ParentMenu is worked out below.
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ThisPageIsSubMenu = checkEditGetPArent.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowContentArea = checkEditShowContentArea.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowFooterArea = checkEditShowFooterArea.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowHeaderArea = checkEditShowHeaderArea.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowCustomImageOnMenu = checkEditUSeCustomImage.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuCustomImage = txtCustomImage.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].AddTheMainMenuOnThatPage = checkEditAddMenuOnThePage.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowSocialBar = checkEditSHowSocialBar.Checked;
            // Forced true for external links and dividers.
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileIsInMenu = checkEditIsInMenu.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CustomGoogleAnalyticsCode = txtGoogleAnalyticsCode.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].IsCustomGoogleAnalytics = checkEditEnableGoogleAnalytics.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CustomQRCode = txtQRCode.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].IsCustomQRCode = checkEditQRCodeEnable.Checked;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].BeforeHTMLTag = txtBeforeHeaderTag.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CustomHeader = txtCustomHeader.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].SEOBasicsKeywords = txtSEOKeyword.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].SEOBasicsDescription = txtSEODescription.Text;
            // The extension is taken from the combo's Text.
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].fileExtenion = cbFileExtension.Text;
            ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HidePageTitle = checkEditHidePageTitle.Checked;

            // indexNumber counts menus before the match; when no menu has this MenuId it ends
            // equal to the menu count.
            int indexNumber = 0;
            // Stays 0 unless a parent node is focused.
            int idNumber = 0;
            foreach (ProjectMenu m in ClassMyProjectGlobal.myProject.ProjectMenus)
            {

                if (m.MenuId == ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuId)
                {
                    break;
                }
                indexNumber++;
            }

            // With a parent box checked but no focused node, the stored ParentMenu stays as it
            // was. Unchecking the box makes the page top-level again.
            if (checkEditGetPArent.Checked)
            {
                // The focused node, not the selected one, supplies the parent.
                TreeListNode sn = treeListWebSiteMenu.FocusedNode;
                if (sn != null)
                { 
                    // Node Ids are the position-based menu Ids set by loadMenu.
                    idNumber = sn.Id;
                    ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ParentMenu = idNumber;
                }
            }
            else
            {
                // Clearing the submenu box makes the page top-level.
                ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ParentMenu = -1;
            }

            // Only the first menu with this file's MenuId is updated; the loop stops there.
            foreach (ProjectMenu m in ClassMyProjectGlobal.myProject.ProjectMenus)
            {

                // MenuId is the stable key linking a file to its menu entry; position Ids change
                // whenever loadMenu rebuilds the menus.
                if (m.MenuId == ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuId)
                {
                    // The menu takes its values from the file just updated, so both stay in step.
                    m.NavigationTitle = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].NavigationTitle;
                    m.FileIsInMenu = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileIsInMenu;
                    m.FileType = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileType;
                    m.Icon = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].NavigationIcon;
                    m.ParentMenu = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ParentMenu;
                    m.MenuCustomImage = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuCustomImage;
                    // The menu's file name follows the saved FileName, for external links the URL.
                    m.PageFileName = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileName;
                    m.PageTitle = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PageTitle;
                    m.PageTransition = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PageTransition;
                    m.ParentMenu = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ParentMenu;
                    m.ShowCustomImageOnMenu = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowCustomImageOnMenu;
                    m.ShowPageTitleOnMenu = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowPageTitleOnMenu;

                    break;
                }
            }



        }

        #endregion

        #region Menu Events

        #region projectMenusOrderedById

        /// <summary>
        /// Menus sorted by Id ascending, so loadMenu can renumber them 0, 1, 2... in their existing
        /// order.
        /// </summary>
        private IOrderedEnumerable<WebElement.ProjectMenu> projectMenusOrderedById()
        {

            // LINQ OrderBy is a stable sort, so menus with equal Ids keep their array order. The
            // result is enumerated lazily.
            IOrderedEnumerable<WebElement.ProjectMenu> orderedElements = ClassMyProjectGlobal.myProject.ProjectMenus.OrderBy(element => element.Id);
            // Nothing is sorted yet; the sort runs when loadMenu enumerates the result.
            return orderedElements;
        }

        #endregion
        #region LoadFileInfo

        /// <summary>
        /// Fills every control from ProjectFiles[FileIndex]. Sub-controls are filled only for the
        /// one this page type created, then the parent-menu tree is rebuilt and the stored parent
        /// is selected.
        /// </summary>
        private void LoadFileInfo()
        {

            // The stored index is restored into the same seven-item list it was saved from.
            cbAnimationType.SelectedIndex = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PageTransition;

            if (blogRssControl != null)
            {
                // The feed fields are filled only when the RSS control exists.
                blogRssControl.txtFeedURL.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].BlogRSSFeedURL;
                // The stored int is set as EditValue, while the save code parses the editor's Text
                // back into an int.
                blogRssControl.spinEditTotalFeeds.EditValue = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].BlogRSSTotalFeed;
            }
            if (contactUsControl != null)
            {
                // Restores the form-field check boxes and texts that the save paths read back.
                contactUsControl.checkEditOrganization.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].Company;
                contactUsControl.checkEditEmail.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailAddress;
                contactUsControl.textEdit5.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailNotification;
                contactUsControl.checkEditLastName.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].LastName;
                contactUsControl.checkEditComment.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].Message;
                contactUsControl.checkEditPhone.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].Phone;
                contactUsControl.txtSubmitButtonText.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].SubmitButtonText;
                contactUsControl.checkEditFirstName.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FirstName;

                // The labels are assigned to the control's fields after it was built, replacing
                // the defaults it received by ref in Load.
                contactUsControl.firstNameLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FirstNameLabel;
                contactUsControl.lastNameLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].LastNameLabel;
                contactUsControl.companyLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyLabel;
                contactUsControl.emailLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailLabel;
                contactUsControl.commentLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CommentLabel;
                contactUsControl.phoneLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PhoneLabel;
                contactUsControl.formTheme = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FormTheme;
                contactUsControl.emailSubject = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSubject;
                contactUsControl.emailNotificationMessage = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailNotificationMessage;
                contactUsControl.emailThankYou = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailThankYou;
                contactUsControl.emailScriptFormat = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailScriptFormat;
                contactUsControl.emailComponent = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailComponent;
                contactUsControl.emailSMTPServerAddress = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerAddress;
                contactUsControl.emailSMTPServerUserName = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerUserName;
                contactUsControl.emailSMTPServerPass = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerPass;
                contactUsControl.emailSMTPServerRequireAuth = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailSMTPServerRequireAuth;
                contactUsControl.emailServerPHPVersion = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailServerPHPVersion;
                contactUsControl.emailThankYouTitle = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailThankYouTitle;
                // The dialog's own label fields are refreshed too. The other email-setting fields
                // keep the defaults set in Load.
                firstNameLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FirstNameLabel;
                lastNameLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].LastNameLabel;
                commentLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CommentLabel;
                companyLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyLabel;
                emailLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].EmailLabel;
                phoneLabel = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PhoneLabel;

            }

            // The video fields are filled only for video pages.
            if (videoPlayer != null)
            {
                videoPlayer.memoEditVideoHtmlCode.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].videoHTMLCode;
                videoPlayer.txtYoutubeID.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].videoID;
                videoPlayer.radioGroupVideoType.SelectedIndex = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].videoType;

            }

            // Location fields.
            if (locationControl != null)
            {
                locationControl.txtGoogleAPI.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapAPIKey;
                locationControl.txtLocationAddress.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyAddress;
            }
            // Get-directions fields, including the shared CompanyAddress.
            if (getDirectionsContronl != null)
            {
                getDirectionsContronl.radioGroupMapToUse.SelectedIndex = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MapToUse;

                getDirectionsContronl.txtLocationAddress.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CompanyAddress;
                getDirectionsContronl.txtFrom.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapFromText;
                getDirectionsContronl.txtTo.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapToText;
                getDirectionsContronl.txtGetDirections.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapGetDirectionText;
                getDirectionsContronl.txtResultsText.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].GoogleMapResults;
                getDirectionsContronl.txtMoreInfo.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MoreInfo;
                getDirectionsContronl.txtLanguage.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].DirectionLanguage;
            }
            // For external links the mirror handler copies this into the sub-control's URL box.
            txtFileName.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileName;
            // Each editor body is loaded in its own try, so a failure in one does not stop the
            // others; only the main editor reports its error.
            try
            {
                // The main editor body, with its cached copy.
                if (htmlMain != null)
                {
                    htmlMain.HtmlEditControl.Body = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLArea;
                    htmlContent = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLArea;

                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // The main editor's load error is shown with the form as owner, and loading then
                // goes on.
                MessageBox.Show(this, ex.Message);
            }
            try
            {
                // Any failure loading the footer body is ignored.
                if (htmlwysiwyg2 != null)
                {
                    htmlwysiwyg2.HtmlEditControl.Body = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLFooter;
                    htmlFooterContent = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLFooter;
                }
            }
            catch
            {
            }
            try
            {
                // Any failure loading the header body is ignored.
                if (htmlwysiwyg1 != null)
                {
                    htmlwysiwyg1.HtmlEditControl.Body = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLHeader;
                    htmlHeaderContent = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HTMLHeader;
                }
            }
            catch
            {
            }

            // Replaces the icon preselected in the constructor.
            cbNavigationIcon.SelectedIndex = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].NavigationIcon;
            txtNavigationTitle.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].NavigationTitle;
            txtPageTitle.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].PageTitle;
            // Setting this raises CheckedChanged, which enables or disables the tree to match.
            checkEditGetPArent.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ThisPageIsSubMenu;
            checkEditShowContentArea.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowContentArea;
            checkEditShowFooterArea.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowFooterArea;
            checkEditShowHeaderArea.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowHeaderArea;
            // Setting this to true raises CheckedChanged. In edition 0 that shows the limitation
            // prompt and clears the box again.
            checkEditHideLogo.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HideLogo;
            checkEditSHowPageTitleOnMenu.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowPageTitleOnMenu;
            // Restores the in-menu flag, which overrides the default of checked only for new
            // pages.
            checkEditIsInMenu.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].FileIsInMenu;
            // Raises CheckedChanged, which enables txtCustomImage to match.
            checkEditUSeCustomImage.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowCustomImageOnMenu;
            txtCustomImage.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuCustomImage;
            // Pushes the loaded values into the external-link control. Its change handlers then
            // copy them back into the same dialog fields.
            if (externalURLControl != null)
            {
                externalURLControl.txtCustomImage.Text = txtCustomImage.Text;
                externalURLControl.checkEditUSeCustomImage.Checked = checkEditUSeCustomImage.Checked;
                externalURLControl.checkEditSHowPageTitleOnMenu.Checked = checkEditSHowPageTitleOnMenu.Checked;
                externalURLControl.txtPageTitle.Text = txtPageTitle.Text;
            }
            // Like HideLogo, setting this to true in edition 0 triggers the prompt and clears it.
            checkEditAddMenuOnThePage.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].AddTheMainMenuOnThatPage;
            checkEditSHowSocialBar.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ShowSocialBar;
            // Each enable check box's CheckedChanged handler also enables or disables its text
            // box.
            txtGoogleAnalyticsCode.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CustomGoogleAnalyticsCode;
            checkEditEnableGoogleAnalytics.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].IsCustomGoogleAnalytics;
            txtQRCode.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CustomQRCode;
            checkEditQRCodeEnable.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].IsCustomQRCode;
            txtBeforeHeaderTag.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].BeforeHTMLTag;
            txtCustomHeader.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].CustomHeader;
            txtSEOKeyword.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].SEOBasicsKeywords;
            txtSEODescription.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].SEOBasicsDescription;
            // Restored by text, the same way it is saved.
            cbFileExtension.Text = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].fileExtenion;
            checkEditHidePageTitle.Checked = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].HidePageTitle;
            // Read before loadMenu, which renumbers menu Ids, so the stored parent id is compared
            // against the new node Ids.
            int musuduid = ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ParentMenu;

            // Rebuilds the tree and renumbers the menus, and for an existing page sets
            // popupContainerEdit1 to the resolved title.
            loadMenu();


            // A parent node is looked for only for submenu pages.
            if (checkEditGetPArent.Checked)
            {
                int whichId = 0;
                // Searches the root nodes and, through GetNodeTOFocus, all their descendants for
                // the stored parent id, so a parent at any depth is selected.
                foreach (TreeListNode n in treeListWebSiteMenu.Nodes)
                {

                    // Descendants are searched before the root itself is compared.
                    GetNodeTOFocus(n, musuduid);
                    whichId = n.Id;
                    if (whichId == musuduid)
                    {
                        n.Selected = true;
                    }
                }

                try
                {
                    // Any failure while expanding is ignored.
                    treeListWebSiteMenu.ExpandAll();
                }
                catch
                {

                }
            }
        }

        #endregion
        #region CreateDataForMenuFrom

        /// <summary>
        /// Rebuilds the parent-menu tree and renumbers the menus. The project's menus are cleared
        /// and re-added with Id set to their position in Id order, so each tree node Id equals its
        /// menu's Id. A missing project is replaced by an empty one; with no menus the tree is left
        /// as is.
        /// </summary>
        private void loadMenu()
        {

            // Shown in popupContainerEdit1 when no matching title is found.
            string namet = "None";
            if (ClassMyProjectGlobal.myProject == null)
            {
                // Creates an empty project so the code below has menus and files to read.
                ClassMyProjectGlobal.myProject = new ClassFile();
            }
            // With no menus the tree keeps its current data source and namet stays at its default.
            if (ClassMyProjectGlobal.myProject.ProjectMenus.Length != 0)
            {

                // Running position, used as both the row position and the menu's new Id. For
                // example, menus with Ids 2, 5 and 9 come back as Ids 0, 1 and 2.
                int i = 0;

                // The designer binding source is dropped; from here the tree binds straight to
                // gridDashboarDataList.
                dashboardBindingSource.Dispose();
                // Dropping the field means a later call goes straight to the new list.
                dashboardBindingSource = null;

                // Unbinds the tree before the rows are rebuilt.
                treeListWebSiteMenu.DataSource = null;
                // A new list each call, so rows from an earlier call are discarded.
                gridDashboarDataList = new BindingList<Dashboard>();

                // Enumerated lazily, so the sort runs in the foreach below; it must read the menus
                // before ClearMenu empties them.
                IOrderedEnumerable<ProjectMenu> memusLIst = projectMenusOrderedById();
                // Empties the project's menus; the loop below re-adds each one.
                ClassMyProjectGlobal.myProject.ClearMenu();

                foreach (ProjectMenu m in memusLIst)
                {
                    // Reads ProjectFiles[FileIndex] even for a new file, where FileIndex must
                    // still name a valid entry or this throws.
                    if (ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].MenuId == m.MenuId && !checkEditGetPArent.Checked)
                    {
                        // For a page that is not a submenu, the displayed name becomes its own
                        // menu title.
                        namet = m.NavigationTitle;
                    }

                    // The stored int is cast back to the enum to get its description text.
                    ENUMPageType pageType = (ENUMPageType)m.FileType;
                    // Description text for the tree's file-type column.
                    string fileTypeString = UtilitiesClass.getPageTypeDescriptionText(pageType);
                    // The row receives position i in two argument slots.
                    gridDashboarDataList.Add(new Dashboard(m.NavigationTitle, m.FileType, i, m.ParentMenu, m.MenuId, i, m.PageFileName, m.ShowPageTitleOnMenu, m.PageTitle, m.ShowCustomImageOnMenu, m.MenuCustomImage,
                        m.Icon, m.PageTransition, m.FileIsInMenu, fileTypeString));
                    // The menu is re-added with Id set to i, its new position.
                    ProjectMenu searchCriteria = new ProjectMenu(m.FileType, m.NavigationTitle, m.ParentMenu, m.MenuId, i, m.PageFileName, m.ShowPageTitleOnMenu, m.PageTitle, m.MenuCustomImage,
                        m.ShowCustomImageOnMenu, m.Icon, m.PageTransition, m.FileIsInMenu);
                    // Re-adding in sorted order keeps the same order with contiguous Ids starting
                    // at 0.
                    ClassMyProjectGlobal.myProject.AddMenu(searchCriteria);
                    // Advances the position for the next menu.
                    i++;

                    // Sets the displayed parent name to the last menu sharing this file's
                    // ParentMenu, not to the parent itself; a parent of -1 marks a top-level entry
                    // and is skipped.
                    if (ClassMyProjectGlobal.myProject.ProjectFiles[FileIndex].ParentMenu == m.ParentMenu && m.ParentMenu != -1)
                    {
                        namet = m.NavigationTitle;
                    }
                }

                // Binds the rebuilt rows.
                treeListWebSiteMenu.DataSource = gridDashboarDataList;
                try
                {
                    // Any failure while expanding is ignored.
                    treeListWebSiteMenu.ExpandAll();
                }
                catch
                {

                }
            }
            // Only existing files show the resolved parent title; a new file keeps the editor's
            // current text.
            if (!IsNewFile)
            {
                // For an existing page the editor shows the resolved title or the default text.
                popupContainerEdit1.EditValue = namet;
            }
        }

        #endregion
        #region GetNodeTOFocus

        /// <summary>
        /// Selects the first descendant of n whose Id equals parentId, depth first.
        /// </summary>
        private void GetNodeTOFocus(TreeListNode n, int parentId)
        {
            // Id of the child being compared.
            int whichID = 0;
            // Walks the children of n in order.
            foreach (TreeListNode cn in n.Nodes)
            {
                whichID = cn.Id;
                if (whichID == parentId)
                {
                    // Marks the matching child selected. The break ends only this level, while the
                    // enclosing recursive calls go on through their remaining siblings.
                    cn.Selected = true;
                    break;
                }
                // Recurses into the child before moving to its next sibling, which makes the
                // search depth first.
                GetNodeTOFocus(cn, parentId);
            }

        }
        #endregion
        #region
        private void linkLabelHideShop_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The link text toggles between AccessibleDescription (panel shown) and AccessibleName
            // (panel hidden), so those two resource strings double as the link's two captions.
            if (linkLabelHideShop.Text == linkLabelHideShop.AccessibleDescription)
            {
                // Hides the options panel, which also turns off validation on save.
                linkLabelHideShop.Text = linkLabelHideShop.AccessibleName;
                panelNavInfo.Visible = false;
            }
            else
            {
                // Shows the panel again, which turns validation back on.
                linkLabelHideShop.Text = linkLabelHideShop.AccessibleDescription;
                panelNavInfo.Visible = true;
            }

        }
        #endregion

        #region Bottom Events

        #region btnSaveChanges_Click

        /// <summary>
        /// Validates title and file name only while panelNavInfo is visible, then saves and closes
        /// with OK.
        /// </summary>
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            // External-link and divider pages hide this panel in Load, so they are saved
            // unchecked.
            if (panelNavInfo.Visible == true)
            {
                // Trim makes a whitespace-only title count as empty.
                if (txtNavigationTitle.Text.Trim() == string.Empty)
                {
                    // The field turns yellow while the warning is up, and its color is restored
                    // after the box closes.
                    Color org = txtNavigationTitle.BackColor;
                    txtNavigationTitle.BackColor = Color.Yellow;
                    txtNavigationTitle.Focus();
                    // The warning box is modal with the form as owner.
                    MessageBox.Show(this, Properties.Resources.MenuTitleISRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNavigationTitle.BackColor = org;
                    return;
                }
                // The same empty check and highlight for the file name.
                if (txtFileName.Text.Trim() == string.Empty)
                {
                    Color org = txtFileName.BackColor;
                    txtFileName.BackColor = Color.Yellow;
                    txtFileName.Focus();
                    MessageBox.Show(this, Properties.Resources.PageFileNameIsRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtFileName.BackColor = org;
                    return;
                }
            }

            // Picks the save path fixed by the constructor.
            if (IsNewFile)
            {
                AddNewFile();
            }
            else
            {
                SaveExistingFile();
            }
            // Setting DialogResult before Close hands OK to the caller of ShowDialog.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
        #region checkEditGetPArent_CheckedChanged

        private void checkEditGetPArent_CheckedChanged(object sender, EventArgs e)
        {
            // The tree can be used only while the submenu box is checked.
            if (checkEditGetPArent.Checked)
            {
                treeListWebSiteMenu.Enabled = true;
            }
            else
            {
                treeListWebSiteMenu.Enabled = false;
            }
        }

        #endregion
        #region treeListWebSiteMenu_FocusedNodeChanged

        private void treeListWebSiteMenu_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // The shown title is updated only while the submenu box is checked.
                if (checkEditGetPArent.Checked)
                {
                    // A null node or a null title value throws here, and the empty catch ignores
                    // it.
                    this.popupContainerEdit1.Text = e.Node.GetValue(colNavigationTitle).ToString();
                }
            }

            catch
            {

            }
        }
        #endregion
        #region   btnCancel_Click

        /// <summary>
        /// A new gallery or FAQ page may have stored photos or FAQ entries under tempsId while the
        /// dialog was open; cancel removes them. For an existing page tempsId is its stored MenuId,
        /// and its stored entries are kept.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only gallery and collapsible-content pages record entries before they are saved.
            switch (PageType)
            {
                case ENUMPageType.GalleryPage:
                    // Existing pages keep their entries. The null check covers a dialog opened
                    // before any project exists.
                    if (IsNewFile && ClassMyProjectGlobal.myProject != null)
                    {
                        // RemovePhoto is called while the foreach runs over ProjectPhotoGalleries.
                        foreach (ProjectPhotoGallery p in ClassMyProjectGlobal.myProject.ProjectPhotoGalleries)
                        {
                            // Entries recorded under this dialog's temporary id are removed.
                            if (p.MenuId == tempsId)
                            {
                                ClassMyProjectGlobal.myProject.RemovePhoto(p);
                            }
                        }
                    }
                    break;
                // The same cleanup for FAQ entries.
                case ENUMPageType.CollapsibleContent:
                    if (IsNewFile && ClassMyProjectGlobal.myProject != null)
                    {
                        foreach (ProjectFAQ f in ClassMyProjectGlobal.myProject.ProjectFAQs)
                        {
                            if (f.MenuId == tempsId)
                            {
                                ClassMyProjectGlobal.myProject.RemoveFAQ(f);
                            }
                        }
                    }
                    break;
            }
            // Setting DialogResult before Close hands Cancel to the caller of ShowDialog.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
        #endregion

        /// <summary>
        /// The custom image box is editable only while the option is checked.
        /// </summary>
        private void checkEditUSeCustomImage_CheckedChanged(object sender, EventArgs e)
        {
            txtCustomImage.Enabled = checkEditUSeCustomImage.Checked;
        }

        /// <summary>
        /// The analytics code box is editable only while custom analytics is checked.
        /// </summary>
        private void checkEditEnableGoogleAnalytics_CheckedChanged(object sender, EventArgs e)
        {
            txtGoogleAnalyticsCode.Enabled = checkEditEnableGoogleAnalytics.Checked;
        }

        /// <summary>
        /// Opens a fixed web page in the default browser through Process.Start.
        /// </summary>
        private void linkLabelQRCOde_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.qrcodescanreport.com/tracking");
        }

        /// <summary>
        /// The QR code box is editable only while the QR option is checked.
        /// </summary>
        private void checkEditQRCodeEnable_CheckedChanged(object sender, EventArgs e)
        {
            txtQRCode.Enabled = checkEditQRCodeEnable.Checked;
        }

        /// <summary>
        /// Sets the custom image only if a file was picked; cancelling keeps the old path.
        /// </summary>
        private void txtCustomImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // GetFile sets this through its out parameter.
            bool fileSelected = false;
            // The file filter comes from the ImageExtention resource string.
            string fileName = UtilitiesClass.GetFile(Properties.Resources.ImageExtention, out fileSelected);
            if (fileSelected)
            {
                txtCustomImage.Text = fileName;
            }
        }

        /// <summary>
        /// Entering the content, header or footer tab reapplies the custom header text to every
        /// editor created, so edits made on the custom header tab appear in the preview.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            // Only these three tabs hold editors; switching to any other tab does nothing.
            if (e.Page == xtraTabPageContent || e.Page == xtraTabPageHeader || e.Page == xtraTabPageFooter)
            {
                if (htmlMain != null)
                {
                    htmlMain.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
                }
                if (htmlwysiwyg1 != null)
                {
                    htmlwysiwyg1.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
                }
                if (htmlwysiwyg2 != null)
                {
                    htmlwysiwyg2.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
                }
            }
        }

        #region BuyNow

        /// <summary>
        /// Shows the busy cursor while the purchase page is opened.
        /// </summary>
        private void BuyNow()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The address comes from the BuyNow resource string.
            UtilitiesClass.openWebSiteURL(Properties.Resources.BuyNow);
            Cursor.Current = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// In edition 0 this option cannot be turned on: the user is offered the purchase page and
        /// the box is cleared again. Clearing it raises this event once more, which the Checked
        /// test lets through.
        /// </summary>
        private void checkEditHideLogo_CheckedChanged(object sender, EventArgs e)
        {
            // Other editions let the option be turned on without a prompt.
            if (UtilitiesClass.APP_CURRENT_EDITION == 0)
            {
                if (checkEditHideLogo.Checked)
                {
                    if (MessageBox.Show(this, Properties.Resources.DemoLimitationFeatureNotEnable, Properties.Resources.DemoLimitationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        BuyNow();
                    }
                    checkEditHideLogo.Checked = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Same edition 0 restriction as the hide-logo option.
        /// </summary>
        private void checkEditAddMenuOnThePage_CheckedChanged(object sender, EventArgs e)
        {
            // Other editions let the option be turned on without a prompt.
            if (UtilitiesClass.APP_CURRENT_EDITION == 0)
            {
                if (checkEditAddMenuOnThePage.Checked)
                {
                    if (MessageBox.Show(this, Properties.Resources.DemoLimitationFeatureNotEnable, Properties.Resources.DemoLimitationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        BuyNow();
                    }
                    checkEditAddMenuOnThePage.Checked = false;
                    return;
                }
            }
        }

    }
}
#endregion
