using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DrasaFen;

namespace WebElement
{
    /// <summary>
    /// The main window: the menus and the list of the open project's pages. Each menu is built
    /// with AddMenu/AddItem; a dialog joins with one item and its handler.
    /// </summary>
    public class frmMain : DevExpress.XtraEditors.XtraForm
    {
        private const string ProjectFilter = "WebElement project (*.wep)|*.wep|All files (*.*)|*.*";

        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuFile;
        public ListBox listBoxPages;
        private string projectFileName;

        public frmMain()
        {
            menuStrip1 = new MenuStrip();
            menuFile = AddMenu("&File");
            AddItem(menuFile, "&New", delegate { NewProject(); });
            AddItem(menuFile, "&Open...", delegate { OpenProject(); });
            AddItem(menuFile, "&Save", delegate { SaveProject(projectFileName); });
            AddItem(menuFile, "Save &as...", delegate { SaveProject(null); });
            menuFile.DropDownItems.Add(new ToolStripSeparator());
            AddItem(menuFile, "E&xit", delegate { Close(); });
            ToolStripMenuItem menuPages = AddMenu("&Pages");
            foreach (ENUMPageType pageType in Enum.GetValues(typeof(ENUMPageType)))
            {
                ENUMPageType type = pageType;
                AddItem(menuPages, "Add " + UtilitiesClass.getPageTypeDescriptionText(type) + "...", delegate { AddPage(type); });
            }
            menuPages.DropDownItems.Add(new ToolStripSeparator());
            AddItem(menuPages, "&Edit...", delegate { EditPage(SelectedPageIndex); });
            ToolStripMenuItem menuTools = AddMenu("&Tools");
            AddItem(menuTools, "&Project settings...", delegate { ShowProjectSettings(); });
            AddItem(menuTools, "P&ublish over FTP...", delegate { PublishOverFTP(); });
            AddItem(menuTools, "&Mobile redirect scripts...", delegate { ShowMobileRedirectScripts(); });
            AddItem(menuTools, "&Search and replace...", delegate { SearchAndReplace(); });
            ToolStripMenuItem menuHelp = AddMenu("&Help");
            AddItem(menuHelp, "Check for &updates...", delegate { CheckForUpdates(); });
            AddItem(menuHelp, "&Register...", delegate { ShowRegistration(); });
            AddItem(menuHelp, "&Buy...", delegate { ShowUpgradeOffer(); });

            listBoxPages = new ListBox();
            listBoxPages.Dock = DockStyle.Fill;
            listBoxPages.IntegralHeight = false;
            Controls.Add(listBoxPages);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            NewProject();
        }

        private ToolStripMenuItem AddMenu(string text)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menuStrip1.Items.Add(menu);
            return menu;
        }

        private ToolStripMenuItem AddItem(ToolStripMenuItem menu, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, click);
            menu.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// The index in ProjectFiles of the page selected in the list, or -1.
        /// </summary>
        public int SelectedPageIndex
        {
            get { return listBoxPages.SelectedIndex; }
        }

        /// <summary>
        /// Pages > Add: a new page of this type (the index only has to name a page when there is one).
        /// </summary>
        public void AddPage(ENUMPageType type)
        {
            using (dlgContentPage dlg = new dlgContentPage(type, true, 0))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshPages();
                }
            }
        }

        /// <summary>
        /// Pages > Edit: the page at this index in ProjectFiles, in the dialog of its type.
        /// </summary>
        public void EditPage(int index)
        {
            if (index < 0)
            {
                return;
            }
            using (dlgContentPage dlg = new dlgContentPage((ENUMPageType)ClassMyProjectGlobal.myProject.ProjectFiles[index].FileType, false, index))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshPages();
                }
            }
        }

        public void NewProject()
        {
            ClassMyProjectGlobal.myProject = new ClassFile();
            projectFileName = null;
            RefreshPages();
        }

        private void OpenProject()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = ProjectFilter;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenProject(dlg.FileName);
                }
            }
        }

        public void OpenProject(string fileName)
        {
            try
            {
                ClassMyProjectGlobal.myProject = ClassFile.Open(fileName);
                projectFileName = fileName;
                RefreshPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves to fileName; with none (a new project, or Save as) it asks for one first.
        /// </summary>
        public void SaveProject(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = ProjectFilter;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dlg.FileName;
                }
            }
            try
            {
                ClassMyProjectGlobal.myProject.Save(fileName);
                projectFileName = fileName;
                RefreshPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the project's pages in ProjectFiles order and shows the file name in the title.
        /// </summary>
        public void RefreshPages()
        {
            listBoxPages.Items.Clear();
            foreach (ProjectFile file in ClassMyProjectGlobal.myProject.ProjectFiles)
            {
                listBoxPages.Items.Add(string.Format("{0}  ({1}, {2})", file.NavigationTitle,
                    UtilitiesClass.getPageTypeDescriptionText((ENUMPageType)file.FileType), file.FileName));
            }
            Text = string.Format("{0} - {1}", Application.ProductName,
                projectFileName == null ? "New project" : System.IO.Path.GetFileName(projectFileName));
        }

        private void ShowProjectSettings()
        {
            using (dlgProjectSettings dlg = new dlgProjectSettings())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Tools > Publish over FTP: asks for the folder of site files and uploads it with the
        /// project's FTP settings.
        /// </summary>
        public void PublishOverFTP()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Folder of the site files to publish";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                using (WebElement.FTP.dlgUploadViaFTP upload = new WebElement.FTP.dlgUploadViaFTP(dlg.SelectedPath))
                {
                    upload.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Tools > Mobile redirect scripts.
        /// </summary>
        public void ShowMobileRedirectScripts()
        {
            using (dlgMobileRedirectScripts dlg = new dlgMobileRedirectScripts())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Tools > Search and replace: asks for the texts, replaces them in every page and tells
        /// how many pages changed.
        /// </summary>
        public void SearchAndReplace()
        {
            using (dlgSearchReplaceString dlg = new dlgSearchReplaceString())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                int changed = ReplaceInPages(dlg.txtSearch.Text, dlg.txtreplaceBy.Text,
                    dlg.checkEditTitle.Checked, dlg.checkEditSmall.Checked, dlg.checkEditBig.Checked);
                MessageBox.Show(this, string.Format("{0} page(s) changed.", changed), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Replaces search by replaceBy in every page's content, header and footer; titleCase,
        /// lowerCase and upperCase also replace that form of search by the same form of replaceBy.
        /// All forms are replaced in one pass, so replaced text is not replaced again. Returns the
        /// number of pages that changed.
        /// </summary>
        public int ReplaceInPages(string search, string replaceBy, bool titleCase, bool lowerCase, bool upperCase)
        {
            if (string.IsNullOrEmpty(search))
            {
                return 0;
            }
            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            Dictionary<string, string> forms = new Dictionary<string, string>();
            forms[search] = replaceBy;
            if (titleCase && !forms.ContainsKey(textInfo.ToTitleCase(search.ToLower())))
            {
                forms[textInfo.ToTitleCase(search.ToLower())] = textInfo.ToTitleCase(replaceBy.ToLower());
            }
            if (lowerCase && !forms.ContainsKey(search.ToLower()))
            {
                forms[search.ToLower()] = replaceBy.ToLower();
            }
            if (upperCase && !forms.ContainsKey(search.ToUpper()))
            {
                forms[search.ToUpper()] = replaceBy.ToUpper();
            }
            List<string> patterns = new List<string>();
            foreach (string form in forms.Keys)
            {
                patterns.Add(Regex.Escape(form));
            }
            Regex regex = new Regex(string.Join("|", patterns.ToArray()));
            MatchEvaluator evaluator = delegate(Match m) { return forms[m.Value]; };

            int changed = 0;
            foreach (ProjectFile file in ClassMyProjectGlobal.myProject.ProjectFiles)
            {
                string area = regex.Replace(file.HTMLArea ?? "", evaluator);
                string header = regex.Replace(file.HTMLHeader ?? "", evaluator);
                string footer = regex.Replace(file.HTMLFooter ?? "", evaluator);
                if (area != (file.HTMLArea ?? "") || header != (file.HTMLHeader ?? "") || footer != (file.HTMLFooter ?? ""))
                {
                    file.HTMLArea = area;
                    file.HTMLHeader = header;
                    file.HTMLFooter = footer;
                    changed++;
                }
            }
            return changed;
        }


        /// <summary>
        /// The running promotion read by the update check, or null.
        /// </summary>
        private AutoUpdateConfig promotion;

        /// <summary>
        /// Help > Check for updates: tells whether a newer version is available, then shows the upgrade
        /// offer when the promotion's discount runs (Help > Buy shows it too from then on).
        /// </summary>
        public void CheckForUpdates()
        {
            AutoUpdateConfig config = new AutoUpdateConfig();
            Cursor.Current = Cursors.WaitCursor;
            string message = UpdateCheck.UpdateMessage(config, UpdateCheck.VersionFile, Properties.Settings.Default.UpdateURL);
            promotion = UpdateCheck.PromotionRuns(config, Properties.Settings.Default.PromotionURL) ? config : null;
            Cursor.Current = Cursors.Default;
            MessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (promotion != null)
            {
                ShowUpgradeOffer();
            }
        }

        /// <summary>
        /// Help > Register: activation with this machine's id; the licence files go under the application
        /// data folders. The edition stays demo whatever the dialog returns.
        /// </summary>
        public void ShowRegistration()
        {
            string product = Application.ProductName;
            string commonData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), product);
            // dlgRegistration creates ApplicationDataFolder + product name by plain concatenation
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar;
            using (dlgRegistration dlg = new dlgRegistration(MachineId(), Application.ProductVersion, commonData, appData,
                       Path.Combine(appData + product, product + ".lic"), product, Path.Combine(commonData, product + ".lic"),
                       RegistrationTypeENUM.APPRegistration, product, UILanguage(), new AppSettings()))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Help > Buy: the upgrade offer, with the promotion's discount and coupon when there is one;
        /// Register on it opens the registration.
        /// </summary>
        public void ShowUpgradeOffer()
        {
            string discount = promotion == null ? null : promotion.Webelement;
            using (frmUpgradeMyApplication dlg = new frmUpgradeMyApplication(promotion == null ? null : promotion.WebelementCoupon,
                       discount, !string.IsNullOrEmpty(discount), promotion == null ? null : promotion.WebelementEndPromoDate))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ShowRegistration();
                }
            }
        }

        /// <summary>
        /// This machine's id for activation: a hash of its name and its first network card's address.
        /// </summary>
        private static string MachineId()
        {
            string mac = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderBy(n => n.Id)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => a.Length > 0) ?? "";
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + mac));
                return BitConverter.ToString(hash, 0, 10).Replace("-", "");
            }
        }

        private static ENUMLanguageList UILanguage()
        {
            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "fr": return ENUMLanguageList.FRENCH;
                case "es": return ENUMLanguageList.ESPAGNOL;
                default: return ENUMLanguageList.ENGLISH;
            }
        }
    }
}
