namespace DrasaFen.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        //Key of the encrypted proxy password in AppSettings
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DrasaFenProxySettings")]
        public string SettingsPasswordPass
        {
            get { return ((string)(this["SettingsPasswordPass"])); }
        }

        //Activation server addresses (this machine)
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/QUARITIXSoftwareActService.asmx")]
        public string ActivationServerURL1
        {
            get { return ((string)(this["ActivationServerURL1"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8732/QUARITIXSoftwareActService.asmx")]
        public string ActivationServerURL2
        {
            get { return ((string)(this["ActivationServerURL2"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ActivationServerURL3
        {
            get { return ((string)(this["ActivationServerURL3"])); }
        }
    }
}
