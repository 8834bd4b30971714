/*
 * Runs the product activation dialog: the user accepts the contract, enters a serial and either
 * activates online through a web service or loads a registration file produced by manual
 * activation. Both paths read the same XML reply layout and pass the registration code and product
 * code to SaveRegistrationFile. For an application registration that method writes the license
 * files; for an add-in it only keeps the code. Online activation is asynchronous, so btnOK_Click
 * only starts the request and act_QUARITIXSoftwareActivationCompleted finishes it. The caller
 * reads the outcome from DialogResult and the RegisteredProduct properties after the dialog
 * closes.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using QUARITIX.Crypto;
using DrasaFen.QUARITIXActivationServerService;

#endregion

namespace DrasaFen
{
    public partial class dlgRegistration : XtraForm
    {
        /// <summary>
        /// Machine identifier sent to the activation service and to manual activation; it is not
        /// changed after construction.
        /// </summary>
        private string PCUniqueID = "";
        private string OurProductName = "";
        private string registeredProductEditionName = "";
        private string registeredProductCode = "";
        /// <summary>
        /// Full path of the backup license file; for an application registration it is deleted and
        /// rewritten with the registration code.
        /// </summary>
        private string FullFilePathBackUpLicense = "";
        private string CommonApplicationData = "";
        /// <summary>
        /// Joined to OurProductName by plain string concatenation, so it must end with a path
        /// separator for the product folder to be created inside it.
        /// </summary>
        private string ApplicationDataFolder = "";
        private string MyEncryptedFileName = "";
        private string ProductVersionCode = "";
        private string buyNowLink = "";
        /// <summary>
        /// Stays 0 unless SetProductInfo recognises the product code.
        /// </summary>
        private int registeredProductEditionID;
        private string LocalProductCode = "";
        /// <summary>
        /// Decides in SaveRegistrationFile whether license files are written or the code is only
        /// kept for an add-in.
        /// </summary>
        private RegistrationTypeENUM RegistrationType;
        private ENUMLanguageList LanguageToShowErrors;
        private AppSettings mySettings;

        /// <summary>
        /// Filled only for an application registration whose product code SetProductInfo
        /// recognises; otherwise empty.
        /// </summary>
        public string RegisteredProductEditionName
        {
            get { return registeredProductEditionName; }
        }

        /// <summary>
        /// Set only for the add-in registration types, to the registration code returned by the
        /// service or the file.
        /// </summary>
        public string RegisteredProductCode
        {
            get { return registeredProductCode; }
        }

        public int RegisteredProductEditionID
        {
            get { return registeredProductEditionID; }
        }

        public dlgRegistration(string pcUniqueID, string productVersionCode, string commonApplicationData,
                               string applicationDataFolder,
                               string fullFilePathBackUpLicense, string ourProductName, string myEncryptedFileName,
                               RegistrationTypeENUM registrationType, string localProductCode,
                               ENUMLanguageList languageToShowErrors, AppSettings MySettings)
        {
            InitializeComponent();
            // A null settings object is replaced by defaults, so later reads of the proxy options
            // need no null checks.
            mySettings = MySettings;
            if (mySettings == null)
            {
                mySettings = new AppSettings();
            }
            PCUniqueID = pcUniqueID;
            LanguageToShowErrors = languageToShowErrors;
            OurProductName = ourProductName;
            FullFilePathBackUpLicense = fullFilePathBackUpLicense;
            CommonApplicationData = commonApplicationData;
            ApplicationDataFolder = applicationDataFolder;
            MyEncryptedFileName = myEncryptedFileName;
            ProductVersionCode = productVersionCode;
            RegistrationType = registrationType;
            LocalProductCode = localProductCode;

            buyNowLink = global::DrasaFen.Properties.Resources.ProductOnlineBuyPage;
            linkBuyNow.Text = DrasaFen.Properties.Resources.BuyLinktextDefault;
        }

        private void linkBuyNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the buy page through the shell's default handler; any failure to launch is
                // swallowed, so the dialog stays usable.
                Process.Start(buyNowLink);
            }
            catch (Exception exception)
            {
                // ignored
            }
        }

        //Accept Contract Checkbox changes
        private void CheckEditAcceptContract_CheckedChanged(object sender, EventArgs e)
        {
            // OK is usable only while the contract is accepted; unchecking disables it again.
            btnOK.Enabled = CheckEditAcceptContract.Checked;
        }

        //btnoK
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index 0 is online activation; any other index goes to the manual activation dialog.
            if (radioGroupActivationMethod.SelectedIndex == 0)
            {
                //automatic Activation
                var mwsinfo = new QUARITIXActivationServerInfo();
                // The returned array holds server URLs at indexes 0 to 2 and, at index 3, the
                // index of the one to use.
                Array addresses = mwsinfo.GetActivationServerURL(mySettings, checkEditProxy.Checked);

                if (addresses == null)
                {
                    MessageBox.Show(this, DrasaFen.Properties.Resources.ActivationServerError,
                                    DrasaFen.Properties.Resources.JobCancelled,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // All three URL slots empty means there is no server to call, so the request is
                // not started.
                if (addresses.GetValue(0) == null && addresses.GetValue(1) == null && addresses.GetValue(2) == null)
                {
                    MessageBox.Show(this, DrasaFen.Properties.Resources.ActivationServerError,
                                    DrasaFen.Properties.Resources.JobCancelled,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The busy indicators and the disabled OK button stay until the completion handler
                // resets them, which prevents a second request while one is pending.
                Cursor = Cursors.WaitCursor;
                btnOK.Enabled = false;
                pictureBox2.Visible = true;
                lblScanning.Visible = true;
                pictureBox2.Enabled = true;
                lblScanning.Enabled = true;
                // Maps the error language to the code sent to the service; any language not listed
                // falls back to English.
                String Language = "en";
                switch (LanguageToShowErrors)
                {
                    case ENUMLanguageList.ENGLISH:
                        Language = "en";
                        break;
                    case ENUMLanguageList.FRENCH:
                        Language = "fr";
                        break;
                    case ENUMLanguageList.ESPAGNOL:
                        Language = "es";
                        break;
                    default:
                        Language = "en";
                        break;
                }
                var act = new QUARITIXSoftwareActService();

                try
                {
                    int index = 0;
                    // If slot 3 is not a number, TryParse leaves index at 0 and the first URL is
                    // used. For example, a slot 3 of "2" selects the third URL.
                    Int32.TryParse(addresses.GetValue(3).ToString(), out index);
                    act.Url = addresses.GetValue(index).ToString();
                }
                catch
                {
                    // Reached when slot 3 or the chosen URL slot is missing or null.
                    MessageBox.Show(this, DrasaFen.Properties.Resources.ActivationServerError,
                                    DrasaFen.Properties.Resources.JobCancelled,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Proxy credentials are applied only when the user asked for the proxy and the
                // settings enable one.
                if (checkEditProxy.Checked && mySettings.UseProxyServer)
                {
                    if (mySettings.ProxySertverUserName != null && mySettings.ProxySertverUserName != "")
                    {
                        // The stored proxy password is kept encrypted and is decrypted just before
                        // use, with a key held in the application settings.
                        string tmpPass = QUARITIX.Crypto.QUARITIXStringAndFileCrypto.Decrypt(mySettings.ProxySertverPassword,
                                                                                   Properties.Settings.Default.
                                                                                       SettingsPasswordPass);

                        act.Proxy.Credentials = new NetworkCredential(mySettings.ProxySertverUserName, tmpPass);
                    }
                    else
                    {
                        // With no stored user name, the logged-on user's Windows credentials are
                        // sent to the proxy.
                        act.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    }
                }
                // Each click creates a new service object, so exactly one handler is attached per
                // request, and it is attached before the call starts.
                act.QUARITIXSoftwareActivationCompleted += act_QUARITIXSoftwareActivationCompleted;
                // This call returns at once; the reply arrives in
                // act_QUARITIXSoftwareActivationCompleted.
                act.QUARITIXSoftwareActivationAsync(PCUniqueID, txtSerial.Text.Trim(), ProductVersionCode,
                                               Language, "", "", LocalProductCode);
            }
            else
            {
                // Manual activation needs only the machine identifier, which is why the serial box
                // is disabled for this path.
                var d = new dlgManualActivation(PCUniqueID);
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // A missing registration file is treated like a cancel: the dialog closes with
                    // Abort.
                    if (!File.Exists(d.RegistrationFile))
                    {
                        DialogResult = DialogResult.Abort;
                        Close();
                        return;
                    }
                    string r = "";
                    using (var sr = new StreamReader(d.RegistrationFile))
                    {
                        r = sr.ReadToEnd();
                    }

                    var xmlDocument = new XmlDocument();
                    // Clearing the resolver stops the parser from fetching external DTDs or
                    // entities referenced by the file.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.InnerXml = r;

                    // The reply is read by child position: 0 is the error flag, 1 the message, 2
                    // the registration code and 5 the product code, the same layout as the online
                    // reply.
                    string nisCallEntityCode = xmlDocument.DocumentElement.ChildNodes[0].InnerText;
                    string registrationCode = xmlDocument.DocumentElement.ChildNodes[2].InnerText;

                    string productCode = xmlDocument.DocumentElement.ChildNodes[5].InnerText;
                    // An error flag shows the message and keeps the dialog open so the user can
                    // try again.
                    if (nisCallEntityCode == "True")
                    {
                        //error
                        MessageBox.Show(this, xmlDocument.DocumentElement.ChildNodes[1].InnerText, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    SaveRegistrationFile(registrationCode, productCode);
                }
                else
                {
                    // Cancelling manual activation closes this dialog with Abort.
                    DialogResult = DialogResult.Abort;
                    Close();
                }
            }
        }

        private void act_QUARITIXSoftwareActivationCompleted(object sender, QUARITIXSoftwareActivationCompletedEventArgs e)
        {
            // The UI is reset first, so every outcome below leaves OK usable and the busy
            // indicators hidden.
            pictureBox2.Visible = false;
            lblScanning.Visible = false;
            btnOK.Enabled = true;
            Cursor = Cursors.Default;


            // A cancelled call closes the dialog with Abort, while a transport or service error
            // only shows the message and leaves the dialog open for another try.
            if (e.Cancelled)
            {
                MessageBox.Show(this, DrasaFen.Properties.Resources.Abort);
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }

            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message);
                return;
            }

            var xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            // e.Result holds the XML reply; parsing throws if it is not well formed.
            xmlDocument.InnerXml = e.Result;

            string nisCallEntityCode = xmlDocument.DocumentElement.ChildNodes[0].InnerText;
            string message = xmlDocument.DocumentElement.ChildNodes[1].InnerText;
            string registrationCode = xmlDocument.DocumentElement.ChildNodes[2].InnerText;

            string productCode = xmlDocument.DocumentElement.ChildNodes[5].InnerText;
            // Only the exact text "True" counts as an error; any other value is treated as
            // success.
            if (nisCallEntityCode == "True")
            {
                //error
                MessageBox.Show(this, message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                SaveRegistrationFile(registrationCode, productCode);
            }
        }

        private void SaveRegistrationFile(string registrationCode, string productCode)
        {
            // Becomes true only while the main license file is being written, so the extra saving
            // error appears only when that write throws.
            bool saved = false;
            try
            {
                switch (RegistrationType)
                {
                    case RegistrationTypeENUM.APPRegistration:

                        if (!Directory.Exists(CommonApplicationData))
                        {
                            Directory.CreateDirectory(CommonApplicationData);
                        }
                        // The existing license and backup files are deleted first, so the
                        // appending writers below leave each file holding just the new code.
                        if (File.Exists(MyEncryptedFileName))
                        {
                            File.Delete(MyEncryptedFileName);
                        }
                        if (File.Exists(FullFilePathBackUpLicense))
                        {
                            File.Delete(FullFilePathBackUpLicense);
                        }

                        if (!Directory.Exists(ApplicationDataFolder))
                        {
                            Directory.CreateDirectory(ApplicationDataFolder);
                        }

                        if (!Directory.Exists(ApplicationDataFolder + OurProductName))
                        {
                            Directory.CreateDirectory(ApplicationDataFolder + OurProductName);
                        }

                        // ReSharper disable AssignNullToNotNullAttribute
                        using (var sw = new StreamWriter(FullFilePathBackUpLicense, true))
                            // ReSharper restore AssignNullToNotNullAttribute
                        {
                            // The backup copy is written before the main file.
                            sw.WriteLine(registrationCode);
                        }

                        // ReSharper disable AssignNullToNotNullAttribute
                        using (var sw = new StreamWriter(MyEncryptedFileName, true))
                            // ReSharper restore AssignNullToNotNullAttribute
                        {
                            // saved brackets the write. If WriteLine throws, saved stays true and
                            // the catch adds the saving error; on success it is false again.
                            saved = true;
                            sw.WriteLine(registrationCode);
                            saved = false;
                        }

                        // The edition name is looked up before the success message so that the
                        // message can include it; an unknown code leaves it empty.
                        SetProductInfo(productCode);
                        RegistrationSuccess(registeredProductEditionName);
                        break;

                        //ADDINS
                    case RegistrationTypeENUM.ADDIN_StartAtPecificPage:
                        // Add-in registrations write no file; the caller takes the code from
                        // RegisteredProductCode.
                        registeredProductCode = registrationCode;
                        RegistrationSuccess();
                        break;

                    case RegistrationTypeENUM.ADDIN_MultiLinkSearch:
                        registeredProductCode = registrationCode;
                        RegistrationSuccess();
                        break;

                    case RegistrationTypeENUM.ADDIN_MultiKeyWordSearch:
                        registeredProductCode = registrationCode;
                        RegistrationSuccess();
                        break;
                }
                // Also reached for any RegistrationType with no matching case, which then closes
                // with OK without storing anything.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                // Any failure, including directory creation or file deletion, shows the exception
                // text and keeps the dialog open.
                MessageBox.Show(exception.Message);
                if (saved)
                {
                    MessageBox.Show(this, DrasaFen.Properties.Resources.SavingLicenseError,
                                    DrasaFen.Properties.Resources.SavingErrorTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void RegistrationSuccess(string registrationEdition)
        {
            MessageBox.Show(this,
                            (string.Format(DrasaFen.Properties.Resources.RegistrationSuccess,
                                           registrationEdition)),
                            DrasaFen.Properties.Resources.RegistrationSuccessTitle, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void RegistrationSuccess()
        {
            MessageBox.Show(this, DrasaFen.Properties.Resources.RegistrationSuccessAddIn,
                            DrasaFen.Properties.Resources.RegistrationSuccessTitle, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Only one product code is known; it maps to the standard edition with ID 1. Any other
        /// code leaves the name and ID unchanged.
        /// </summary>
        private void SetProductInfo(string productCode)
        {
            switch (productCode)
            {
                case "MWSWE-Full1001":
                    registeredProductEditionName = DrasaFen.Properties.Resources.ProductEditionStandard;
                    registeredProductEditionID = 1;
                    break;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var d = new dlgLic();
            d.ShowDialog();
        }

        /// <summary>
        /// This button reuses the buy-link handler, which does not read its arguments, so nulls are
        /// passed.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            linkBuyNow_LinkClicked(null, null);
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Warns on every toggle while no proxy is configured, because btnOK_Click applies
            // proxy credentials only when the settings enable a proxy.
            if (mySettings.UseProxyServer == false)
            {
                MessageBox.Show(this, DrasaFen.Properties.Resources.ProxySettingsMSG,
                    DrasaFen.Properties.Resources.ProxySettingsTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dlgRegistration_Load(object sender, EventArgs e)
        {
            txtSerial.Focus();
        }

        private void radioGroupActivationMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is manual activation, which does not send the serial, so the box is
            // disabled.
            if (radioGroupActivationMethod.SelectedIndex == 1)
            {
                txtSerial.Enabled = false;
            }
            else
            {
                txtSerial.Enabled = true;
            }
        }

        private void txtSerial_EditValueChanged(object sender, EventArgs e)
        {
            // Strips apostrophes, slashes and parentheses, and trims spaces, as the user types.
            txtSerial.Text = txtSerial.Text.Replace("'", "").Replace("/", "").Replace("(", "").Replace(")", "").Trim();
        }
    }
}
