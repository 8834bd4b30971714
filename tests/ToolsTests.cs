using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QUARITIX.Crypto;
using WebElement;
using WebElement.FTP;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's tools: a folder published with dlgUploadViaFTP to a local
    /// pyftpdlib, the mobile redirect snippets, search and replace over the project's pages.
    /// </summary>
    [Collection("WebElement")]
    public class ToolsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));

        public ToolsTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void PublishedFolderArrivesByteForByte()
        {
            string site = Path.Combine(dir, "site"), root = Path.Combine(dir, "ftp");
            Directory.CreateDirectory(root);
            var files = new[]
            {
                Tuple.Create("index.html", Encoding.ASCII.GetBytes("<html>\r\n<body>Home</body>\r\n</html>\r\n")),
                Tuple.Create("img/logo.png", new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 0x0D, 0xFF }),
                Tuple.Create("img/icons/home.gif", Encoding.ASCII.GetBytes("GIF89a\r\n\0")),
                // A file name that also occurs inside a folder name ("data").
                Tuple.Create("data/a", Encoding.ASCII.GetBytes("a\r\nb")),
            };
            foreach (var f in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(site, f.Item1)));
                File.WriteAllBytes(Path.Combine(site, f.Item1), f.Item2);
            }

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            var server = Process.Start(new ProcessStartInfo(python, $"-m pyftpdlib -i 127.0.0.1 -p {port} -w -d \"{root}\" -u webmaster -P s3cret")
                { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            try
            {
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                ClassMyProjectGlobal.myProject = new ClassFile
                {
                    FTPAddress = "127.0.0.1",
                    FTPPort = port.ToString(),
                    FTPUserName = "webmaster",
                    FTPPassword = QUARITIXStringAndFileCrypto.Encrypt("s3cret", WebElement.Properties.Settings.Default.SettingsPasswordPass),
                    FTPRootDirectory = "/www",
                };
                Func<string> publish = () =>
                {
                    string message = null;
                    using (var dlg = new dlgUploadViaFTP(site))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        // Closes this thread's message boxes, and the dialog once the upload has
                        // ended (Pause disabled) or after a minute.
                        DateTime deadline = DateTime.Now.AddMinutes(1);
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                                if (!f.InvokeRequired && Dialogs.MessageBoxText(f) != null) { message = Dialogs.MessageBoxText(f); f.Close(); }
                            if (!dlg.Controls.Find("btnStop", true)[0].Enabled || DateTime.Now > deadline) dlg.Close();
                        };
                        timer.Start();
                        dlg.ShowDialog();
                    }
                    return message;
                };
                Assert.Equal("Job completed.", publish());
                foreach (var f in files)
                    Assert.Equal(f.Item2, File.ReadAllBytes(Path.Combine(root, "www", f.Item1)));
                Assert.True(File.Exists(Path.Combine(site, "data", "a")));

                // A file the server refuses (a folder stands at its name) is reported, not completed.
                File.Delete(Path.Combine(root, "www", "index.html"));
                Directory.CreateDirectory(Path.Combine(root, "www", "index.html"));
                Assert.Equal("1 of 4 file(s) could not be uploaded.", publish());
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        [Fact]
        public void RedirectSnippetsCarryTheTypedPageAndScript()
        {
            using (var dlg = new dlgMobileRedirectScripts())
            {
                Func<string, Control> find = name => dlg.Controls.Find(name, true)[0];
                find("txtJavacriptMobileURL").Text = "http://m.site.test/";
                find("txtJavascriptFile").Text = "js/detect.js";
                find("txtMobileWebSitePage").Text = "http://m.site.test/home.php";
                find("txtPHPSCRIP").Text = "lib/detect.php";
                string js = find("memoEditJavascript").Text, php = find("memoEditPHPSCRIPT").Text;
                Assert.Contains("\"http://m.site.test/\"", js);
                Assert.Contains("src=\"js/detect.js\"", js);
                Assert.Contains("require_once('lib/detect.php')", php);
                Assert.Contains("Location: http://m.site.test/home.php", php);
                Assert.DoesNotContain("(*", js + php);
            }
        }

        [Theory]
        [InlineData(true, false, false, "home Page|Home Page|web site|WEB SITE")]
        [InlineData(false, true, false, "home Page|Web Site|home page|WEB SITE")]
        [InlineData(false, false, true, "home Page|Web Site|web site|HOME PAGE")]
        public void SearchAndReplaceChangesTheTickedCaseForms(bool title, bool lower, bool upper, string expected)
        {
            const string text = "web Site|Web Site|web site|WEB SITE";
            using (var main = new frmMain())
            {
                ClassMyProjectGlobal.myProject.AddFile(new ProjectFile { FileName = "index", HTMLArea = text, HTMLHeader = text, HTMLFooter = "<p>" + text + "</p>" });
                ClassMyProjectGlobal.myProject.AddFile(new ProjectFile { FileName = "about", HTMLArea = "<p>About</p>" });
                string message = null;
                Dialogs.When<dlgSearchReplaceString>(d =>
                {
                    d.txtSearch.Text = "web Site";
                    d.txtreplaceBy.Text = "home Page";
                    d.checkEditTitle.Checked = title;
                    d.checkEditSmall.Checked = lower;
                    d.checkEditBig.Checked = upper;
                    ((Button)d.Controls.Find("simpleButton2", true)[0]).PerformClick(); // OK
                });
                Dialogs.When<Form>(f => { message = Dialogs.MessageBoxText(f); f.Close(); }, f => Dialogs.MessageBoxText(f) != null);
                main.SearchAndReplace(); // Tools > Search and replace
                Dialogs.Rethrow();
                Assert.Equal("1 page(s) changed.", message);
                ProjectFile page = ClassMyProjectGlobal.myProject.ProjectFiles[0];
                Assert.Equal(expected, page.HTMLArea);
                Assert.Equal(expected, page.HTMLHeader);
                Assert.Equal("<p>" + expected + "</p>", page.HTMLFooter);
                Assert.Equal("<p>About</p>", ClassMyProjectGlobal.myProject.ProjectFiles[1].HTMLArea);
            }
        }
    }
}
