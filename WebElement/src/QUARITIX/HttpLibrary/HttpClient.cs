using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace QUARITIX.HttpLibrary
{
	/// <summary>
	/// A framework for fetching web content. This code uses the HttpWebRequest 
	/// system class to fetch web responses from the network. 
	/// </summary>
	public class HttpClient
	{
		/// <summary>
		/// replacement for Get with timeout and optional proxy
		/// </summary>
		/// <param name="url"></param>
		/// <param name="proxy"></param>
		/// <returns></returns>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        /// <param name="theEncoding"></param>
        public static string Get(String url, Proxy proxy, CookieContainer cookies,
            String referer, String userAgent, int timeout, String theEncoding)
        {
            // Redirects are followed by default; only the eight-argument overload lets the caller
            // turn them off.
            return Get(url, proxy, cookies, referer, userAgent, timeout, true, theEncoding);
        }

        /// <summary>
        /// replacement for Get with timeout and optional proxy
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static string Get(String url, Proxy proxy, CookieContainer cookies, String referer,
            String userAgent, int timeout)
        {
            // A null encoding name is passed through and becomes UTF-8 in the full overload.
            return Get(url, proxy, cookies, referer, userAgent, timeout, true, null);
        }

        /// <summary>
        /// replacement for Get with timeout, optional proxy and follow redirects, etc
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        /// <param name="theEncoding"></param>
        /// <param name="followRedirects"></param>
        public static string Get(String url, Proxy proxy, CookieContainer cookies,
            String referer, String userAgent, int timeout, bool followRedirects, String theEncoding)
		{
            // A null name falls back to UTF-8. An unknown name makes Encoding.GetEncoding throw,
            // which the catch below turns into a null result.
            if (theEncoding == null)
            {
                theEncoding = "utf-8";
            }

            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                request =
                    (HttpWebRequest)WebRequest.Create(url);

                request.Accept = "*/*";
                request.Method = "GET";
                // Timeout is in milliseconds and bounds the wait for GetResponse. ReadWriteTimeout
                // bounds each read of the body, so a slow download can run longer than this value
                // in total.
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                request.KeepAlive = true;
                request.AllowAutoRedirect = followRedirects;      
                request.AllowWriteStreamBuffering = true;
                // Gzip bodies arrive already decompressed, so the reader sees plain text. Only
                // gzip is asked for and undone here.
                request.AutomaticDecompression = DecompressionMethods.GZip;
                request.ContentType = "application/x-www-form-urlencoded";
                request.Accept = "text/xml";
                if (String.IsNullOrEmpty(referer))
                {
                    referer = request.Address.Authority;
                }

                // A shared container sends the cookies it holds and also stores any cookies the
                // response sets, so a session carries over between calls that pass the same
                // container.
                if (cookies != null)
                {
                    request.CookieContainer = cookies;
                }

                if (!String.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }

                if (proxy != null)
                {
                    request.UserAgent = userAgent;

                    // The proxy is built from its host and port as separate values.
                    WebProxy webProxy = new WebProxy(proxy.IpOrServerName, proxy.Port);

                    if (proxy.Username != String.Empty && proxy.Password != String.Empty&&proxy.UseAuthentication)
                    {
                        webProxy.Credentials =
                            new NetworkCredential(proxy.Username, proxy.Password);
                    }
                    else
                    {
                        webProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }

                    request.Proxy = webProxy;
                }

                if (!String.IsNullOrEmpty(userAgent))
                {
                    request.UserAgent = userAgent;
                }

                response = (HttpWebResponse)request.GetResponse();

                response.CharacterSet.ToString();
                response.ContentType.ToString();
                Encoding encoding = Encoding.GetEncoding(theEncoding);

                // Passing true lets a byte order mark at the start of the body override the
                // encoding given above.
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding, true))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // Any failure returns null instead of throwing: bad URL, timeout, unknown
                // encoding, or an HTTP error status, since GetResponse throws WebException for 4xx
                // and 5xx answers.
                if (response!=null)
                {
                    response.Close();
                }
                return null;
            }
            finally
            {
                if (response!=null)
                {
                    response.Close();
                }
            }
		}

        /// <summary>
        /// replacement for Get that returns a memory stream
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        /// <param name="followRedirects">follow resposes that the HTTP server has indicated to be redirects</param>
        public static Stream GetStream(String url, Proxy proxy, CookieContainer cookies,
            String referer, String userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                request =
                    (HttpWebRequest)WebRequest.Create(url);

                request.Accept = "*/*";
                request.Method = "GET";
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                request.KeepAlive = true;
                request.AllowAutoRedirect = followRedirects;
                if (String.IsNullOrEmpty(referer))
                {
                    referer = request.Address.Authority;
                }

                if (cookies != null)
                {
                    request.CookieContainer = cookies;
                }

                if (!String.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }

                if (proxy != null)
                {
                    request.UserAgent = userAgent;

                    WebProxy webProxy = new WebProxy(proxy.IpOrServerName, proxy.Port);

                    if (proxy.Username != String.Empty && proxy.Password != String.Empty && proxy.UseAuthentication)
                    {
                        webProxy.Credentials =
                            new NetworkCredential(proxy.Username, proxy.Password);
                    }
                    else
                    {
                        webProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }

                    request.Proxy = webProxy;
                }

                if (!String.IsNullOrEmpty(userAgent))
                {
                    request.UserAgent = userAgent;
                }

                response = (HttpWebResponse)request.GetResponse();

                //
                // Extract information from the headers.
                //
                string myResponseHeader1 = response.CharacterSet.ToString();
                string myResponseHeader2 = response.ContentType.ToString();
                // ISO-8859-1 maps each byte 0 to 255 to exactly one char and back. For example,
                // byte 0xE9 becomes 'é' and then 0xE9 again, so the text round trip below returns
                // the raw body bytes. This holds only while the body does not start with a byte
                // order mark, which the reader would act on and strip.
                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");

                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding, true))
                {
                    String text = reader.ReadToEnd();
                    byte[] buffer = encoding.GetBytes(text);
                    // The MemoryStream owns its own copy, starts at position 0 and stays readable
                    // after the response is closed in finally.
                    MemoryStream stream = new MemoryStream(buffer);
                    return stream;
                }
            }
            catch (Exception err)
            {
                // Unlike the other methods, failures here reach the caller as exceptions, not a
                // null result.
                if (response != null)
                {
                    response.Close();
                }
                throw err;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }
        

		/// <summary>
		/// Post with timeout and optional proxy
		/// </summary>
		/// <param name="url"></param>
		/// <param name="proxy"></param>
		/// <returns></returns>
		public static String Post(String url, Proxy proxy, CookieContainer cookies, String postData, String referer, String userAgent, int timeout)
		{
            // Passes true for followRedirects, but the full overload never follows redirects
            // whatever the flag says.
            return Post(url,proxy,cookies,postData,referer,userAgent,timeout,true);
        }

        /// <summary>
        /// Post method with a redirect flag; redirects are not followed
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="postData"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        /// <param name="followRedirects"></param>
        public static String Post(String url, Proxy proxy, CookieContainer cookies, String postData, String referer, String userAgent, int timeout, bool followRedirects)
		{
            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                string postDataWithoutNulls = "";
                byte[] bytes = null;

                // With null postData no body is written and ContentLength is left unset.
                if (postData != null)
                {
                    // ASCII turns every char above 127 into '?', so postData must already be
                    // URL-encoded to match the form content type set below.
                    postDataWithoutNulls = postData;

                    //
                    // Package up the data we want to send in the body.
                    //
                    bytes = Encoding.ASCII.GetBytes(postDataWithoutNulls);

                }

                //
                // Setup the headers and some other request parameters.
                //

                request =
                    (HttpWebRequest)WebRequest.Create(url);

                request.Accept = "*/*";
                request.Method = "POST";
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;

                // With auto-redirect off, a 3xx answer comes back as its own response and its body
                // is returned. Cookies it sets still land in the container.
                request.AllowAutoRedirect = false;
                request.KeepAlive = false;
                request.ContentType = "application/x-www-form-urlencoded";

                if (cookies != null)
                {
                    request.CookieContainer = cookies;
                }

                if (!String.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }

                if (proxy != null)
                {
                    // The address comes from Proxy.ToString(), so that text must be a form
                    // WebProxy accepts, such as host:port or a URI.
                    WebProxy useProxy = new WebProxy(proxy.ToString());

                    //
                    // just configuring a basic username and password and that is it ! 
                    // the minor differences are they are now members of the 
                    // webproxy class rather than an external class 
                    // made thru the webproxy class also this means that the webproxy 
                    // may only be configured per request now rather than statically
                    //
                    if (!String.IsNullOrEmpty(proxy.Username))
                    {
                        // Credentials set on the WebProxy answer the proxy's own authentication
                        // challenge. Only Username is tested, so Password may be null or empty.
                        useProxy.Credentials =
                            new NetworkCredential(proxy.Username, proxy.Password);
                    }
                    request.Proxy = useProxy;
                }

                if (!String.IsNullOrEmpty(userAgent))
                {
                    request.UserAgent = userAgent;
                }

                if (bytes != null)
                {
                    // ContentLength must be set before GetRequestStream is called. The using block
                    // must also close the request stream before GetResponse, or the body is not
                    // complete when the request is sent.
                    request.ContentLength = bytes.Length;
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(bytes, 0, bytes.Length);
                    }
                }

                //
                // Get the response headers and the body of the response.
                //
                response = (HttpWebResponse)request.GetResponse();
                // The reader uses UTF-8 unless a byte order mark says otherwise. The charset in
                // the response headers is not consulted.
                StreamReader stIn = new StreamReader(response.GetResponseStream());
                return stIn.ReadToEnd();

            }
            catch (Exception ex)
            {
                // Failures are traced with the method name and reported to the caller only as
                // null.
                Trace.WriteLine("HttpLibrary.Post: " + ex.Message);

                return null;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
		}

        /// <summary>
        /// get only the picture from the url. works in a similar way to Get()
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        public static Image GetPicture(String url, Proxy proxy, CookieContainer cookies, String referer, String userAgent, int timeout)
        {
            return GetPicture(url, proxy, cookies, referer, userAgent, timeout, true);
        }


        /// <summary>
        /// get only the picture from the url. works in a similar way to Get()
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        /// <param name="followRedirects"></param>
        public static Image GetPicture(String url, Proxy proxy, CookieContainer cookies, String referer, String userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                request =
                    (HttpWebRequest)WebRequest.Create(url);

                request.Accept = "*/*";
                request.Method = "GET";
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                request.KeepAlive = true;
                request.AllowAutoRedirect = followRedirects;

                if (cookies != null)
                {
                    request.CookieContainer = cookies;
                }

                if (!String.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }

                if (proxy != null)
                {
                    // Same proxy handling as Post: address from Proxy.ToString(), with credentials
                    // only when a user name is present.
                    WebProxy useProxy = new WebProxy(proxy.ToString());

                    //
                    // just configuring a basic username and password and that is it ! 
                    // the minor differences are they are now members of the 
                    // webproxy class rather than an external class 
                    // made thru the webproxy class also this means that the webproxy 
                    // may only be configured per request now rather than statically
                    //
                    if (!String.IsNullOrEmpty(proxy.Username))
                    {
                        useProxy.Credentials =
                            new NetworkCredential(proxy.Username, proxy.Password);
                    }
                    request.Proxy = useProxy;
                }

                if (!String.IsNullOrEmpty(userAgent))
                {
                    request.UserAgent = userAgent;
                }

                response = (HttpWebResponse)request.GetResponse();
                // Image.FromStream decodes any format GDI+ knows. Data that is not an image
                // throws, and the catch returns null.
                MemoryStream imageStream = new MemoryStream();
                response.GetResponseStream().CopyTo(imageStream);
                imageStream.Position = 0;
                Image image = Bitmap.FromStream(imageStream);

                return image;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("HttpLibrary.GetPicture: " + ex.Message);
                return null;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// get a URL as a stream
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        public static Stream GetFile(String url, Proxy proxy, CookieContainer cookies, String referer, String userAgent, int timeout)
        {
            return GetFile(url, proxy, cookies, referer, userAgent, timeout, true);
        }

        /// <summary>
        /// get a URL as a stream
        /// </summary>
        /// <param name="url"></param>
        /// <param name="proxy"></param>
        /// <param name="cookies"></param>
        /// <param name="referer"></param>
        /// <param name="userAgent"></param>
        /// <param name="timeout"></param>
        /// <param name="followRedirects"></param>
        public static Stream GetFile(String url, Proxy proxy, CookieContainer cookies, String referer, String userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                request =
                    (HttpWebRequest)WebRequest.Create(url);

                request.Accept = "*/*";
                request.Method = "GET";
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                request.KeepAlive = true;
                request.AllowAutoRedirect = followRedirects;

                if (cookies != null)
                {
                    request.CookieContainer = cookies;
                }

                if (!String.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }

                if (proxy != null)
                {
                    // Same proxy handling as Post and GetPicture.
                    WebProxy useProxy = new WebProxy(proxy.ToString());

                    //
                    // just configuring a basic username and password and that is it ! 
                    // the minor differences are they are now members of the 
                    // webproxy class rather than an external class 
                    // made thru the webproxy class also this means that the webproxy 
                    // may only be configured per request now rather than statically
                    //
                    if (!String.IsNullOrEmpty(proxy.Username))
                    {
                        useProxy.Credentials =
                            new NetworkCredential(proxy.Username, proxy.Password);
                    }
                    request.Proxy = useProxy;
                }

                if (!String.IsNullOrEmpty(userAgent))
                {
                    request.UserAgent = userAgent;
                }

                response = (HttpWebResponse)request.GetResponse();
                // The body is copied into memory because the response, and with it this network
                // stream, is closed in finally before the caller reads anything.
                Stream streamIn = response.GetResponseStream();
                MemoryStream stream = new MemoryStream();
                streamIn.CopyTo(stream);
                // The position is reset after the copy so the caller reads from the first byte,
                // not from the end.
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("HttpLibrary.GetFile: " + ex.Message);
                return null;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Performs stream read/write logic.
        /// </summary>
        /// <param name="readStream"></param>
        /// <param name="writeStream"></param>
        public void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            // Copies in 256-byte chunks until Read returns 0, which marks the end of the stream. A
            // short read is not the end; only 0 is.
            int Length = 256;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            // write the required bytes
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
            // Both streams are closed here, so the caller must not use either one after this call.
            readStream.Close();
            writeStream.Close();
        }
	}
}
