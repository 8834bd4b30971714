using System;
using System.IO;
using System.Net;
using System.Net.Cache;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// Access to the local copy of a downloaded resource. Windows keeps it in the WinInet cache;
    /// here the request asks for the cached copy when there is one and fetches it otherwise, and a
    /// file URL is read from disk.
    /// </summary>
    internal static class NativeMethods
    {
        internal static Stream GetUrlCacheEntry(string url)
        {
            Uri uri = new Uri(url);
            if (uri.IsFile)
            {
                return new MemoryStream(File.ReadAllBytes(uri.LocalPath));
            }
            using (WebClient client = new WebClient())
            {
                client.CachePolicy = new RequestCachePolicy(RequestCacheLevel.CacheIfAvailable);
                return new MemoryStream(client.DownloadData(uri));
            }
        }
    }
}
