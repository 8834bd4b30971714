//------------------------------------------------------------------------------
// The program's settings (the form the settings designer writes); the values are the defaults.
//------------------------------------------------------------------------------

namespace WebElement.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Pass phrase of QUARITIXStringAndFileCrypto for the project's FTP password.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WebElement project settings")]
        public string SettingsPasswordPass
        {
            get { return ((string)(this["SettingsPasswordPass"])); }
        }

        /// <summary>
        /// dlgMobileRedirectScripts replaces (*mobileJavascript*) by the script's address and
        /// (*mobileHomePage*) by the mobile home page.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<script type=\"text/javascript\" src=\"(*mobileJavascript*)\"></script>\r\n<script type=\"text/javascript\">\r\nif (DetectMobileQuick()) {\r\n    window.location.href = \"(*mobileHomePage*)\";\r\n}\r\n</script>")]
        public string MobileDetectionJavaScript
        {
            get { return ((string)(this["MobileDetectionJavaScript"])); }
        }

        /// <summary>
        /// dlgMobileRedirectScripts replaces (*mobilePHPScript*) by the script's path and
        /// (*mobileHomePage*) by the mobile home page.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?php\r\nrequire_once('(*mobilePHPScript*)');\r\nif (DetectMobileQuick()) {\r\n    header('Location: (*mobileHomePage*)');\r\n    exit;\r\n}\r\n?>")]
        public string MobileDetectionPHP
        {
            get { return ((string)(this["MobileDetectionPHP"])); }
        }

        /// <summary>
        /// Address of the update XML read by AutoUpdateConfig.LoadConfig.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8000/update.xml")]
        public string UpdateURL
        {
            get { return ((string)(this["UpdateURL"])); }
        }

        /// <summary>
        /// Address of the promotion XML read by AutoUpdateConfig.LoadPromotion.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8000/promotion.xml")]
        public string PromotionURL
        {
            get { return ((string)(this["PromotionURL"])); }
        }
    }
}
