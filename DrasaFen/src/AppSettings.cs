namespace DrasaFen
{
    //Proxy settings used when activating through a proxy server; the password is stored encrypted
    //with QUARITIXStringAndFileCrypto and Properties.Settings.SettingsPasswordPass
    public class AppSettings
    {
        public bool UseProxyServer { get; set; }
        public string ProxySertverUserName { get; set; }
        public string ProxySertverPassword { get; set; }
    }
}
