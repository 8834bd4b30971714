using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using HTMLWYSIWYG;

namespace WebElement
{
    public static class UtilitiesClass
    {
        /// <summary>
        /// 0 is the demo edition. Nothing raises it: no licence is read in this build.
        /// </summary>
        public static readonly int APP_CURRENT_EDITION = 0;

        /// <summary>
        /// The program's working folder (the upload dialog deletes it when it is done).
        /// </summary>
        public static readonly string userApplicationPath = Path.Combine(Path.GetTempPath(), "WebElement");

        /// <summary>
        /// The project's pages for the link and FAQ lists; PageId is the page's MenuId.
        /// </summary>
        public static List<PagesListClass> getPages()
        {
            List<PagesListClass> pages = new List<PagesListClass>();
            if (ClassMyProjectGlobal.myProject != null)
            {
                foreach (ProjectFile file in ClassMyProjectGlobal.myProject.ProjectFiles)
                {
                    pages.Add(new PagesListClass(file.MenuId, file.NavigationTitle, file.FileName));
                }
            }
            return pages;
        }

        public static string getPageTypeDescriptionText(ENUMPageType pageType)
        {
            switch (pageType)
            {
                case ENUMPageType.ContentPage: return "Content page";
                case ENUMPageType.ContactUs: return "Contact us";
                case ENUMPageType.Location: return "Location";
                case ENUMPageType.RSSFeed: return "RSS feed";
                case ENUMPageType.DialogPage: return "Dialog page";
                case ENUMPageType.HomePage: return "Home page";
                case ENUMPageType.GalleryPage: return "Photo gallery";
                case ENUMPageType.CollapsibleContent: return "FAQ (collapsible content)";
                case ENUMPageType.GetDIrection: return "Get directions";
                case ENUMPageType.ExternalURL: return "External URL";
                case ENUMPageType.Divider: return "Divider";
                case ENUMPageType.VideoPlayer: return "Video player";
            }
            return pageType.ToString();
        }

        /// <summary>
        /// Asks for a file; selected tells whether the user picked one.
        /// </summary>
        public static string GetFile(string filter, out bool selected)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = filter;
                selected = dlg.ShowDialog() == DialogResult.OK;
                return selected ? dlg.FileName : "";
            }
        }

        public static void openWebSiteURL(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch { }
        }
    }
}
