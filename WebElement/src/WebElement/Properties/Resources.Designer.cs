//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx (the form the resource designer writes).
//------------------------------------------------------------------------------

namespace WebElement.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("WebElement.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        public static string BuyNow { get { return ResourceManager.GetString("BuyNow", resourceCulture); } }
        public static string ContactUsTitle { get { return ResourceManager.GetString("ContactUsTitle", resourceCulture); } }
        public static string DefaultNotificationMSGDesc { get { return ResourceManager.GetString("DefaultNotificationMSGDesc", resourceCulture); } }
        public static string DemoLimitationFeatureNotEnable { get { return ResourceManager.GetString("DemoLimitationFeatureNotEnable", resourceCulture); } }
        public static string DemoLimitationTitle { get { return ResourceManager.GetString("DemoLimitationTitle", resourceCulture); } }
        public static string EditDivider { get { return ResourceManager.GetString("EditDivider", resourceCulture); } }
        public static string ExternalLink { get { return ResourceManager.GetString("ExternalLink", resourceCulture); } }
        public static string FAQTitle { get { return ResourceManager.GetString("FAQTitle", resourceCulture); } }
        public static string FooterAreaLocationDescription { get { return ResourceManager.GetString("FooterAreaLocationDescription", resourceCulture); } }
        public static string FooterAreaLocationTitle { get { return ResourceManager.GetString("FooterAreaLocationTitle", resourceCulture); } }
        public static string FooterDescriptionContactUs { get { return ResourceManager.GetString("FooterDescriptionContactUs", resourceCulture); } }
        public static string FooterFeedDesription { get { return ResourceManager.GetString("FooterFeedDesription", resourceCulture); } }
        public static string HeaderAreaLocationDescription { get { return ResourceManager.GetString("HeaderAreaLocationDescription", resourceCulture); } }
        public static string HeaderAreaLocationTitle { get { return ResourceManager.GetString("HeaderAreaLocationTitle", resourceCulture); } }
        public static string HeaderContactDescription { get { return ResourceManager.GetString("HeaderContactDescription", resourceCulture); } }
        public static string HeaderFeedDescriotion { get { return ResourceManager.GetString("HeaderFeedDescriotion", resourceCulture); } }
        public static string HtmlAreaLocation { get { return ResourceManager.GetString("HtmlAreaLocation", resourceCulture); } }
        public static string HtmlAreaLocationDescription { get { return ResourceManager.GetString("HtmlAreaLocationDescription", resourceCulture); } }
        public static string ImageExtention { get { return ResourceManager.GetString("ImageExtention", resourceCulture); } }
        public static string JobCompleted { get { return ResourceManager.GetString("JobCompleted", resourceCulture); } }
        public static string LicenseNotForProduct { get { return ResourceManager.GetString("LicenseNotForProduct", resourceCulture); } }
        public static string MenuTitleISRequired { get { return ResourceManager.GetString("MenuTitleISRequired", resourceCulture); } }
        public static string PageFileNameIsRequired { get { return ResourceManager.GetString("PageFileNameIsRequired", resourceCulture); } }
        public static string PhotoContent { get { return ResourceManager.GetString("PhotoContent", resourceCulture); } }
        public static string PhotoGalleryTitle { get { return ResourceManager.GetString("PhotoGalleryTitle", resourceCulture); } }
        public static string ScriptSavedWithSuccess { get { return ResourceManager.GetString("ScriptSavedWithSuccess", resourceCulture); } }
        public static string VideoContentAbove { get { return ResourceManager.GetString("VideoContentAbove", resourceCulture); } }
        public static string VideoTitle { get { return ResourceManager.GetString("VideoTitle", resourceCulture); } }
        public static string WinEditorTitleLocation { get { return ResourceManager.GetString("WinEditorTitleLocation", resourceCulture); } }
        public static string WinTitleConatctUs { get { return ResourceManager.GetString("WinTitleConatctUs", resourceCulture); } }
        public static global::System.Drawing.Bitmap settings_48 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("settings_48", resourceCulture); } }
        public static global::System.Drawing.Bitmap webelement_edit_logo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("webelement_edit_logo", resourceCulture); } }
    }
}
