/*
 * Defines the records of a site project that XmlSerializer writes and reads: per-page settings,
 * menu entries, gallery images and FAQ entries. Each record carries a MenuId Guid, and the fields
 * are public so XmlSerializer can reach them. Each class has an empty constructor, which
 * XmlSerializer calls before it fills in the elements it finds, so the field initializers are the
 * values that any missing element keeps. Each class also has a full constructor that callers use
 * to build a record in one step.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace WebElement
{
    /// <summary>
    /// Holds every setting of one generated page: menu placement, titles, HTML areas, contact-form
    /// options and labels, map and RSS texts, mail-server settings, SEO and video data. The record
    /// type picks which of these groups matters.
    /// </summary>
    public class ProjectFile
    {
        /// <summary>
        /// No initializer is given, so a ProjectFile built with the empty constructor and never
        /// assigned keeps Guid.Empty here, unlike the gallery and FAQ records, which draw a fresh
        /// Guid.
        /// </summary>
        [XmlElement("MenuId")]
        public Guid MenuId;

        [XmlElement("FileIsInMenu")]
        public bool FileIsInMenu = true;

        /// <summary>
        /// Defaults to -1 when neither a constructor argument nor a ParentMenu element supplies a
        /// value.
        /// </summary>
        [XmlElement("ParentMenu")]
        public int ParentMenu = -1;
        
        [XmlElement("ThisPageIsSubMenu")]
        public bool ThisPageIsSubMenu;//IS it a child menu

        [XmlElement("FileName")]
        public string FileName = "";

        /// <summary>
        /// Stored as a plain int, not as ENUMPageType. The values in the trailing comment line up
        /// with the positions of that enum's first three members (ContentPage 0, ContactUs 1,
        /// Location 2), but nothing here converts between the two.
        /// </summary>
        [XmlElement("FileType")]
        public int FileType; //0 contentpage - 1 contact us - 2 locations

        /// <summary>
        /// No initializer is given, so an unset value is DateTime.MinValue, and that value is
        /// written out like any other date.
        /// </summary>
        [XmlElement("DateAdd")]
        public DateTime DateAdd;

        [XmlElement("Comment")]
        public string Comment = "";

        [XmlElement("NavigationTitle")]
        public string NavigationTitle = "";

        [XmlElement("PageTitle")]
        public string PageTitle = "";

        [XmlElement("NavigationIcon")]
        public int NavigationIcon = 3;

        [XmlElement("PageTransition")]
        public int PageTransition = 1;
        
        [XmlElement("HTMLArea")]
        public string HTMLArea = "";

        [XmlElement("HTMLHeader")]
        public string HTMLHeader = "";
        
        [XmlElement("HTMLFooter")]
        public string HTMLFooter = "";

        [XmlElement("MapToUse")]
        public int MapToUse;

        [XmlElement("CompanyAddress")]
        public string CompanyAddress = "";

        [XmlElement("DirectionLanguage")]
        public string DirectionLanguage = "en";

        [XmlElement("GoogleMapAPIKey")]
        public string GoogleMapAPIKey = "";
                
        [XmlElement("GoogleMapToText")]
        public string GoogleMapToText = "To";

        [XmlElement("GoogleMapFromText")]
        public string GoogleMapFromText = "From";

        [XmlElement("GoogleMapGetDirectionText")]
        public string GoogleMapGetDirectionText = "Get directions";

        [XmlElement("GoogleMapResults")]
        public string GoogleMapResults = "Results";

        [XmlElement("MoreInfo")]
        public string MoreInfo = "More Info";

        [XmlElement("BlogRSSFeedURL")]
        public string BlogRSSFeedURL = "";

        /// <summary>
        /// Starts at 10 unless the full constructor or the XML supplies another count.
        /// </summary>
        [XmlElement("BlogRSSTotalFeed")]
        public int BlogRSSTotalFeed = 10;
        
        /// <summary>
        /// These six flags switch the contact-form fields on or off. Only FirstName and
        /// EmailAddress start as true; the other four start false.
        /// </summary>
        [XmlElement("FirstName")]
        public bool FirstName = true;

        [XmlElement("LastName")]
        public bool LastName;

        [XmlElement("EmailAddress")]
        public bool EmailAddress = true;

        [XmlElement("Company")]
        public bool Company;

        [XmlElement("Phone")]
        public bool Phone;
        
        [XmlElement("Message")]
        public bool Message;
                
        [XmlElement("SubmitButtonText")]
        public string SubmitButtonText = "";

        [XmlElement("SubmitButtonColor")]
        public string SubmitButtonColor = "";

        [XmlElement("EmailNotification")]
        public string EmailNotification = "";
        
        /// <summary>
        /// The default label texts are English. Each one is replaced when the full constructor runs
        /// or when the matching XML element is present.
        /// </summary>
        [XmlElement("FirstNameLabel")]
        public string FirstNameLabel = "First Name:";

        [XmlElement("LastNameLabel")]
        public string LastNameLabel = "Last Name:";

        [XmlElement("CompanyLabel")]
        public string CompanyLabel = "Organization:";

        [XmlElement("EmailLabel")]
        public string EmailLabel = "Email Address:";

        [XmlElement("CommentLabel")]
        public string CommentLabel = "Comment:";

        [XmlElement("PhoneLabel")]
        public string PhoneLabel = "Telephone:";

        [XmlElement("FormTheme")]
        public int FormTheme = 2;

        [XmlElement("EmailSubject")]
        public string EmailSubject = "Message sent from your mobile website";
        
        /// <summary>
        /// Read from the project's resources each time a ProjectFile is created, so a record
        /// without this element takes whatever that resource holds at load time.
        /// </summary>
        [XmlElement("EmailNotificationMessage")]
        public string EmailNotificationMessage = Properties.Resources.DefaultNotificationMSGDesc;

        [XmlElement("EmailThankYou")]
        public string EmailThankYou = "Thank you for contacting us. We will get back to you as soon as possible.";

        [XmlElement("EmailThankYouTitle")]
        public string EmailThankYouTitle = "Message sent with success!";

        [XmlElement("EmailScriptFormat")]
        public int EmailScriptFormat = 0;

        [XmlElement("EmailComponent")]
        public int EmailComponent = 3;

        /// <summary>
        /// The XML element name differs from the field name. Renaming the field is harmless, but
        /// changing the element string would stop existing files from filling this value.
        /// </summary>
        [XmlElement("EmailSMTPServer")]        
        public string EmailSMTPServerAddress = "localhost";

        [XmlElement("EmailSMTPServerRequireAuth")]
        public bool EmailSMTPServerRequireAuth = false;

        [XmlElement("EmailServerPHPVersion")]
        public int EmailServerPHPVersion = 0;

        [XmlElement("EmailSMTPServerUserName")]
        public string EmailSMTPServerUserName = "";

        [XmlElement("EmailSMTPServerPass")]        
        public string EmailSMTPServerPass = "";
                
        /// <summary>
        /// These five flags decide which page areas are shown. Header and content start as shown,
        /// while the footer, logo hiding and the title on the menu start off.
        /// </summary>
        [XmlElement("ShowHeaderArea")]
        public bool ShowHeaderArea = true;

        [XmlElement("ShowFooterArea")]
        public bool ShowFooterArea = false;

        [XmlElement("ShowContentArea")]
        public bool ShowContentArea = true;

        [XmlElement("HideLogo")]
        public bool HideLogo = false;

        [XmlElement("ShowPageTitleOnMenu")]
        public bool ShowPageTitleOnMenu = false;

        [XmlElement("ShowCustomImageOnMenu")]
        public bool ShowCustomImageOnMenu = false;

        [XmlElement("MenuCustomImage")]
        public string MenuCustomImage = "";

        [XmlElement("ShowSocialBar")]
        public bool ShowSocialBar = false;

        [XmlElement("AddTheMainMenuOnThatPage")]
        public bool AddTheMainMenuOnThatPage = false;

        [XmlElement("IsCustomGoogleAnalytics")]
        public bool IsCustomGoogleAnalytics;

        [XmlElement("CustomGoogleAnalyticsCode")]
        public string CustomGoogleAnalyticsCode = "";

        [XmlElement("IsCustomQRCode")]
        public bool IsCustomQRCode;

        [XmlElement("CustomQRCode")]
        public string CustomQRCode = "";

        [XmlElement("CustomHeader")]
        public string CustomHeader = "";

        [XmlElement("BeforeHTMLTag")]
        public string BeforeHTMLTag = "";

        [XmlElement("SEOBasicsKeywords")]
        public string SEOBasicsKeywords = "";

        [XmlElement("SEOBasicsDescription")]
        public string SEOBasicsDescription = "";

        /// <summary>
        /// The element name is spelled exactly as the field is. Saved projects hold this spelling,
        /// so it must stay as it is for them to load. The default has no leading dot.
        /// </summary>
        [XmlElement("fileExtenion")]
        public string fileExtenion = "html";

        [XmlElement("HidePageTitle")]
        public bool HidePageTitle = false;

        [XmlElement("videoType")]
        public int videoType =0;

        /// <summary>
        /// This is the only string field with no initializer, so it is null until set.
        /// XmlSerializer leaves a null string out of the output, where the other string fields
        /// write an empty element.
        /// </summary>
        [XmlElement("videoID")]
        public string videoID ;

        [XmlElement("videoHTMLCode")]
        public string videoHTMLCode = "";

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. It leaves every field at its
        /// initializer value.
        /// </summary>
        public ProjectFile()
        {
        }
        /// <summary>
        /// Arguments are matched by position, and many neighbouring parameters share a type (the
        /// label strings, the show and hide flags), so the compiler cannot catch a swapped pair.
        /// Every field is assigned from an argument, so none of the initializer defaults survives
        /// this path.
        /// </summary>
        public ProjectFile(
            string pFileName,
            int pFileType,
            string pComment,
            string pNavigationTitle,
            DateTime pDateAdd,
            string pPageTitle,
            int pNavigationIcon,
            int pPageTransition,
            string pHTMLArea,
            string pHTMLHeader,
            string pHTMLFooter,
            bool pFirstName,
            bool pLastName,
            bool pEmailAddress,
            bool pCompany,
            bool pPhone,
            bool pMessage,
            string pSubmitButtonText,
            string pSubmitButtonColor,
            string pEmailNotification,
            string pCompanyAddress,
            string pGoogleMapAPIKey,
            string pBlogRSSFeedURL,
            Guid pMenuId,
            bool pThisPAgeIsSubMenu,
            int pParentMenu,
            string pFirstNameLabel,
            string pLastNameLabel,
            string pCompanyLabel,
            string pEmailLabel,
            string pCommentLable,
            string pPhoneLabel,
            int pBlogRSSTotalFeed,
            string pGoogleMapToText,
            string pGoogleMapFromText,
            string pGoogleMapGetDirectionText,
            string pGoogleMapResults,
            bool pShowHeaderArea,
            bool pShowFooterArea,
            bool pShowContentArea,
            string pMoreInfo,
            bool pHideLogo,
            bool pShowPAgeTitleOnMenu,
            string pMenuCustomImage,
            bool pShowCustomImageOnMenu,
            bool pShowSocialBar,
            bool pAddTheMainMenuOnThatPage,
            int pFormTheme,
            string pEmailSubject,
            string pEmailNotificationMessage,
            string pEmailThankYou,
            int pEmailScriptFormat,
            int pEmailComponent,
            string pEmailSMTPServerAddress,
            string pEmailSMTPServerUserName,
            string pEmailSMTPServerPass,         
            bool pEmailSMTPServerRequireAuth,
            int pEmailServerPHPVersion,
            string pEmailThankYouTitle,
            bool pFileIsInMenu,
            bool pIsCustomGoogleAnalytics,
            string pCustomGoogleAnalyticsCode,
            bool pIsCustomQRCode,
            string pCustomQRCode,
            
            string pCustomHeader,
            string pBeforeHTMLTag,
            string pSEOBasicsKeywords,
            string pSEOBasicsDescription,
            string pfileExtenion,
            bool pHidePageTitle,
            int pMapToUse,
            int pVideoType,
            string pVideoID,
            string pVideoHTMLCode,

            string pDirectionLanguage)            

        {
            // The assignments are independent of one another, so their order does not matter. A
            // new field needs both a parameter and an assignment here, or it silently keeps its
            // initializer when this constructor is used.
            FileIsInMenu = pFileIsInMenu;
            EmailThankYouTitle = pEmailThankYouTitle;
            EmailServerPHPVersion = pEmailServerPHPVersion;
            EmailSubject = pEmailSubject;
            EmailNotificationMessage = pEmailNotificationMessage;
            EmailThankYou = pEmailThankYou;
            EmailScriptFormat = pEmailScriptFormat;
            EmailComponent = pEmailComponent;
            EmailSMTPServerAddress = pEmailSMTPServerAddress;
            EmailSMTPServerUserName = pEmailSMTPServerUserName;
            EmailSMTPServerPass = pEmailSMTPServerPass;
            EmailSMTPServerRequireAuth = pEmailSMTPServerRequireAuth;
            FormTheme = pFormTheme;
            AddTheMainMenuOnThatPage = pAddTheMainMenuOnThatPage;
            ShowSocialBar = pShowSocialBar;
            ShowCustomImageOnMenu = pShowCustomImageOnMenu;
            MenuCustomImage = pMenuCustomImage;
            ShowPageTitleOnMenu = pShowPAgeTitleOnMenu;
            HideLogo = pHideLogo;
            MoreInfo = pMoreInfo;
            ShowContentArea = pShowContentArea;
            ShowFooterArea = pShowFooterArea;
            ShowHeaderArea = pShowHeaderArea;
            GoogleMapResults = pGoogleMapResults;            
            GoogleMapGetDirectionText = pGoogleMapGetDirectionText;
            GoogleMapFromText = pGoogleMapFromText;
            GoogleMapToText = pGoogleMapToText;
            BlogRSSTotalFeed = pBlogRSSTotalFeed;
            PhoneLabel = pPhoneLabel;
            FirstNameLabel = pFirstNameLabel;
            LastNameLabel = pLastNameLabel;
            CompanyLabel = pCompanyLabel;
            EmailLabel = pEmailLabel;
            CommentLabel = pCommentLable;
            ParentMenu = pParentMenu;
            ThisPageIsSubMenu = pThisPAgeIsSubMenu;
            MenuId = pMenuId;
            FileName = pFileName;
            FileType = pFileType;
            Comment = pComment;
            NavigationTitle = pNavigationTitle;
            DateAdd = pDateAdd;
            PageTitle = pPageTitle;
            NavigationIcon = pNavigationIcon;
            PageTransition = pPageTransition;
            HTMLArea = pHTMLArea;
            HTMLHeader = pHTMLHeader;
            HTMLFooter = pHTMLFooter;
            FirstName = pFirstName;
            LastName = pLastName;
            EmailAddress = pEmailAddress;
            Company = pCompany;
            Phone = pPhone;
            Message = pMessage;
            SubmitButtonText = pSubmitButtonText;
            SubmitButtonColor = pSubmitButtonColor;
            EmailNotification = pEmailNotification;
            CompanyAddress = pCompanyAddress;
            GoogleMapAPIKey = pGoogleMapAPIKey;
            BlogRSSFeedURL = pBlogRSSFeedURL;
            IsCustomGoogleAnalytics = pIsCustomGoogleAnalytics;
            CustomGoogleAnalyticsCode = pCustomGoogleAnalyticsCode;
            IsCustomQRCode = pIsCustomQRCode;
            CustomQRCode = pCustomQRCode;            
            CustomHeader = pCustomHeader;
            BeforeHTMLTag = pBeforeHTMLTag;
            SEOBasicsKeywords = pSEOBasicsKeywords;
            SEOBasicsDescription = pSEOBasicsDescription;
            fileExtenion = pfileExtenion;
            HidePageTitle = pHidePageTitle;
            MapToUse = pMapToUse;
            videoType = pVideoType;
            videoID = pVideoID;
            videoHTMLCode = pVideoHTMLCode;

            // The last parameter sets the language code for map directions, replacing the "en"
            // default.
            DirectionLanguage = pDirectionLanguage;
        }

    }

    
    /// <summary>
    /// A menu entry that repeats a subset of ProjectFile's fields (FileName appears as
    /// PageFileName, NavigationIcon as Icon). Nothing in this class copies values between the two
    /// or keeps them in step.
    /// </summary>
    public class ProjectMenu
    {
        [XmlElement("MenuId")]
        public Guid MenuId;

        [XmlElement("Id")]
        public int Id; //used in the order
        [XmlElement("FileType")]
        public int FileType;
                
        /// <summary>
        /// Defaults to -1, like ProjectFile.ParentMenu, when no value is supplied.
        /// </summary>
        [XmlElement("ParentMenu")]
        public int ParentMenu = -1;

        [XmlElement("PageFileName")]
        public string PageFileName = "";

        [XmlElement("FileIsInMenu")]
        public bool FileIsInMenu = true;

        [XmlElement("NavigationTitle")]
        public string NavigationTitle = "";

        [XmlElement("PageTitle")]
        public string PageTitle = "";

        [XmlElement("ShowPageTitleOnMenu")]
        public bool ShowPageTitleOnMenu = false;

        [XmlElement("ShowCustomImageOnMenu")]
        public bool ShowCustomImageOnMenu = false;

        [XmlElement("MenuCustomImage")]
        public string MenuCustomImage = "";

        [XmlElement("Icon")]
        public int Icon;

        /// <summary>
        /// Starts at 1, the same as ProjectFile.PageTransition.
        /// </summary>
        [XmlElement("PageTransition")]
        public int PageTransition = 1;

        /// <summary>
        /// Used by XmlSerializer. All fields keep their initializers until elements from the file
        /// overwrite them.
        /// </summary>
        public ProjectMenu()
        { }
        /// <summary>
        /// Copies each argument into the field of the same meaning. Every field is covered, so the
        /// defaults above apply only through the empty constructor or to missing XML elements.
        /// </summary>
        public ProjectMenu(
            int pFileType,
            string pNavigationTitle, 
            int pParentMenu,
            Guid pMenuId,
            int pId,
            string pPageFileName,
            bool pShowPageTitleOnMenu,
            string pPageTitle,
            string pMenuCustomImage,
            bool pShowCustomImageOnMenu,
            int pIcon,
            int pPageTransition,
            bool pFileIsInMenu)
        {
            PageTransition = pPageTransition;
            Icon = pIcon;
            ShowCustomImageOnMenu = pShowCustomImageOnMenu;
            MenuCustomImage = pMenuCustomImage;
            PageTitle = pPageTitle;
            ShowPageTitleOnMenu = pShowPageTitleOnMenu;
            PageFileName = pPageFileName;
            Id = pId;
            MenuId = pMenuId;
            ParentMenu = pParentMenu;
            FileType = pFileType;
            NavigationTitle = pNavigationTitle;
            FileIsInMenu = pFileIsInMenu;
        }
    }

    /// <summary>
    /// One image of a gallery: the large and thumbnail paths, a title, and an order value.
    /// </summary>
    public class ProjectPhotoGallery
    {
        [XmlElement("MenuId")]
        public Guid MenuId; //MENU ID THAT HAVE THAT GALLERY

        /// <summary>
        /// Each new instance draws a fresh Guid. When XmlSerializer loads a record, this Guid is
        /// replaced if an ImageId element is present and kept if it is absent.
        /// </summary>
        [XmlElement("ImageId")]
        public Guid ImageId = Guid.NewGuid(); //IMAGE ID

        [XmlElement("BigImage")]
        public string BigImage = "";
        
        [XmlElement("ThumbImage")]
        public string ThumbImage = "";

        /// <summary>
        /// Starts at 1, so images built without an explicit order all share the same value.
        /// </summary>
        [XmlElement("ImageOrder")]
        public int ImageOrder = 1;//image display order...

        [XmlElement("ImageTitle")]
        public string ImageTitle = "";

        public ProjectPhotoGallery()
        {
            
        }
        /// <summary>
        /// Takes the image id from the caller. Passing Guid.Empty stores Guid.Empty, and the Guid
        /// drawn by the field initializer is discarded.
        /// </summary>
        public ProjectPhotoGallery(
            string pImageTitle,
            string pBigImage,
            string pThumbImage,
            Guid pImageId,
            Guid pMenuId,
            int pImageOrder)
        {
            MenuId = pMenuId;
            ImageId = pImageId;            
            BigImage = pBigImage;
            ThumbImage = pThumbImage;
            ImageTitle = pImageTitle;
            ImageOrder = pImageOrder;
        }
    }
      
    /// <summary>
    /// One question-and-answer entry, with its own id, an order value, and a MenuId.
    /// </summary>
    public class ProjectFAQ
    {
        [XmlElement("MenuId")]
        public Guid MenuId;

        /// <summary>
        /// As with ProjectPhotoGallery.ImageId, a fresh Guid is drawn for each instance and is
        /// overwritten by the full constructor or by an FAQId element in the XML.
        /// </summary>
        [XmlElement("FAQId")]
        public Guid FAQId = Guid.NewGuid();
                
        [XmlElement("FaqAnswer")]
        public string FaqAnswer = "";

        [XmlElement("FaqOrder")]
        public int FaqOrder = 1;

        [XmlElement("FaqQuestion")]
        public string FaqQuestion = "";

        public ProjectFAQ()
        {

        }
        /// <summary>
        /// Assigns MenuId, FAQId, the question, the answer and the order from the arguments. FAQId
        /// takes whatever Guid is passed, replacing the one drawn at construction.
        /// </summary>
        public ProjectFAQ(
            string pFaqQuestion,
            string pFaqAnswer,
            string pThumbImage,
            Guid pFAQId,
            Guid pMenuId,
            int pFaqOrder)
        {
            MenuId = pMenuId;
            FAQId = pFAQId;
            FaqAnswer = pFaqAnswer;
            FaqQuestion = pFaqQuestion;
            FaqOrder = pFaqOrder;
        }
    }    
}
