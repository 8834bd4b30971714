using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QUARITIX.HttpLibrary;
using WebElement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The update and promotion check and HttpClient against an HttpListener on 127.0.0.1.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> pages = new Dictionary<string, string>();
        readonly string url;
        readonly int port;
        string lastBody, lastReferer, lastUrl;
        byte[] png;

        public UpdateTests()
        {
            // Port 0 gives a free port, and the probe is stopped so HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            // Any host name: the listener is also the proxy for a name that only it can answer.
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            // A background thread, so a GetContext that is still waiting doesn't keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked GetContext throw, which ends Serve through
            // the empty catch.
            listener.Close();
        }

        // Answers /name with pages[name] as text/xml, /image.png with png; records each request
        // and the address it asked for (absolute when it came through a proxy).
        void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext c = listener.GetContext();
                    // These fields are written on the server thread and read by the test after its
                    // request has returned; only one request is handled at a time.
                    lastBody = new StreamReader(c.Request.InputStream).ReadToEnd();
                    lastReferer = c.Request.Headers["Referer"];
                    lastUrl = c.Request.RawUrl;
                    string name = c.Request.Url.AbsolutePath.TrimStart('/');
                    // An unknown name has no body and gets a 404, so a missing page comes back to
                    // the client as a failed request.
                    byte[] body = name == "image.png" ? png : pages.ContainsKey(name) ? Encoding.UTF8.GetBytes(pages[name]) : null;
                    c.Response.StatusCode = body == null ? 404 : 200;
                    c.Response.ContentType = name == "image.png" ? "image/png" : "text/xml; charset=utf-8";
                    c.Response.KeepAlive = false; // as a plain HTTP/1.0 server answers
                    if (body != null) { c.Response.ContentLength64 = body.Length; c.Response.OutputStream.Write(body, 0, body.Length); }
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }

        // The listener as a proxy, and an address that only it can answer.
        Proxy Proxy => new Proxy { IpOrServerName = "127.0.0.1", Port = port };
        /// <summary>
        /// The .invalid domain never resolves, so a request to it can only succeed through the
        /// proxy.
        /// </summary>
        const string Remote = "http://update.invalid/";

        // The version file the build ships beside the program (and beside this test assembly).
        static string VersionFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.xml");

        string Update(string version) =>
            "<update><AvailableVersion>" + version + "</AvailableVersion><AppFileURL>" + url + "setup.exe</AppFileURL>" +
            "<ManualDownloader>" + url + "download.html</ManualDownloader><LatestChanges>Faster publishing</LatestChanges></update>\n";

        [Fact]
        public void NewerVersionIsReportedWithItsChangesAndDownload()
        {
            pages["update.xml"] = Update("9.0.0.0");
            string message = UpdateCheck.UpdateMessage(new AutoUpdateConfig(), VersionFile, url + "update.xml");
            Assert.Contains("Version 9.0.0.0 is available (you have 1.0.0.0)", message);
            Assert.Contains("Faster publishing", message);
            Assert.Contains(url + "setup.exe", message);
        }

        [Fact]
        public void CheckingAgainReadsTheServerAgain()
        {
            pages["update.xml"] = Update("9.0.0.0");
            for (int i = 0; i < 3; i++)
            {
                Assert.StartsWith("Version 9.0.0.0", UpdateCheck.UpdateMessage(new AutoUpdateConfig(), VersionFile, url + "update.xml"));
            }
        }

        [Fact]
        public void SameVersionAsTheProgramIsTheLatest()
        {
            // The assembly version of the program itself, so the check must report it as the
            // latest.
            string version = typeof(UpdateCheck).Assembly.GetName().Version.ToString();
            pages["update.xml"] = Update(version);
            string message = UpdateCheck.UpdateMessage(new AutoUpdateConfig(), VersionFile, url + "update.xml");
            Assert.Equal("You have the latest version (" + version + ").", message);
        }

        [Fact]
        public void RunningPromotionGivesTheOfferItsCouponDiscountAndEndDate()
        {
            pages["promotion.xml"] = "<promotion><Webelement>30%</Webelement><WebelementCoupon>SAVE30</WebelementCoupon>" +
                "<WebelementStartPromoDate>2000-01-01</WebelementStartPromoDate><WebelementEndPromoDate>2999-12-31</WebelementEndPromoDate></promotion>";
            AutoUpdateConfig config = new AutoUpdateConfig();
            Assert.True(UpdateCheck.PromotionRuns(config, url + "promotion.xml"));
            Assert.Equal(new[] { "SAVE30", "30%", "2999-12-31" }, new[] { config.WebelementCoupon, config.Webelement, config.WebelementEndPromoDate });

            // With the end date moved to 2001, the offer has ended even though its start date is
            // unchanged, so no promotion may be reported.
            pages["promotion.xml"] = pages["promotion.xml"].Replace("2999-12-31", "2001-01-01");
            Assert.False(UpdateCheck.PromotionRuns(new AutoUpdateConfig(), url + "promotion.xml"));
        }

        [Fact]
        public void GetReturnsTheBodyDecoded()
        {
            pages["page.xml"] = "<p>café</p>";
            Assert.Equal("<p>café</p>", HttpClient.Get(Remote + "page.xml", Proxy, null, null, "WebElement", 5000));
            // The absolute address proves the request went through the proxy.
            Assert.Equal(Remote + "page.xml", lastUrl);
            // Without a proxy, the 404 for an unknown page makes Get return null.
            Assert.Null(HttpClient.Get(url + "missing.xml", null, null, null, null, 5000));
        }

        [Fact]
        public void GetStreamReturnsTheBytes()
        {
            pages["page.xml"] = "<p>café</p>";
            using (Stream stream = HttpClient.GetStream(url + "page.xml", null, null, null, null, 5000, true))
            {
                // The cast relies on GetStream returning a MemoryStream when its last argument is
                // true.
                Assert.Equal(Encoding.UTF8.GetBytes("<p>café</p>"), ((MemoryStream)stream).ToArray());
            }
        }

        [Fact]
        public void PostSendsTheFormAndReturnsTheAnswer()
        {
            pages["form"] = "<ok/>";
            // "%26" must arrive as typed, neither decoded nor encoded a second time.
            Assert.Equal("<ok/>", HttpClient.Post(Remote + "form", Proxy, new CookieContainer(), "name=a%26b", "http://127.0.0.1/", null, 5000));
            Assert.Equal(Remote + "form", lastUrl);
            Assert.Equal("name=a%26b", lastBody);
            Assert.Equal("http://127.0.0.1/", lastReferer);
        }

        [Fact]
        public void GetPictureAndGetFileReadTheImage()
        {
            using (MemoryStream saved = new MemoryStream())
            using (Bitmap bitmap = new Bitmap(3, 2))
            {
                // A single red pixel in the last column and row shows that the whole image was
                // decoded, not only its size.
                bitmap.SetPixel(2, 1, Color.Red);
                bitmap.Save(saved, ImageFormat.Png);
                // Serve reads png when the request arrives, so it must be set before the first
                // request.
                png = saved.ToArray();
            }
            using (Image image = HttpClient.GetPicture(Remote + "image.png", Proxy, null, null, null, 5000))
            {
                Assert.Equal(new Size(3, 2), image.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)image).GetPixel(2, 1).ToArgb());
            }
            Assert.Equal(Remote + "image.png", lastUrl);
            // Cleared so the next check proves that GetFile made its own request through the
            // proxy.
            lastUrl = null;
            using (Stream file = HttpClient.GetFile(Remote + "image.png", Proxy, null, null, null, 5000))
            {
                Assert.Equal(png, ((MemoryStream)file).ToArray());
            }
            Assert.Equal(Remote + "image.png", lastUrl);
        }
    }
}
