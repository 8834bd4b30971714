using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using HTMLWYSIWYG;
using QUARITIX.Crypto;
using WebElement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Project settings and the template catalogue: dlgProjectSettings driven on the test thread,
    /// the project written to a file and opened again; the FTP test against a local pyftpdlib.
    /// </summary>
    [Collection("WebElement")]
    public class ProjectSettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own directory, which Dispose
        /// deletes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();

        public ProjectSettingsTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Searches all descendants. Indexing [0] throws when the name is missing.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        static dlgProjectSettings Open()
        {
            var dlg = new dlgProjectSettings();
            // Shown modeless, so the test thread can set controls and click buttons; ShowDialog
            // would block here.
            dlg.Show();
            return dlg;
        }

        /// <summary>Clicks the button while a timer records and closes every message box (Mono keeps its text in a private field).</summary>
        void Click(Form dlg, string button)
        {
            int before = messages.Count;
            // A Forms timer ticks on the UI thread while a modal message box pumps messages, so it
            // can read and close the box every 100 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Null for forms that are not message boxes, so the settings dialog itself
                    // stays open.
                    string text = Dialogs.MessageBoxText(f);
                    if (text != null) { messages.Add(text); f.Close(); }
                }
            };
            timer.Start();
            try { Find<SimpleButton>(dlg, button).PerformClick(); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void EveryTabIsSavedInTheProjectFileAndShownAgain()
        {
            // A fresh project, so settings from other tests do not carry over.
            ClassMyProjectGlobal.myProject = new ClassFile();
            // The '&' checks that text with markup characters survives saving and opening.
            string text = "Sea & sun", file = Path.Combine(dir, "site.wep");
            Guid template = DefaultTemplate();
            using (var dlg = Open())
            {
                foreach (string name in new[] { "txtSiteTitle", "txtFooterInfo", "txtBackText", "txtDefaultDividerText", "txtCustomThemePath", "txtCustomHeader",
                    "txtBeforeHeaderTag", "txtSocialBarHeadeline", "txtFacebook", "txtTwiter", "txtGooglePlus", "txtLinkedin", "txtPhone", "txtEmail", "txtAddress",
                    "txtBGImage", "txtGoogleAnalyticsCode", "txtQRCode", "txtSEOKeyword", "txtSEODescription", "txtFtpAddres", "txtFTPUsername", "txtFTPRoot",
                    "txtContentBGImage", "txtLogo" })
                    Find<TextEdit>(dlg, name).Text = name + text;
                foreach (string name in new[] { "checkEditHidePageTitle", "checkEditHideHoemPageMenu", "checkEditEnableCustomTheme", "checkEditDataFilter",
                    "checkEditShowDefaultDivider", "checkEditHideBeforeMenuContent", "checkEditHideAfterMenuContent", "checkEditShowSocialbar",
                    "checkEditFacebook", "checkEditTwitter", "checkEditGooglePlus", "checkEditLinkedin", "checkEditPhone", "checkEditEmail", "checkEditAddress",
                    "checkEditUseCustomBGImage", "checkEditEnableGoogleAnalytics", "checkEditQRCodeEnable", "checkEditUSeCustomContentBG" })
                    Find<CheckEdit>(dlg, name).Checked = true;
                foreach (string name in new[] { "checkEditAjaEnabled", "checkEditShowSocialText" })
                    Find<CheckEdit>(dlg, name).Checked = false;
                Find<SpinEdit>(dlg, "txtIMGHeight").Value = 80;
                Find<SpinEdit>(dlg, "txtFTPPort").Value = 2121;
                Find<ComboBoxEdit>(dlg, "cbNavTheme").SelectedIndex = 4;
                Find<ComboBoxEdit>(dlg, "cbNavDividerTheme").SelectedIndex = 3;
                Find<ComboBoxEdit>(dlg, "cbFileExtension").SelectedIndex = 2;
                Find<SearchLookUpEdit>(dlg, "cbCharset").EditValue = "iso-8859-1";
                Find<SearchLookUpEdit>(dlg, "searchLookUpEditMobileTemplate").EditValue = template;
                Find<TextEdit>(dlg, "txtFTPPassword").Text = "pa$$word";
                Find<ButtonEdit>(dlg, "txtBGHtmlColor").Text = "#336699";
                Find<ButtonEdit>(dlg, "txtContentBGHtmlColor").Text = "#FFCC00";
                var editor = Find<HtmlEditUserControl>(dlg, "htmlEditUserControl1").HtmlEditControl;
                var contentType = Find<LookUpEdit>(dlg, "lookUpEditContentType");
                // The editor keeps separate HTML per content type: "Before" belongs to the initial
                // type, and "After" to type 1.
                editor.Body = "<p>Before</p>";
                contentType.EditValue = 1;
                editor.Body = "<p>After</p>";
                Click(dlg, "btnSave");
                // OK means the save passed without being refused.
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Empty(messages);
            ClassMyProjectGlobal.myProject.Save(file);
            // The password must not appear in plain text in the file. It is checked by decrypting
            // it with the settings key.
            Assert.DoesNotContain("pa$$word", File.ReadAllText(file));
            ClassMyProjectGlobal.myProject = ClassFile.Open(file);
            Assert.Equal("pa$$word", QUARITIXStringAndFileCrypto.Decrypt(ClassMyProjectGlobal.myProject.FTPPassword, WebElement.Properties.Settings.Default.SettingsPasswordPass));

            using (var dlg = Open())
            {
                foreach (TextEdit edit in new[] { "txtSiteTitle", "txtCustomHeader", "txtTwiter", "txtSEODescription", "txtFTPRoot", "txtLogo" }.Select(n => Find<TextEdit>(dlg, n)))
                    Assert.Equal(edit.Name + text, edit.Text);
                Assert.True(Find<CheckEdit>(dlg, "checkEditHideAfterMenuContent").Checked);
                Assert.True(Find<CheckEdit>(dlg, "checkEditUSeCustomContentBG").Checked);
                Assert.False(Find<CheckEdit>(dlg, "checkEditShowSocialText").Checked);
                Assert.Equal(80m, Find<SpinEdit>(dlg, "txtIMGHeight").Value);
                Assert.Equal(2121m, Find<SpinEdit>(dlg, "txtFTPPort").Value);
                Assert.Equal(4, Find<ComboBoxEdit>(dlg, "cbNavTheme").SelectedIndex);
                Assert.Equal(2, Find<ComboBoxEdit>(dlg, "cbFileExtension").SelectedIndex);
                Assert.Equal("iso-8859-1", Find<SearchLookUpEdit>(dlg, "cbCharset").EditValue);
                Assert.Equal(template, Find<SearchLookUpEdit>(dlg, "searchLookUpEditMobileTemplate").EditValue);
                Assert.Equal("pa$$word", Find<TextEdit>(dlg, "txtFTPPassword").Text);
                Assert.Equal("#336699", Find<ButtonEdit>(dlg, "txtBGHtmlColor").Text);
                Assert.Equal("#FFCC00", Find<ButtonEdit>(dlg, "txtContentBGHtmlColor").Text);
                var editor = Find<HtmlEditUserControl>(dlg, "htmlEditUserControl1").HtmlEditControl;
                Assert.Equal("<p>Before</p>", editor.Body);
                Find<LookUpEdit>(dlg, "lookUpEditContentType").EditValue = 1;
                // Switching to type 1 must bring back its own HTML.
                Assert.Equal("<p>After</p>", editor.Body);
            }
        }

        [Fact]
        public void TheDemoEditionKeepsTheLogoAndTheMenuOptionsOff()
        {
            ClassMyProjectGlobal.myProject = new ClassFile();
            using (var dlg = Open())
            {
                Find<CheckEdit>(dlg, "checkEditHideLogoOnAllPages").Checked = true;
                Find<TextEdit>(dlg, "txtSiteTitle").Text = "Kept";
                Click(dlg, "btnSave");
            }
            // Exactly one demo message. The other settings, such as the title, are still saved.
            Assert.Equal(new[] { WebElement.Properties.Resources.DemoLimitationFeatureNotEnable }, messages);
            Assert.False(ClassMyProjectGlobal.myProject.HideLogoOnAllPages);
            Assert.Equal("Kept", ClassMyProjectGlobal.myProject.SiteTitle);
        }

        /// <summary>The default template of the catalogue shipped with the program, which the dialog lists.</summary>
        static Guid DefaultTemplate()
        {
            using (var reader = new StreamReader(dlgProjectSettings.TemplateCatalogueFile))
                return ((ClassTemplateManager)new XmlSerializer(typeof(ClassTemplateManager)).Deserialize(reader)).TemplateProjects.Single(t => t.IsSystemDefault).TemplateId;
        }

        [Fact]
        public void TheTemplateCatalogueIsWrittenAndReadAgain()
        {
            string file = Path.Combine(dir, "catalogue.xml");
            var catalogue = new ClassTemplateManager();
            // Written through the lower-case members and read back through the capitalised ones.
            var project = new TemplateProject { templateId = Guid.NewGuid(), name = "Blue", author = "Me", isSystemDefault = true, pageContent = "page.html" };
            catalogue.AddTemplateInfo(project);
            catalogue.AddTemplateFile(new TemplateFile { templateId = project.templateId, fileName = "page.html", fileIsFor = 1 });
            var serializer = new XmlSerializer(typeof(ClassTemplateManager));
            using (var writer = new StreamWriter(file)) serializer.Serialize(writer, catalogue);
            ClassTemplateManager read;
            using (var reader = new StreamReader(file)) read = (ClassTemplateManager)serializer.Deserialize(reader);
            TemplateProject blue = read.TemplateProjects.Single();
            Assert.Equal(project.templateId, blue.TemplateId);
            Assert.Equal(new object[] { "Blue", "Me", true, "page.html" }, new object[] { blue.Name, blue.Author, blue.IsSystemDefault, blue.PageContent });
            Assert.Equal("page.html", read.TemplateFiles.Single().fileName);
        }

        [Fact]
        public void TheFtpTestSaysWhetherTheServerAcceptsTheLogin()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped so the FTP server can
            // bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            // One user, webmaster with password s3cret, rooted at the test directory with write
            // access.
            var server = Process.Start(new ProcessStartInfo(python, $"-m pyftpdlib -i 127.0.0.1 -p {port} -w -d \"{dir}\" -u webmaster -P s3cret")
                { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            try
            {
                // Waits at most 100 × 100 ms = 10 s for the server to accept connections, then
                // continues anyway.
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                ClassMyProjectGlobal.myProject = new ClassFile();
                using (var dlg = Open())
                {
                    var tabs = Find<DevExpress.XtraTab.XtraTabControl>(dlg, "xtraTabControl1");
                    tabs.SelectedTabPage = tabs.TabPages.Single(p => p.Name == "xtraTabPage3");
                    Find<TextEdit>(dlg, "txtFtpAddres").Text = "127.0.0.1";
                    Find<SpinEdit>(dlg, "txtFTPPort").Value = port;
                    Find<TextEdit>(dlg, "txtFTPUsername").Text = "webmaster";
                    Find<TextEdit>(dlg, "txtFTPPassword").Text = "s3cret";
                    Click(dlg, "btnTestFTP");
                    Find<TextEdit>(dlg, "txtFTPPassword").Text = "wrong";
                    Click(dlg, "btnTestFTP");
                }
                Assert.Equal(2, messages.Count);
                Assert.StartsWith("Connected to 127.0.0.1", messages[0]);
                Assert.StartsWith("The FTP connection failed", messages[1]);
                // 530 is the FTP reply code for "not logged in".
                Assert.Contains("530", messages[1]);
            }
            finally
            {
                // Runs whatever the outcome, so the server never outlives the test.
                server.Kill();
                server.WaitForExit();
            }
        }
    }
}
