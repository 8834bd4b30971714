namespace DrasaFen.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DrasaFen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ProductOnlineBuyPage
        {
            get { return ResourceManager.GetString("ProductOnlineBuyPage", resourceCulture); }
        }

        internal static string ApplicatioNWebSiteURL
        {
            get { return ResourceManager.GetString("ApplicatioNWebSiteURL", resourceCulture); }
        }

        internal static string BuyLinktextDefault
        {
            get { return ResourceManager.GetString("BuyLinktextDefault", resourceCulture); }
        }

        internal static string ActivationServerError
        {
            get { return ResourceManager.GetString("ActivationServerError", resourceCulture); }
        }

        internal static string JobCancelled
        {
            get { return ResourceManager.GetString("JobCancelled", resourceCulture); }
        }

        internal static string Abort
        {
            get { return ResourceManager.GetString("Abort", resourceCulture); }
        }

        internal static string SavingLicenseError
        {
            get { return ResourceManager.GetString("SavingLicenseError", resourceCulture); }
        }

        internal static string SavingErrorTitle
        {
            get { return ResourceManager.GetString("SavingErrorTitle", resourceCulture); }
        }

        internal static string RegistrationSuccess
        {
            get { return ResourceManager.GetString("RegistrationSuccess", resourceCulture); }
        }

        internal static string RegistrationSuccessTitle
        {
            get { return ResourceManager.GetString("RegistrationSuccessTitle", resourceCulture); }
        }

        internal static string RegistrationSuccessAddIn
        {
            get { return ResourceManager.GetString("RegistrationSuccessAddIn", resourceCulture); }
        }

        internal static string ProductEditionStandard
        {
            get { return ResourceManager.GetString("ProductEditionStandard", resourceCulture); }
        }

        internal static string ProxySettingsMSG
        {
            get { return ResourceManager.GetString("ProxySettingsMSG", resourceCulture); }
        }

        internal static string ProxySettingsTitle
        {
            get { return ResourceManager.GetString("ProxySettingsTitle", resourceCulture); }
        }

        internal static string RegistrationFileFilter
        {
            get { return ResourceManager.GetString("RegistrationFileFilter", resourceCulture); }
        }

        internal static string LicenceAgreement
        {
            get { return ResourceManager.GetString("LicenceAgreement", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Registration2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Registration2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap bigrotation2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bigrotation2", resourceCulture))); }
        }
    }
}
