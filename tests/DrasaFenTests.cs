using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DrasaFen;
using DrasaFen.QUARITIXActivationServerService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// DrasaFen's dialogs (registration, the upgrade offer), driven on the test thread: a timer
    /// answers the modal windows they open and records the text of each message box.
    /// </summary>
    public class DrasaFenTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder under the temp path, because xUnit makes a new instance of
        /// the class for every test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "drasafen-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();

        public void Dispose()
        {
            // Guarded because the online test expects this folder never to be created.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// Searches all descendants. A missing name throws on [0], so a renamed control fails the
        /// test at once.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Runs act, then pumps messages until done, while a timer hands every open form to answer;
        /// a failure in answer closes that form and fails the test.
        /// </summary>
        static void Drive(Action act, Action<Form> answer, Func<bool> done)
        {
            // The previous context is put back in the finally block. Work posted to the installed
            // WinForms context runs on this thread while DoEvents pumps.
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The open forms are copied to an array first, because answer may close a form while
            // the list is being walked.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) Dialogs.Answer(f, () => answer(f)); };
            timer.Start();
            try
            {
                act();
                // Ten seconds is the ceiling. If the awaited dialog never appears, the loop ends
                // and the assertions fail instead of the test hanging.
                DateTime until = DateTime.Now.AddSeconds(10);
                while (!done() && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
                // Failures caught around answer are thrown here, on the test thread, after the
                // loop.
                Dialogs.Rethrow();
            }
            finally
            {
                timer.Dispose();
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        void RecordMessageBox(Form f)
        {
            string text = Dialogs.MessageBoxText(f);
            // Forms that give no message-box text are left open for the code that showed them.
            if (text == null) return;
            messages.Add(text);
            // Closing the box lets the modal call inside the clicked handler return.
            f.Close();
        }

        dlgRegistration Registration(int method)
        {
            // appData ends in a separator, because the backup path below is built by plain
            // concatenation with it.
            string common = Path.Combine(dir, "common"), appData = Path.Combine(dir, "appdata") + Path.DirectorySeparatorChar;
            var dlg = new dlgRegistration("PC-1", "1.0", common, appData, appData + "WebElement/backup.lic", "WebElement",
                                          Path.Combine(common, "licence.lic"), RegistrationTypeENUM.APPRegistration, "",
                                          ENUMLanguageList.ENGLISH, new AppSettings());
            dlg.Show();
            // The online test passes 0 and the manual test passes 1.
            Find<RadioGroup>(dlg, "radioGroupActivationMethod").SelectedIndex = method;
            Find<TextEdit>(dlg, "txtSerial").Text = "ABCDE-12345";
            Find<CheckEdit>(dlg, "CheckEditAcceptContract").Checked = true;
            return dlg;
        }

        [Fact]
        public void OnlineActivationIsRefusedAndWritesNoLicence()
        {
            using (dlgRegistration dlg = Registration(0))
            {
                Drive(() => Find<SimpleButton>(dlg, "btnOK").PerformClick(), RecordMessageBox, () => messages.Count > 0);

                Assert.Equal(new[] { QUARITIXSoftwareActService.RefusalMessage }, messages);
                // None means the dialog stays open after the refusal, and OK is usable again.
                Assert.Equal(DialogResult.None, dlg.DialogResult);
                Assert.True(Find<SimpleButton>(dlg, "btnOK").Enabled);
                // Neither the common nor the appdata folder may have been created.
                Assert.False(Directory.Exists(dir));
            }
        }

        [Fact]
        public void ManualActivationWithARefusalFileWritesNoLicence()
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "reply.xml");
            // The <m> text of this reply is the one message the test expects to be shown.
            File.WriteAllText(file, "<r><e>True</e><m>Unknown serial</m><c>CODE</c><x/><y/><p>P</p></r>");
            using (dlgRegistration dlg = Registration(1))
            {
                Drive(() => Find<SimpleButton>(dlg, "btnOK").PerformClick(), f =>
                {
                    // Any other form, including this dialog once hidden, goes to RecordMessageBox,
                    // which ignores forms without message-box text.
                    if (f is dlgManualActivation manual && manual.Visible)
                    {
                        Assert.Equal("PC-1", Find<TextBox>(manual, "txtPCUniqueID").Text);
                        Find<TextBox>(manual, "txtRegistrationFile").Text = file;
                        Find<SimpleButton>(manual, "btnOK").PerformClick();
                    }
                    else RecordMessageBox(f);
                }, () => messages.Count > 0);

                Assert.Equal(new[] { "Unknown serial" }, messages);
                // Only the reply file remains, so no licence or backup was written anywhere under
                // the folder.
                Assert.Equal(new[] { file }, Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void OfferShowsTheDiscountAndItsCoupon()
        {
            using (var offer = new frmUpgradeMyApplication("SAVE20", "20%", true, "2030-12-31"))
            {
                offer.Show();
                LabelControl label = Find<LabelControl>(offer, "labelControl1");
                Assert.True(label.Visible);
                Assert.Contains("20%", label.Text);
                Assert.Contains("2030-12-31", label.Text);

                string coupon = null, discount = null;
                // Control.OnClick is protected, so it is reached by reflection to raise the
                // label's click as a user would.
                Drive(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty }),
                      f =>
                      {
                          // The offer form itself is ignored. The loop ends once the coupon text
                          // has been read.
                          if (!(f is WebElement.dlgDiscountCoupon)) return;
                          coupon = Find<TextBox>(f, "txtCoupon").Text;
                          discount = Find<Label>(f, "lblDiscount").Text;
                          f.Close();
                      }, () => coupon != null);

                Assert.Equal("SAVE20", coupon);
                Assert.Contains("20%", discount);
            }
        }
    }

    public class DrasaFenAddInTests
    {
        [Fact]
        public void AddInListRoundTripsThroughXml()
        {
            var list = new AppAddInManager();
            list.AddNewAddIn(new AddInManager(1, "Start page", "Opens at a page", true, false, 0, "LIC-1", "CODE-1"));
            list.AddNewAddIn(new AddInManager(2, "Link search", "", false, true, 1, "LIC-2", "CODE-2"));
            var serializer = new XmlSerializer(typeof(AppAddInManager));
            var xml = new StringWriter();
            serializer.Serialize(xml, list);

            var back = (AppAddInManager)serializer.Deserialize(new StringReader(xml.ToString()));

            // The root element name is part of the stored format, so renaming it breaks files
            // already saved.
            Assert.Contains("<AddInListSettings", xml.ToString());
            Assert.Equal(new[] { "Start page", "Link search" }, back.AddIns.Select(a => a.AddInName));
            AddInManager second = back.AddIns[1];
            // The empty description must come back as "" and not as null.
            Assert.Equal(new object[] { 2, "", false, true, 1, "LIC-2", "CODE-2" },
                         new object[] { second.AddInID, second.AddInDescription, second.AddInIsActive, second.AddInIsRegistered, second.AddInType, second.AddInLicense, second.AddInProductCode });
        }
    }
}
