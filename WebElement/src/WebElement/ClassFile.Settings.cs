using System;
using System.Xml.Serialization;

namespace WebElement
{
    /// <summary>
    /// The site-wide settings of the project, edited in dlgProjectSettings. When an element is
    /// missing from the XML the field keeps the default set here.
    /// </summary>
    public partial class ClassFile
    {
        // General
        [XmlElement("SiteTitle")]
        public string SiteTitle = "";

        [XmlElement("FooterInfo")]
        public string FooterInfo = "";

        [XmlElement("Logo")]
        public string Logo = "";

        /// <summary>
        /// Saved from the dialog's spin editor, with any fraction dropped.
        /// </summary>
        [XmlElement("LogoHeight")]
        public int LogoHeight = 0;

        /// <summary>
        /// Index in the theme list (a to e).
        /// </summary>
        [XmlElement("NavigationTheme")]
        public int NavigationTheme = 2;

        /// <summary>
        /// Saved from the dialog's SelectedIndex and set back into it on load, so it must stay an
        /// index of that list.
        /// </summary>
        [XmlElement("NavigationDividerTheme")]
        public int NavigationDividerTheme = 1;

        [XmlElement("BackText")]
        public string BackText = "Back";

        /// <summary>
        /// A bool field with no initializer stays false until the XML sets it.
        /// </summary>
        [XmlElement("ShowDefaultDivider")]
        public bool ShowDefaultDivider;

        [XmlElement("DefaultDividerText")]
        public string DefaultDividerText = "";

        /// <summary>
        /// In edition 0 the project dialog turns this off on save, together with HideLogoOnAllPages
        /// and AddMenuToAllPages.
        /// </summary>
        [XmlElement("HideLogo")]
        public bool HideLogo;

        [XmlElement("HideLogoOnAllPages")]
        public bool HideLogoOnAllPages;

        [XmlElement("HidePageTitle")]
        public bool HidePageTitle;

        [XmlElement("HideHomePageMenu")]
        public bool HideHomePageMenu;

        /// <summary>
        /// Index in the extension list (.html, .htm, .php).
        /// </summary>
        [XmlElement("FileExtension")]
        public int FileExtension = 0;

        /// <summary>
        /// The charset's web name, as written in the page's meta tag.
        /// </summary>
        [XmlElement("WebSiteCharset")]
        public string WebSiteCharset = "utf-8";

        /// <summary>
        /// When this is off, the dialog only disables the path box, so CustomThemePath is kept and
        /// saved.
        /// </summary>
        [XmlElement("EnableCustomTheme")]
        public bool EnableCustomTheme;

        [XmlElement("CustomThemePath")]
        public string CustomThemePath = "";

        /// <summary>
        /// TemplateId of the mobile template in the template catalogue; Guid.Empty is none.
        /// </summary>
        [XmlElement("MobileTemplateId")]
        public Guid MobileTemplateId;

        [XmlElement("DataFilter")]
        public bool DataFilter;

        /// <summary>
        /// Starts true, so a project file with no AjaxEnabled element reads as enabled.
        /// </summary>
        [XmlElement("AjaxEnabled")]
        public bool AjaxEnabled = true;

        // Home page content
        [XmlElement("WelcomeContentBeforeMenu")]
        public string WelcomeContentBeforeMenu = "";

        [XmlElement("WelcomeContentAfterMenu")]
        public string WelcomeContentAfterMenu = "";

        [XmlElement("HideBeforeMenuContent")]
        public bool HideBeforeMenuContent;

        [XmlElement("HideAfterMenuContent")]
        public bool HideAfterMenuContent;

        /// <summary>
        /// The project dialog also puts the current text of this header into its HTML editor when
        /// the content tab opens.
        /// </summary>
        [XmlElement("CustomHeader")]
        public string CustomHeader = "";

        [XmlElement("BeforeHTMLTag")]
        public string BeforeHTMLTag = "";

        // Social bar
        [XmlElement("ShowSocialBar")]
        public bool ShowSocialBar;

        /// <summary>
        /// Starts true, so a file without this element shows the social text.
        /// </summary>
        [XmlElement("ShowSocialText")]
        public bool ShowSocialText = true;

        [XmlElement("SocialBarHeadline")]
        public string SocialBarHeadline = "";

        /// <summary>
        /// Each link is kept and saved whether or not its Show flag is on.
        /// </summary>
        [XmlElement("SocialFacebookLink")]
        public string SocialFacebookLink = "";

        [XmlElement("ShowSocialFacebook")]
        public bool ShowSocialFacebook;

        [XmlElement("SocialTwitterLink")]
        public string SocialTwitterLink = "";

        [XmlElement("ShowSocialTwitter")]
        public bool ShowSocialTwitter;

        [XmlElement("SocialGooglePlusLink")]
        public string SocialGooglePlusLink = "";

        [XmlElement("ShowSocialGooglePlus")]
        public bool ShowSocialGooglePlus;

        [XmlElement("SocialLinkedInLink")]
        public string SocialLinkedInLink = "";

        [XmlElement("ShowSocialLinkedIn")]
        public bool ShowSocialLinkedIn;

        [XmlElement("SocialPhone")]
        public string SocialPhone = "";

        [XmlElement("ShowSocialPhone")]
        public bool ShowSocialPhone;

        [XmlElement("SocialEmail")]
        public string SocialEmail = "";

        [XmlElement("ShowSocialEmail")]
        public bool ShowSocialEmail;

        [XmlElement("SocialAddress")]
        public string SocialAddress = "";

        [XmlElement("ShowSocialAddress")]
        public bool ShowSocialAddress;

        /// <summary>
        /// HTML colour code, such as #336699; empty for the theme's colour.
        /// </summary>
        [XmlElement("SocialBarBGColor")]
        public string SocialBarBGColor = "";

        /// <summary>
        /// When off, the dialog disables the image box but still keeps and saves SocialBarBGImage.
        /// </summary>
        [XmlElement("UseSocialBarBGImage")]
        public bool UseSocialBarBGImage;

        [XmlElement("SocialBarBGImage")]
        public string SocialBarBGImage = "";

        // Analytics and QR code
        [XmlElement("IsGoogleAnalytics")]
        public bool IsGoogleAnalytics;

        [XmlElement("GoogleAnalyticsCode")]
        public string GoogleAnalyticsCode = "";

        [XmlElement("IsQRCode")]
        public bool IsQRCode;

        [XmlElement("QRCode")]
        public string QRCode = "";

        // SEO
        [XmlElement("SEOKeywords")]
        public string SEOKeywords = "";

        [XmlElement("SEODescription")]
        public string SEODescription = "";

        // Every page
        [XmlElement("AddMenuToAllPages")]
        public bool AddMenuToAllPages;

        [XmlElement("UseCustomContentBG")]
        public bool UseCustomContentBG;

        /// <summary>
        /// Written as typed in the dialog; it is not checked to be a colour.
        /// </summary>
        [XmlElement("ContentBGColor")]
        public string ContentBGColor = "";

        [XmlElement("ContentBGImage")]
        public string ContentBGImage = "";
    }
}
