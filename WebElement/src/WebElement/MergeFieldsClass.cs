/*
 * Defines a holder of literal marker strings with no methods and no instance state: each member is
 * a public static string. Two shapes recur: HTML comments such as <!--BEGINFAQ--> and tokens
 * wrapped as (*name*); one pair of CSS comments covers the logo. Most HTML markers come in
 * BEGIN/END pairs that share one word, while most (*name*) tokens stand alone. The fields are
 * neither const nor readonly, so assigning one at run time changes the text that every reader of
 * that field sees for the rest of the process.
 */
namespace WebElement
{
    /// <summary>
    /// Every member is static, so it is read through the type name, as in
    /// MergeFieldsClass.BEGINFAQ; an instance would carry no state of its own.
    /// </summary>
    public class MergeFieldsClass
    {

        /// <summary>
        /// This is a single marker with no END partner, like LOADSOCIALSHAREBARHERE below; its
        /// value spells the field name inside &lt;!-- --&gt;.
        /// </summary>
        public static string LOADMAINMENUHERE = "<!--LOADMAINMENUHERE-->";

        public static string LOADSOCIALSHAREBARHERE = "<!--LOADSOCIALSHAREBARHERE-->";
        /// <summary>
        /// The (*name*) tokens use the case shown in the value, not the field name's case; under an
        /// ordinal comparison (*PageTitle*) would not equal (*pageTitle*).
        /// </summary>
        public static string pageTitle = "(*pageTitle*)";

        public static string BEGINPAGETITLE = "<!--BEGINPAGETITLE-->";

        public static string ENDPAGETITLE = "<!--ENDPAGETITLE-->";

        public static string BEGINPAGECONTENT = "<!--BEGINPAGECONTENT-->";

        public static string ENDPAGECONTENT = "<!--ENDPAGECONTENT-->";

        public static string BEGINPAGEFOOTERCONTENT = "<!--BEGINPAGEFOOTERCONTENT-->";

        public static string ENDPAGEFOOTERCONTENT = "<!--ENDPAGEFOOTERCONTENT-->";

        /// <summary>
        /// The END field is declared before its BEGIN partner; order does not matter here because
        /// each initializer is an independent string literal.
        /// </summary>
        public static string ENDSHOWPAGETITLEONMENU = "<!--ENDSHOWPAGETITLEONMENU-->";

        public static string BEGINSHOWPAGETITLEONMENU = "<!--BEGINSHOWPAGETITLEONMENU-->";

        public static string BEGINDIVIDER = "<!--BEGINDIVIDER-->";

        public static string ENDDIVIDER = "<!--ENDDIVIDER-->";

        public static string BEGINSHOWMENU = "<!--BEGINSHOWMENU-->";

        public static string ENDSHOWMENU = "<!--ENDSHOWMENU-->";

        /// <summary>
        /// The field name and value differ here: MENUSTART holds &lt;!--BEGINMENUITEM--&gt; and
        /// MENUEND holds &lt;!--ENDMENUITEM--&gt;, so a template must contain the value text, not
        /// the field name.
        /// </summary>
        public static string MENUSTART = "<!--BEGINMENUITEM-->";

        public static string MENUEND = "<!--ENDMENUITEM-->";

        /// <summary>
        /// The closing --&gt; keeps these markers from overlapping: &lt;!--SUBMENUSTART--&gt; is
        /// not a substring of &lt;!--SUBMENUITEMSTART--&gt;, so a search for one never hits the
        /// other.
        /// </summary>
        public static string SUBMENUSTART = "<!--SUBMENUSTART-->";

        public static string SUBMENUEND = "<!--SUBMENUEND-->";

        public static string SUBMENUITEMSTART = "<!--SUBMENUITEMSTART-->";

        public static string SUBMENUITEMEND = "<!--SUBMENUITEMEND-->";

        public static string BEGINMENUHEADER = "<!--BEGINMENUHEADER-->";

        public static string ENDMENUHEADER = "<!--ENDMENUHEADER-->";

        public static string navigationLinkText = "(*navigationLinkText*)";

        /// <summary>
        /// The field Theme holds the lower-case (*theme*); Logo, LogoHeight, ToText, FromText,
        /// ResultsText, DividerText and GoogleMapsAPIKey likewise differ in case from their tokens.
        /// </summary>
        public static string Theme = "(*theme*)";

        public static string homePageText = "(*homePageText*)";

        public static string homePageLink = "(*homePageLink*)";

        public static string pageContent = "(*pageContent*)";

        public static string dividerTheme = "(*dividerTheme*)";

        public static string navigationLink = "(*navigationLink*)";

        public static string copyRight = "(*copyRight*)";

        public static string Logo = "(*logo*)";

        public static string LogoHeight = "(*logoHeight*)";

        public static string submitButtonText = "(*submitButtonText*)";

        public static string pageHeaderContent = "(*pageHeaderContent*)";

        public static string pageFooterContent = "(*pageFooterContent*)";

        public static string navigationTitle = "(*navigationTitle*)";

        public static string theBigImagePath = "(*theBigImagePath*)";

        public static string theImageTitle = "(*theImageTitle*)";

        public static string theImageThumbPath = "(*theImageThumbPath*)";

        /// <summary>
        /// As with the page-title-on-menu pair, ENDGALLERY is declared before BEGINGALLERY without
        /// any effect on either value.
        /// </summary>
        public static string ENDGALLERY = "<!--ENDGALLERY-->";

        public static string BEGINGALLERY = "<!--BEGINGALLERY-->";

        public static string faqQuestion = "(*faqQuestion*)";

        public static string faqAnswer = "(*faqAnswer*)";

        public static string BEGINFAQ = "<!--BEGINFAQ-->";

        public static string ENDFAQ = "<!--ENDFAQ-->";

        public static string feedURL = "(*feedURL*)";

        /// <summary>
        /// This token's text is not just the field name in another case, so copy the value itself
        /// into templates rather than deriving it from FEEDTOTALITEMS.
        /// </summary>
        public static string FEEDTOTALITEMS = "(*feedTotalIems*)";

        public static string getDirectionsButtonText = "(*getDirectionsButtonText*)";

        public static string ToText = "(*toText*)";

        public static string FromText = "(*fromText*)";

        public static string applicationStartUpPath = "(*applicationStartUpPath*)";

        public static string companyAddressForLocation = "(*companyAddressForLocation*)";

        public static string GoogleMapsAPIKey = "(*googleMapsAPIKey*)";

        public static string ResultsText = "(*resultsText*)";

        public static string BEGINFOOTER = "<!--BEGINFOOTER-->";

        public static string ENDFOOTER = "<!--ENDFOOTER-->";

        public static string BEGINHEADER = "<!--BEGINHEADER-->";

        public static string ENDHEADER = "<!--ENDHEADER-->";

        public static string BEGINLOGO = "<!--BEGINLOGO-->";

        public static string ENDLOGO = "<!--ENDLOGO-->";

        public static string BEGINLOGOCSS = "/*BEGINLOGO*/";

        public static string ENDLOGOCSS = "/*ENDLOGO*/";

        public static string DividerText = "(*dividerText*)";

        /// <summary>
        /// Unlike most tokens, (*Navigation*) keeps a capital first letter, matching the field name
        /// exactly.
        /// </summary>
        public static string Navigation = "(*Navigation*)";

        public static string BEGINMENUITEMCUSTOMIMAGE = "<!--BEGINMENUITEMCUSTOMIMAGE-->";

        public static string menuCustomImage = "(*menuCustomImage*)";

        public static string ENDMENUITEMCUSTOMIMAGE = "<!--ENDMENUITEMCUSTOMIMAGE-->";

        public static string ajaxEnabled = "(*ajaxEnabled*)";

        public static string dataFilter = "(*dataFilter*)";

        /// <summary>
        /// The social share bar has an outer pair, a BEGINSOCIALITEMS/ENDSOCIALITEMS pair, and one
        /// BEGINSHOWSOCIAL/ENDSHOWSOCIAL pair per channel, with (*social...*) tokens declared
        /// further down.
        /// </summary>
        public static string BEGINSOCIALSHAREBAR = "<!--BEGINSOCIALSHAREBAR-->";

        public static string ENDSOCIALSHAREBAR = "<!--ENDSOCIALSHAREBAR-->";

        public static string BEGINSOCIALITEMS = "<!--BEGINSOCIALITEMS-->";

        public static string ENDSOCIALITEMS = "<!--ENDSOCIALITEMS-->";

        public static string BEGINSHOWSOCIALHEADELINE = "<!--BEGINSHOWSOCIALHEADELINE-->";

        public static string ENDSHOWSOCIALHEADELINE = "<!--ENDSHOWSOCIALHEADELINE-->";

        /// <summary>
        /// The BEGIN markers for call, email and three link channels are grouped here and their END
        /// partners follow as a group; each BEGINSHOWSOCIAL name has an ENDSHOWSOCIAL partner with
        /// the same suffix.
        /// </summary>
        public static string BEGINSHOWSOCIALCALLUS = "<!--BEGINSHOWSOCIALCALLUS-->";

        public static string BEGINSHOWSOCIALEMAIL = "<!--BEGINSHOWSOCIALEMAIL-->";

        public static string BEGINSHOWSOCIALFACEBOOK = "<!--BEGINSHOWSOCIALFACEBOOK-->";

        public static string BEGINSHOWSOCIALTWITTER = "<!--BEGINSHOWSOCIALTWITTER-->";

        public static string BEGINSHOWSOCIALGOOGLEPLUS = "<!--BEGINSHOWSOCIALGOOGLEPLUS-->";

        public static string ENDSHOWSOCIALCALLUS = "<!--ENDSHOWSOCIALCALLUS-->";

        public static string ENDSHOWSOCIALEMAIL = "<!--ENDSHOWSOCIALEMAIL-->";

        public static string ENDSHOWSOCIALFACEBOOK = "<!--ENDSHOWSOCIALFACEBOOK-->";

        public static string ENDSHOWSOCIALTWITTER = "<!--ENDSHOWSOCIALTWITTER-->";

        public static string ENDSHOWSOCIALGOOGLEPLUS = "<!--ENDSHOWSOCIALGOOGLEPLUS-->";



        /// <summary>
        /// The LinkedIn pair sits apart from the other channels but follows the same
        /// BEGINSHOWSOCIAL/ENDSHOWSOCIAL naming, with socialLinkedInLink as its token.
        /// </summary>
        public static string BEGINSHOWSOCIALLINKEDIN = "<!--BEGINSHOWSOCIALLINKEDIN-->";

        public static string ENDSHOWSOCIALLINKEDIN = "<!--ENDSHOWSOCIALLINKEDIN-->";

        public static string socialLinkedInLink = "(*socialLinkedInLink*)";

        public static string socialTitle = "(*socialTitle*)";

        public static string socialPhone = "(*socialPhone*)";

        public static string socialEmail = "(*socialEmail*)";

        public static string socialFacebookLink = "(*socialFacebookLink*)";

        public static string socialTwitterLink = "(*socialTwitterLink*)";

        public static string socialGooglePlusLink = "(*socialGooglePlusLink*)";

        public static string moreInfo = "(*moreInfo*)";

        public static string icon = "(*icon*)";

        public static string pageTransition = "(*pageTransition*)";

        /// <summary>
        /// The form tokens (*formTheme*) through (*successPage*) are single values with no
        /// surrounding markers; the per-field BEGIN/END pairs come later.
        /// </summary>
        public static string formTheme = "(*formTheme*)";

        public static string formPost = "(*formPost*)";

        public static string messageSubject = "(*messageSubject*)";

        public static string messageDescription = "(*messageDescription*)";

        public static string firstName = "(*firstName*)";

        public static string lastName = "(*lastName*)";

        public static string emailAddress = "(*emailAddress*)";

        public static string phone = "(*phone*)";

        public static string company = "(*company*)";

        public static string comment = "(*comment*)";

        public static string notificationEmailAddress = "(*notificationEmailAddress*)";

        public static string successPage = "(*successPage*)";



        public static string smtpServerUserName = "(*smtpServerUserName*)";

        public static string smtpServerPassword = "(*smtpServerPassword*)";

        public static string smtpServerAddress = "(*smtpServerAddress*)";

        /// <summary>
        /// Two pairs relate to the mail server, SMTPSERVERAUTHENTICATION and SMTPSERVERUSERINFO,
        /// alongside the three smtpServer tokens declared just above.
        /// </summary>
        public static string BEGINSMTPSERVERAUTHENTICATION = "<!--BEGINSMTPSERVERAUTHENTICATION-->";

        public static string ENDSMTPSERVERAUTHENTICATION = "<!--ENDSMTPSERVERAUTHENTICATION-->";

        public static string BEGINSMTPSERVERUSERINFO = "<!--BEGINSMTPSERVERUSERINFO-->";

        public static string ENDSMTPSERVERUSERINFO = "<!--ENDSMTPSERVERUSERINFO-->";

        /// <summary>
        /// Each contact field has its own BEGIN/END pair beside a token of related name declared
        /// above: firstName, lastName, emailAddress, phone, company and comment.
        /// </summary>
        public static string BEGINFIRSTNAME = "<!--BEGINFIRSTNAME-->";

        public static string ENDFIRSTNAME = "<!--ENDFIRSTNAME-->";

        public static string BEGINLASTNAME = "<!--BEGINLASTNAME-->";

        public static string ENDLASTNAME = "<!--ENDLASTNAME-->";

        /// <summary>
        /// The name and value both end in a lower-case l, so only the exact text
        /// &lt;!--BEGINEMAIl--&gt; is equal under ordinal comparison; ENDEMAIl matches the same
        /// way.
        /// </summary>
        public static string BEGINEMAIl = "<!--BEGINEMAIl-->";

        public static string ENDEMAIl = "<!--ENDEMAIl-->";

        public static string BEGINPHONE = "<!--BEGINPHONE-->";

        public static string ENDPHONE = "<!--ENDPHONE-->";

        public static string BEGINCOMPANY = "<!--BEGINCOMPANY-->";

        public static string ENDCOMPANY = "<!--ENDCOMPANY-->";

        public static string BEGINCOMMENT = "<!--BEGINCOMMENT-->";

        public static string ENDCOMMENT = "<!--ENDCOMMENT-->";

        /// <summary>
        /// From here on, several pairs sit next to a token of related name: customHeader,
        /// beforeHTMLTag, metaKeywords and metaDescription.
        /// </summary>
        public static string BEGINCUSTOMHEADER = "<!--BEGINCUSTOMHEADER-->";

        public static string ENDCUSTOMHEADER = "<!--ENDCUSTOMHEADER-->";

        public static string customHeader = "(*customHeader*)";

        public static string beforeHTMLTag = "(*beforeHTMLTag*)";

        public static string BEGINBEFOREHTMLTAG = "<!--BEGINBEFOREHTMLTAG-->";

        public static string ENDBEFOREHTMLTAG = "<!--ENDBEFOREHTMLTAG-->";

        public static string BEGINMETAKEYWORDS = "<!--BEGINMETAKEYWORDS-->";

        public static string ENDMETAKEYWORDS = "<!--ENDMETAKEYWORDS-->";

        public static string metaKeywords = "(*metaKeywords*)";

        public static string metaDescription = "(*metaDescription*)";

        public static string BEGINMETADESCRIPTION = "<!--BEGINMETADESCRIPTION-->";

        public static string ENDMETADESCRIPTION = "<!--ENDMETADESCRIPTION-->";



        /// <summary>
        /// The analytics pair and the QR code scan report pair each come with one tracking-code
        /// token, declared before the markers.
        /// </summary>
        public static string googleAnalyticsUACode = "(*googleAnalyticsUACode*)";

        public static string BEGINGOOGLEANALYTICS = "<!--BEGINGOOGLEANALYTICS-->";

        public static string ENDGOOGLEANALYTICS = "<!--ENDGOOGLEANALYTICS-->";

        public static string qrCodeScanReportTrackingCode = "(*qrCodeScanReportTrackingCode*)";

        public static string BEGINQRCODESCANREPORT = "<!--BEGINQRCODESCANREPORT-->";

        public static string ENDQRCODESCANREPORT = "<!--ENDQRCODESCANREPORT-->";

        /// <summary>
        /// The custom theme follows the same pattern: one BEGIN/END pair and the (*customTheme*)
        /// token.
        /// </summary>
        public static string BEGINCUSTOMTHEME = "<!--BEGINCUSTOMTHEME-->";

        public static string ENDCUSTOMTHEME = "<!--ENDCUSTOMTHEME-->";

        public static string customTheme = "(*customTheme*)";

        public static string imageAlt = "(*imageAlt*)";

        public static string webSiteCharset = "(*webSiteCharset*)";

        public static string pageVideoContent = "(*pageVideoContent*)";

        /// <summary>
        /// The last tokens, from imageAlt to directionLanguage, have no BEGIN/END markers; each is
        /// a single (*name*) value.
        /// </summary>
        public static string directionLanguage = "(*directionLanguage*)";

        



    }
}
