// Stands in for the CS2PHPCryptography library's HttpControl: only the nested ProxySettings type,
// which WebElement's CS2PHPCryptography fragment (StringUtils.cs, HttpAsyncInfo.settings) names.
// Nothing in the program reads a member of it.
namespace CS2PHPCryptography
{
    public class HttpControl
    {
        /// <summary>The proxy a request is sent through.</summary>
        public class ProxySettings
        {
        }
    }
}
