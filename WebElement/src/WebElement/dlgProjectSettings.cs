using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using QUARITIX.Crypto;
using Starksoft.Net.Ftp;

namespace WebElement
{
    /// <summary>
    /// The project settings: every tab is filled from ClassMyProjectGlobal.myProject when the
    /// dialog is built, and Save writes them back (the FTP password encrypted).
    /// </summary>
    public partial class dlgProjectSettings : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtSiteTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.CheckEdit checkEditHideLogo;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.LinkLabel linkThemeHelp;
        private DevExpress.XtraEditors.CheckEdit checkEditHidePageTitle;
        private DevExpress.XtraEditors.CheckEdit checkEditHideHoemPageMenu;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.ComboBoxEdit cbFileExtension;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.SearchLookUpEdit cbCharset;
        private System.Windows.Forms.BindingSource bindingSourceCharset;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCharsetName;
        private DevExpress.XtraGrid.Columns.GridColumn colCharsetValue;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.CheckEdit checkEditEnableCustomTheme;
        private DevExpress.XtraEditors.ButtonEdit txtCustomThemePath;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditMobileTemplate;
        private System.Windows.Forms.BindingSource bindingSourceTemplateList;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystemDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthor;
        private DevExpress.XtraEditors.CheckEdit checkEditDataFilter;
        private DevExpress.XtraEditors.CheckEdit checkEditAjaEnabled;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDefaultDivider;
        private DevExpress.XtraEditors.TextEdit txtDefaultDividerText;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit txtBackText;
        private DevExpress.XtraEditors.CheckEdit checkEditHideLogoOnAllPages;
        private DevExpress.XtraEditors.ComboBoxEdit cbNavDividerTheme;
        private DevExpress.XtraEditors.ComboBoxEdit cbNavTheme;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtFooterInfo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.ButtonEdit txtLogo;
        private DevExpress.XtraEditors.SpinEdit txtIMGHeight;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContent;
        private HTMLWYSIWYG.HtmlEditUserControl htmlEditUserControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditHideAfterMenuContent;
        private DevExpress.XtraEditors.CheckEdit checkEditHideBeforeMenuContent;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditContentType;
        private System.Windows.Forms.BindingSource bindingSourceContentType;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCustomHeader;
        private DevExpress.XtraEditors.MemoEdit txtCustomHeader;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBeforeHTMLTag;
        private DevExpress.XtraEditors.MemoEdit txtBeforeHeaderTag;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit checkEditShowSocialbar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label54;
        private DevExpress.XtraEditors.TextEdit txtLinkedin;
        private DevExpress.XtraEditors.CheckEdit checkEditLinkedin;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditAddress;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCustomBGImage;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.ButtonEdit txtBGImage;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ColorEdit colorEditBG;
        private DevExpress.XtraEditors.ButtonEdit txtBGHtmlColor;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtGooglePlus;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtSocialBarHeadeline;
        private DevExpress.XtraEditors.TextEdit txtFacebook;
        private DevExpress.XtraEditors.TextEdit txtTwiter;
        private DevExpress.XtraEditors.CheckEdit checkEditTwitter;
        private DevExpress.XtraEditors.CheckEdit checkEditFacebook;
        private DevExpress.XtraEditors.CheckEdit checkEditPhone;
        private DevExpress.XtraEditors.CheckEdit checkEditEmail;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.CheckEdit checkEditGooglePlus;
        private DevExpress.XtraEditors.CheckEdit checkEditShowSocialText;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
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
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSEO;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.MemoEdit txtSEODescription;
        private DevExpress.XtraEditors.MemoEdit txtSEOKeyword;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnFTPBrowse;
        private DevExpress.XtraEditors.SimpleButton btnTestFTP;
        private DevExpress.XtraEditors.TextEdit txtFTPRoot;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.SpinEdit txtFTPPort;
        private DevExpress.XtraEditors.TextEdit txtFTPPassword;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.TextEdit txtFTPUsername;
        private DevExpress.XtraEditors.TextEdit txtFtpAddres;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEditAddMenuToAllPages;
        private DevExpress.XtraEditors.ButtonEdit txtContentBGHtmlColor;
        private DevExpress.XtraEditors.ColorEdit colorEdit2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.CheckEdit checkEditUSeCustomContentBG;
        private DevExpress.XtraEditors.ButtonEdit txtContentBGImage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label13;

        /// <summary>
        /// The template catalogue shipped with the program, in the program's folder.
        /// </summary>
        public static readonly string TemplateCatalogueFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "TemplateManager.xml");

        private const string QRCodeTrackingURL = "http://www.qrcodescanreport.com/tracking";
        /// <summary>
        /// Description and pattern pairs are split by '|', with the CSS files first.
        /// </summary>
        private const string ThemeFileFilter = "Style sheets (*.css)|*.css|All files (*.*)|*.*";

        /// <summary>
        /// The home page content of each content type (0 before the menu, 1 after it) and the
        /// type the editor shows now (-1 none yet).
        /// </summary>
        private string[] welcomeContent = new string[2];
        /// <summary>
        /// StoreShownContent does nothing while this is -1, so the editor's first body is never
        /// written into a slot.
        /// </summary>
        private int shownContentType = -1;

        public dlgProjectSettings()
        {
            InitializeComponent();

            // The lists are filled before LoadSettings sets the values these lookups must find.
            bindingSourceCharset.DataSource = CharsetObject.GetCharsets();
            bindingSourceTemplateList.DataSource = LoadTemplateList();
            // The second value indexes welcomeContent, so a new type needs a longer array.
            bindingSourceContentType.Add(new WelcomePageContentTypeObject("Content before the menu", 0));
            bindingSourceContentType.Add(new WelcomePageContentTypeObject("Content after the menu", 1));
            xtraTabControl1.SelectedTabPage = xtraTabPage1;

            LoadSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The template projects of the catalogue file; none when it cannot be read.
        /// </summary>
        private static TemplateProject[] LoadTemplateList()
        {
            // Any failure, such as a missing file or unreadable XML, gives an empty list, so the
            // dialog still opens.
            try
            {
                using (StreamReader reader = new StreamReader(TemplateCatalogueFile))
                {
                    return ((ClassTemplateManager)new XmlSerializer(typeof(ClassTemplateManager)).Deserialize(reader)).TemplateProjects;
                }
            }
            catch (Exception)
            {
                return new TemplateProject[0];
            }
        }

        #region Load and save

        private void LoadSettings()
        {
            // The dialog edits the shared project object in place. Only btnSave_Click writes to
            // it, so closing without saving leaves it unchanged.
            ClassFile project = ClassMyProjectGlobal.myProject;

            // General
            txtSiteTitle.Text = project.SiteTitle;
            txtFooterInfo.Text = project.FooterInfo;
            txtLogo.Text = project.Logo;
            ShowLogo(project.Logo);
            txtIMGHeight.Value = project.LogoHeight;
            // The index comes straight from the file, so it must be an index of the theme list.
            cbNavTheme.SelectedIndex = project.NavigationTheme;
            cbNavDividerTheme.SelectedIndex = project.NavigationDividerTheme;
            txtBackText.Text = project.BackText;
            checkEditShowDefaultDivider.Checked = project.ShowDefaultDivider;
            txtDefaultDividerText.Text = project.DefaultDividerText;
            checkEditHideLogo.Checked = project.HideLogo;
            checkEditHideLogoOnAllPages.Checked = project.HideLogoOnAllPages;
            checkEditHidePageTitle.Checked = project.HidePageTitle;
            checkEditHideHoemPageMenu.Checked = project.HideHomePageMenu;
            cbFileExtension.SelectedIndex = project.FileExtension;
            // The charset is matched on its web name; a name missing from
            // CharsetObject.GetCharsets finds no row.
            cbCharset.EditValue = project.WebSiteCharset;
            checkEditEnableCustomTheme.Checked = project.EnableCustomTheme;
            txtCustomThemePath.Text = project.CustomThemePath;
            // This is set here as well as in the CheckedChanged handler, because that handler only
            // runs when Checked actually changes, not when it keeps its starting value.
            txtCustomThemePath.Enabled = project.EnableCustomTheme;
            // Guid.Empty is shown as an empty lookup; Save maps an empty lookup back to
            // Guid.Empty.
            searchLookUpEditMobileTemplate.EditValue = project.MobileTemplateId == Guid.Empty ? null : (object)project.MobileTemplateId;
            checkEditDataFilter.Checked = project.DataFilter;
            checkEditAjaEnabled.Checked = project.AjaxEnabled;

            // Home page content
            welcomeContent[0] = project.WelcomeContentBeforeMenu;
            welcomeContent[1] = project.WelcomeContentAfterMenu;
            // This must follow the two lines above. Setting the value fires
            // lookUpEditContentType_EditValueChanged, which puts welcomeContent[0] into the
            // editor.
            lookUpEditContentType.EditValue = 0;
            checkEditHideBeforeMenuContent.Checked = project.HideBeforeMenuContent;
            checkEditHideAfterMenuContent.Checked = project.HideAfterMenuContent;
            txtCustomHeader.Text = project.CustomHeader;
            txtBeforeHeaderTag.Text = project.BeforeHTMLTag;

            // Social bar
            checkEditShowSocialbar.Checked = project.ShowSocialBar;
            // The enabled state is set directly, for the same reason as txtCustomThemePath.
            panelControl1.Enabled = project.ShowSocialBar;
            checkEditShowSocialText.Checked = project.ShowSocialText;
            txtSocialBarHeadeline.Text = project.SocialBarHeadline;
            txtFacebook.Text = project.SocialFacebookLink;
            checkEditFacebook.Checked = project.ShowSocialFacebook;
            txtTwiter.Text = project.SocialTwitterLink;
            checkEditTwitter.Checked = project.ShowSocialTwitter;
            txtGooglePlus.Text = project.SocialGooglePlusLink;
            checkEditGooglePlus.Checked = project.ShowSocialGooglePlus;
            txtLinkedin.Text = project.SocialLinkedInLink;
            checkEditLinkedin.Checked = project.ShowSocialLinkedIn;
            txtPhone.Text = project.SocialPhone;
            checkEditPhone.Checked = project.ShowSocialPhone;
            txtEmail.Text = project.SocialEmail;
            checkEditEmail.Checked = project.ShowSocialEmail;
            txtAddress.Text = project.SocialAddress;
            checkEditAddress.Checked = project.ShowSocialAddress;
            txtBGHtmlColor.EditValue = project.SocialBarBGColor;
            checkEditUseCustomBGImage.Checked = project.UseSocialBarBGImage;
            txtBGImage.Text = project.SocialBarBGImage;
            // The enabled state is set directly, for the same reason as txtCustomThemePath.
            txtBGImage.Enabled = project.UseSocialBarBGImage;

            // Analytics and QR code
            checkEditEnableGoogleAnalytics.Checked = project.IsGoogleAnalytics;
            txtGoogleAnalyticsCode.Text = project.GoogleAnalyticsCode;
            txtGoogleAnalyticsCode.Enabled = project.IsGoogleAnalytics;
            checkEditQRCodeEnable.Checked = project.IsQRCode;
            txtQRCode.Text = project.QRCode;
            // The enabled state is set directly, for the same reason as txtCustomThemePath.
            txtQRCode.Enabled = project.IsQRCode;

            // SEO
            txtSEOKeyword.Text = project.SEOKeywords;
            txtSEODescription.Text = project.SEODescription;

            // FTP
            comboBoxEdit1.SelectedIndex = 0;
            txtFtpAddres.Text = project.FTPAddress;
            // The port is stored as text; Save writes back the spin value's whole number.
            txtFTPPort.EditValue = project.FTPPort;
            txtFTPUsername.Text = project.FTPUserName;
            // If the stored text cannot be decrypted with this key, the box is left empty instead
            // of the dialog failing; saving then stores an encrypted empty password.
            try
            {
                txtFTPPassword.Text = QUARITIXStringAndFileCrypto.Decrypt(project.FTPPassword, Properties.Settings.Default.SettingsPasswordPass);
            }
            catch (Exception)
            {
                txtFTPPassword.Text = "";
            }
            txtFTPRoot.Text = project.FTPRootDirectory;

            // Every page
            checkEditAddMenuToAllPages.Checked = project.AddMenuToAllPages;
            checkEditUSeCustomContentBG.Checked = project.UseCustomContentBG;
            txtContentBGHtmlColor.Text = project.ContentBGColor;
            txtContentBGImage.Text = project.ContentBGImage;
            // The enabled state is set directly, for the same reason as txtCustomThemePath.
            EnableContentBG(project.UseCustomContentBG);
        }

        /// <summary>
        /// In edition 0 the logo cannot be hidden and the menu cannot be added to every page, as on
        /// the page dialog: the user is offered the purchase page and these options stay off.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check runs before the fields are copied, so the cleared options are what gets
            // saved. They are cleared whether or not the user opens the purchase page.
            if (UtilitiesClass.APP_CURRENT_EDITION == 0 && (checkEditHideLogo.Checked || checkEditHideLogoOnAllPages.Checked || checkEditAddMenuToAllPages.Checked))
            {
                if (MessageBox.Show(this, Properties.Resources.DemoLimitationFeatureNotEnable, Properties.Resources.DemoLimitationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Shows the wait cursor while openWebSiteURL runs.
                    Cursor.Current = Cursors.WaitCursor;
                    UtilitiesClass.openWebSiteURL(Properties.Resources.BuyNow);
                    Cursor.Current = Cursors.Default;
                }
                checkEditHideLogo.Checked = false;
                checkEditHideLogoOnAllPages.Checked = false;
                checkEditAddMenuToAllPages.Checked = false;
            }

            ClassFile project = ClassMyProjectGlobal.myProject;

            // General
            project.SiteTitle = txtSiteTitle.Text;
            project.FooterInfo = txtFooterInfo.Text;
            project.Logo = txtLogo.Text;
            // The cast drops any fraction of the spin value.
            project.LogoHeight = (int)txtIMGHeight.Value;
            project.NavigationTheme = cbNavTheme.SelectedIndex;
            project.NavigationDividerTheme = cbNavDividerTheme.SelectedIndex;
            project.BackText = txtBackText.Text;
            project.ShowDefaultDivider = checkEditShowDefaultDivider.Checked;
            project.DefaultDividerText = txtDefaultDividerText.Text;
            project.HideLogo = checkEditHideLogo.Checked;
            project.HideLogoOnAllPages = checkEditHideLogoOnAllPages.Checked;
            project.HidePageTitle = checkEditHidePageTitle.Checked;
            project.HideHomePageMenu = checkEditHideHoemPageMenu.Checked;
            project.FileExtension = cbFileExtension.SelectedIndex;
            // A null or non-string value saves as an empty string.
            project.WebSiteCharset = cbCharset.EditValue as string ?? "";
            project.EnableCustomTheme = checkEditEnableCustomTheme.Checked;
            project.CustomThemePath = txtCustomThemePath.Text;
            // An empty lookup, or any value that is not a Guid, saves as Guid.Empty.
            project.MobileTemplateId = searchLookUpEditMobileTemplate.EditValue is Guid ? (Guid)searchLookUpEditMobileTemplate.EditValue : Guid.Empty;
            project.DataFilter = checkEditDataFilter.Checked;
            project.AjaxEnabled = checkEditAjaEnabled.Checked;

            // Home page content
            StoreShownContent();
            project.WelcomeContentBeforeMenu = welcomeContent[0];
            project.WelcomeContentAfterMenu = welcomeContent[1];
            project.HideBeforeMenuContent = checkEditHideBeforeMenuContent.Checked;
            project.HideAfterMenuContent = checkEditHideAfterMenuContent.Checked;
            project.CustomHeader = txtCustomHeader.Text;
            project.BeforeHTMLTag = txtBeforeHeaderTag.Text;

            // Social bar
            project.ShowSocialBar = checkEditShowSocialbar.Checked;
            project.ShowSocialText = checkEditShowSocialText.Checked;
            project.SocialBarHeadline = txtSocialBarHeadeline.Text;
            project.SocialFacebookLink = txtFacebook.Text;
            project.ShowSocialFacebook = checkEditFacebook.Checked;
            project.SocialTwitterLink = txtTwiter.Text;
            project.ShowSocialTwitter = checkEditTwitter.Checked;
            project.SocialGooglePlusLink = txtGooglePlus.Text;
            project.ShowSocialGooglePlus = checkEditGooglePlus.Checked;
            project.SocialLinkedInLink = txtLinkedin.Text;
            project.ShowSocialLinkedIn = checkEditLinkedin.Checked;
            project.SocialPhone = txtPhone.Text;
            project.ShowSocialPhone = checkEditPhone.Checked;
            project.SocialEmail = txtEmail.Text;
            project.ShowSocialEmail = checkEditEmail.Checked;
            project.SocialAddress = txtAddress.Text;
            project.ShowSocialAddress = checkEditAddress.Checked;
            // Saved as typed; the text is not checked to be a colour.
            project.SocialBarBGColor = txtBGHtmlColor.Text;
            project.UseSocialBarBGImage = checkEditUseCustomBGImage.Checked;
            project.SocialBarBGImage = txtBGImage.Text;

            // Analytics and QR code
            project.IsGoogleAnalytics = checkEditEnableGoogleAnalytics.Checked;
            project.GoogleAnalyticsCode = txtGoogleAnalyticsCode.Text;
            project.IsQRCode = checkEditQRCodeEnable.Checked;
            project.QRCode = txtQRCode.Text;

            // SEO
            project.SEOKeywords = txtSEOKeyword.Text;
            project.SEODescription = txtSEODescription.Text;

            // FTP
            project.FTPAddress = txtFtpAddres.Text.Trim();
            project.FTPPort = ((int)txtFTPPort.Value).ToString();
            project.FTPUserName = txtFTPUsername.Text;
            // The password is encrypted again on every save, even when it was not changed.
            project.FTPPassword = QUARITIXStringAndFileCrypto.Encrypt(txtFTPPassword.Text, Properties.Settings.Default.SettingsPasswordPass);
            project.FTPRootDirectory = txtFTPRoot.Text.Trim();

            // Every page
            project.AddMenuToAllPages = checkEditAddMenuToAllPages.Checked;
            project.UseCustomContentBG = checkEditUSeCustomContentBG.Checked;
            project.ContentBGColor = txtContentBGHtmlColor.Text;
            project.ContentBGImage = txtContentBGImage.Text;

            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region General

        private void ShowLogo(string fileName)
        {
            try
            {
                // The bytes are read into memory so the image file is not held open. The
                // MemoryStream stays undisposed because GDI+ may need it while the image lives.
                pictureBox2.Image = string.IsNullOrEmpty(fileName) ? Properties.Resources.webelement_edit_logo : Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName)));
            }
            catch (Exception)
            {
                // A missing or unreadable file shows the built-in picture, while txtLogo still
                // keeps the path.
                pictureBox2.Image = Properties.Resources.webelement_edit_logo;
            }
        }

        private void txtLogo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bool selected;
            string fileName = UtilitiesClass.GetFile(Properties.Resources.ImageExtention, out selected);
            // When nothing is selected, the box and the picture stay as they were.
            if (selected)
            {
                txtLogo.Text = fileName;
                ShowLogo(fileName);
            }
        }

        private void checkEditEnableCustomTheme_CheckedChanged(object sender, EventArgs e)
        {
            txtCustomThemePath.Enabled = checkEditEnableCustomTheme.Checked;
        }

        private void txtCustomThemePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bool selected;
            string fileName = UtilitiesClass.GetFile(ThemeFileFilter, out selected);
            if (selected)
            {
                txtCustomThemePath.Text = fileName;
            }
        }

        /// <summary>
        /// The clear button leaves the project without a mobile template.
        /// </summary>
        private void searchLookUpEditMobileTemplate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Other buttons keep their normal behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                searchLookUpEditMobileTemplate.EditValue = null;
            }
        }

        /// <summary>
        /// The help links open the address kept in their Tag.
        /// </summary>
        private void linkThemeHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UtilitiesClass.openWebSiteURL(linkThemeHelp.Tag as string);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UtilitiesClass.openWebSiteURL(linkLabel1.Tag as string);
        }

        #endregion

        #region Content

        /// <summary>
        /// Keeps what the editor shows in the content of its type.
        /// </summary>
        private void StoreShownContent()
        {
            if (shownContentType >= 0)
            {
                welcomeContent[shownContentType] = htmlEditUserControl1.HtmlEditControl.Body;
            }
        }

        /// <summary>
        /// Shows the content of the chosen type in the editor, keeping the one it showed before.
        /// </summary>
        private void lookUpEditContentType_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is null while the lookup is empty; the editor keeps what it shows.
            if (lookUpEditContentType.EditValue == null)
            {
                return;
            }
            // EditValue is boxed; Convert reads it whatever numeric type it holds.
            int contentType = Convert.ToInt32(lookUpEditContentType.EditValue);
            // Choosing the shown type again leaves the editor as it is.
            if (contentType == shownContentType)
            {
                return;
            }
            // Stores the old type's text before shownContentType changes; swapping these lines
            // would write it into the new type's slot.
            StoreShownContent();
            shownContentType = contentType;
            htmlEditUserControl1.HtmlEditControl.Body = welcomeContent[contentType];
        }

        /// <summary>
        /// Entering the content tab reapplies the custom header text to the editor, as on the page
        /// dialog.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPageContent)
            {
                // Uses the box's current text, so header edits not yet saved already show in the
                // editor.
                htmlEditUserControl1.SetCustomHeaderAndBeforeTag(MergeFieldsClass.BEGINCUSTOMHEADER, MergeFieldsClass.ENDCUSTOMHEADER, txtCustomHeader.Text);
            }
        }

        private void EnableContentBG(bool enable)
        {
            colorEdit2.Enabled = enable;
            txtContentBGHtmlColor.Enabled = enable;
            txtContentBGImage.Enabled = enable;
        }

        private void checkEditUSeCustomContentBG_CheckedChanged(object sender, EventArgs e)
        {
            EnableContentBG(checkEditUSeCustomContentBG.Checked);
        }

        #endregion

        #region Social bar

        private void checkEditShowSocialbar_CheckedChanged(object sender, EventArgs e)
        {
            panelControl1.Enabled = checkEditShowSocialbar.Checked;
        }

        private void checkEditUseCustomBGImage_CheckedChanged(object sender, EventArgs e)
        {
            txtBGImage.Enabled = checkEditUseCustomBGImage.Checked;
        }

        /// <summary>
        /// The colour picked in the colour editor is written as its HTML code.
        /// </summary>
        private void colorEditBG_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // An empty colour leaves the HTML code as it is.
            if (colorEditBG.EditValue is Color && !((Color)colorEditBG.EditValue).IsEmpty)
            {
                // A colour that is not a named one comes out as #RRGGBB; for example, 51, 102, 153
                // gives #336699.
                txtBGHtmlColor.EditValue = ColorTranslator.ToHtml((Color)colorEditBG.EditValue);
            }
        }

        /// <summary>
        /// The button beside the HTML code picks the colour in a colour dialog.
        /// </summary>
        private void txtBGHtmlColor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.FullOpen = true;
                // The dialog opens on the colour the editor shows.
                if (colorEditBG.EditValue is Color)
                {
                    dialog.Color = (Color)colorEditBG.EditValue;
                }
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtBGHtmlColor.EditValue = ColorTranslator.ToHtml(dialog.Color);
                }
            }
        }

        /// <summary>
        /// A typed HTML code shows in the colour editor once it reads as a colour.
        /// </summary>
        private void txtBGHtmlColor_EditValueChanged(object sender, EventArgs e)
        {
            // FromHtml throws on text that does not read as a colour yet, and the colour editor
            // then keeps its last colour.
            try
            {
                colorEditBG.EditValue = ColorTranslator.FromHtml(txtBGHtmlColor.Text);
            }
            catch
            {
            }
        }

        #endregion

        #region Analytics and QR code

        private void checkEditEnableGoogleAnalytics_CheckedChanged(object sender, EventArgs e)
        {
            txtGoogleAnalyticsCode.Enabled = checkEditEnableGoogleAnalytics.Checked;
        }

        private void checkEditQRCodeEnable_CheckedChanged(object sender, EventArgs e)
        {
            txtQRCode.Enabled = checkEditQRCodeEnable.Checked;
        }

        private void linkLabelQRCOde_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UtilitiesClass.openWebSiteURL(QRCodeTrackingURL);
        }

        #endregion

        #region FTP

        /// <summary>
        /// Logs in with the settings as entered and says whether the server accepted them.
        /// </summary>
        private void btnTestFTP_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Uses the boxes' values, not the saved ones, so the settings can be tested before
            // Save.
            FtpClient ftp = new FtpClient(txtFtpAddres.Text.Trim(), (int)txtFTPPort.Value);
            try
            {
                ftp.Open(txtFTPUsername.Text, txtFTPPassword.Text);
                ftp.Close();
                // The cursor is reset before each message box so it does not stay a wait cursor
                // while the message shows.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, string.Format("Connected to {0}: the server accepted the user name and password.", ftp.Host),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, string.Format("The FTP connection failed: {0}", ex.Message),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on success and on failure alike.
                ftp.Dispose();
            }
        }

        /// <summary>
        /// Lists the folders of the root folder on the server; choosing one makes it the root
        /// folder (".." goes up), so a few clicks reach any folder.
        /// </summary>
        private void btnFTPBrowse_Click(object sender, EventArgs e)
        {
            // Normalises the root to one leading slash and none trailing: " pub/www/ " gives
            // "/pub/www", and an empty box gives "/".
            string root = "/" + txtFTPRoot.Text.Trim().Trim('/');
            List<string> folders = new List<string>();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The path always ends in one slash, as in "/pub/www/" or "/", so the request
                // names the folder itself.
                UriBuilder uri = new UriBuilder("ftp", txtFtpAddres.Text.Trim(), (int)txtFTPPort.Value, root.TrimEnd('/') + "/");
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri.Uri);
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                request.Credentials = new NetworkCredential(txtFTPUsername.Text, txtFTPPassword.Text);
                // Closes the connection after this one listing instead of keeping it for reuse.
                request.KeepAlive = false;
                // Connects straight to the server, not through a configured proxy.
                request.Proxy = null;
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Unix listing: "drwxr-xr-x 2 user group 4096 Jan 01 10:00 name";
                        // Windows listing: "01-01-12 10:00AM <DIR> name".
                        Match unix = Regex.Match(line, @"^d\S*\s+(?:\S+\s+){7}(.+)$");
                        Match windows = Regex.Match(line, @"^\S+\s+\S+\s+<DIR>\s+(.+)$");
                        // Lines that match neither pattern, such as files or a total line, give
                        // null and are skipped.
                        string name = unix.Success ? unix.Groups[1].Value : windows.Success ? windows.Groups[1].Value : null;
                        // The menu adds its own ".." entry.
                        if (name != null && name != "." && name != "..")
                        {
                            folders.Add(name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, string.Format("The FTP connection failed: {0}", ex.Message),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;

            ContextMenuStrip menu = new ContextMenuStrip();
            if (root != "/")
            {
                // "/pub/www" gives "/pub"; "/pub" gives an empty string, which the item turns into
                // "/".
                string parent = root.Substring(0, root.LastIndexOf('/'));
                menu.Items.Add("..", null, delegate { txtFTPRoot.Text = parent.Length == 0 ? "/" : parent; });
            }
            // Sorted by ordinal value, without regard to case.
            folders.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string folder in folders)
            {
                // A fresh local on each pass, so each item's handler sets its own path.
                string path = root.TrimEnd('/') + "/" + folder;
                menu.Items.Add(path, null, delegate { txtFTPRoot.Text = path; });
            }
            // This is only reached at "/" with no folders, since any other root has the ".." item.
            if (menu.Items.Count == 0)
            {
                menu.Items.Add(string.Format("{0} has no folders", root)).Enabled = false;
            }
            // Disposal is deferred with BeginInvoke so the menu is not disposed inside its own
            // Closed event.
            menu.Closed += delegate { BeginInvoke((MethodInvoker)menu.Dispose); };
            // Opens just below the button.
            menu.Show(btnFTPBrowse, new Point(0, btnFTPBrowse.Height));
        }

        #endregion
    }
}
