using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace WebElement
{
    /// <summary>
    /// Help > Check for updates: the version in the file shipped beside the program against the
    /// update XML at Settings.UpdateURL, then the promotion XML at Settings.PromotionURL, whose
    /// running discount the main window's upgrade offer shows.
    /// </summary>
    public static class UpdateCheck
    {
        /// <summary>
        /// The program's version file (AppCurrentVersion), copied beside WebElement.exe by the build.
        /// </summary>
        public static string VersionFile
        {
            get { return Path.Combine(Application.StartupPath, "update.xml"); }
        }

        /// <summary>
        /// Tells whether the server's version is newer than the local one, with its changes and
        /// download addresses.
        /// </summary>
        public static string UpdateMessage(AutoUpdateConfig config, string versionFile, string updateURL)
        {
            Version current, available;
            if (!config.LoadLocalConfig(versionFile) || !config.LoadConfig(updateURL, "", "", "", false)
                || !Version.TryParse(config.AppCurrentVersion, out current) || !Version.TryParse(config.AvailableVersion, out available))
            {
                return "The update information could not be read from " + updateURL + ".";
            }
            if (available <= current)
            {
                return string.Format("You have the latest version ({0}).", current);
            }
            return string.Format("Version {0} is available (you have {1}).\n\nChanges:\n{2}\n\nDownload: {3}\nManual download: {4}\nChange log: {5}",
                available, current, config.LatestChanges, config.AppFileURL, config.ManualDownloader, config.ChangeLogURL);
        }

        /// <summary>
        /// Reads the promotion XML into config and tells whether its discount runs today (the
        /// dates, yyyy-MM-dd, bound it when given).
        /// </summary>
        public static bool PromotionRuns(AutoUpdateConfig config, string promotionURL)
        {
            DateTime date;
            return config.LoadPromotion(promotionURL, "", "", "", false) && !string.IsNullOrEmpty(config.Webelement)
                && !(DateTime.TryParse(config.WebelementStartPromoDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) && DateTime.Today < date)
                && !(DateTime.TryParse(config.WebelementEndPromoDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) && DateTime.Today > date);
        }
    }
}
