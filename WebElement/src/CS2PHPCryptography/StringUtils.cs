/*
 * Groups proxy settings, URL and data for an HTTP call, and names the POST and GET request kinds.
 */
using System.Web;

namespace CS2PHPCryptography
{    
    public struct HttpAsyncInfo
    {
        public HttpControl.ProxySettings settings;
        public string url;
        public string data;        
    }

    internal enum RequestOption
    { 
        Post,        
        Get
    }

}
