using System.Net;
using System.IO;
using System.Xml;
using System;
using System.Windows.Forms;
namespace WebElement {
	/// <summary> 
	/// This class lets you check if an update is available by evaluating
	/// an XML file on the server.
	/// </summary>
	/// <remarks>
	/// The XML file contains the version number of the latest available version,
	/// the URL to this application's setup file, the URL to a manual downloader
	/// and optionally the URLs to the latest changes and to the change log.
	/// </remarks>
	public class AutoUpdateConfig
	{
        /// <summary>
        /// Filled only by LoadLocalConfig; LoadConfig never sets it.
        /// </summary>
        string _AppCurrentVersion;
        string _ManualDownloader;
        string _AvailableVersion;		
		string _AppFileURL;		
		string _LatestChanges;
        string _ChangeLogURL;

        public string AppCurrentVersion {
            get { return _AppCurrentVersion; }
            set { _AppCurrentVersion = value; }
        }

        public string ManualDownloader {
            get { return _ManualDownloader; }
            set { _ManualDownloader = value; }
        }

        public string AvailableVersion {
            get { return _AvailableVersion; }
            set { _AvailableVersion = value; }
        }

        public string AppFileURL {
            get { return _AppFileURL; }
            set { _AppFileURL = value; }
        }

        public string LatestChanges {
            get { return _LatestChanges; }
            set { _LatestChanges = value; }
        }

        public string ChangeLogURL {
            get { return _ChangeLogURL; }
            set { _ChangeLogURL = value; }
        }

		/// <summary>
		/// Loads the update configuration from the server
		/// </summary>
		/// <returns>true if the config was retrieved successfully</returns>
		public bool LoadConfig(string url, string user, string pass, string proxyURL, bool proxyEnabled)
		{
            // Any failure, including a missing required node, is caught and reported as false.
            // Properties set before the failure keep their new values.
            try
            {
                XmlDocument objXd = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities referenced by
                // the server's document.
                objXd.XmlResolver = null;

                //Create the web request
                HttpWebResponse response;
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                // An empty or null user name falls back to the credentials of the current Windows
                // user.
                if (user != null && user != "") {
                    req.Credentials = new NetworkCredential(user, pass);
                } else {
                    req.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                // In milliseconds: 5000 is 5 seconds for getting the response.
                req.Timeout = 5000;
                if (proxyEnabled == true)
                {
                    // The second argument bypasses the proxy for local addresses. When
                    // proxyEnabled is false, the request keeps its default proxy.
                    req.Proxy = new WebProxy(proxyURL, true);
                }
                //Issue the request, throw an Exception if the update.xml is not found
                response = (HttpWebResponse)req.GetResponse();

                //Load the response into an XmlDocument
                Stream objSt = null;
                objSt = response.GetResponseStream();
                // The "//" paths below match the first element of that name anywhere in the
                // document.
                objXd.Load(objSt);
                response.Close();

                //Get the appliation version node
                XmlNode xnlAppVersion = objXd.SelectSingleNode("//AvailableVersion");
                // AvailableVersion, AppFileURL and ManualDownloader are required. If one is
                // missing, InnerText on null throws and the method returns false.
                this.AvailableVersion = xnlAppVersion.InnerText;

                //Get the URL to the setup file of the update
                XmlNode xnlFileURL = objXd.SelectSingleNode("//AppFileURL");
                this.AppFileURL = xnlFileURL.InnerText;

                // get the url to the bootstrapper
                XmlNode xnlBootstraperURL = objXd.SelectSingleNode("//ManualDownloader");
                this.ManualDownloader = xnlBootstraperURL.InnerText;
               
                //Get the URL to the XML file with the latest changes
                XmlNode xnlLatestChanges = objXd.SelectSingleNode("//LatestChanges");
                // LatestChanges and ChangeLogURL are optional and become an empty string, not
                // null, when absent.
                if(xnlLatestChanges!=null)
                {
                    this.LatestChanges = xnlLatestChanges.InnerText;
                }
                else
                {
                    this.LatestChanges = "";
                }

                //Get the URL to the change log
                XmlNode xnlChangeLogURL = objXd.SelectSingleNode("//ChangeLogURL");
                if (xnlChangeLogURL != null)
                {
                    this.ChangeLogURL = xnlChangeLogURL.InnerText;
                }
                else
                {
                    this.ChangeLogURL = "";
                }
            }
            catch (Exception)
            {
                //There was an error
                return false;
            }
            //Return true if everything went okay
            return true;
		}


        /// <summary>
        /// Called internally to load the local update.xml file
        /// </summary>
        /// <returns>true if the config was retrieved successfully</returns>
        public bool LoadLocalConfig(string ConfigFile)
        {          
            string sPath = ConfigFile;                     

            try
            {
                XmlDocument objXd = new XmlDocument();
                // A missing or malformed file, or a missing AppCurrentVersion node, makes this
                // return false.
                objXd.Load(sPath);
                
                //Get the current version
                XmlNode xnlAppCurrentVersion = objXd.SelectSingleNode("//AppCurrentVersion");
                _AppCurrentVersion = xnlAppCurrentVersion.InnerText;                

            }
            catch ( Exception)
            {
                return false;
            }
            //Return true if everything went okay
            return true;
        }

        /// <summary>
        /// The fields below are filled by LoadPromotion. Each is null when its element is absent,
        /// unlike the empty strings used by LoadConfig. Dates are kept as unparsed text.
        /// </summary>
        public string StoreDiscountOnAllProducts { get; set; }
        public string AllProductsEndPromoDate { get; set; }
        public string Webelement { get; set; }
        public string WebelementCoupon { get; set; }
        public string WebelementEndPromoDate { get; set; }
        public string WebelementStartPromoDate { get; set; }
        public string AllProductsStartPromoDate { get; set; }


        public bool LoadPromotion(string url, string user, string pass, string proxyURL, bool proxyEnabled)
        {
            // Same request setup as LoadConfig. Errors return false and may leave some fields
            // already updated.
            try
            {
                XmlDocument objXd = new XmlDocument();
                objXd.XmlResolver = null;

                //Create the web request
                HttpWebResponse response;
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                if (user != null && user != "")
                {
                    req.Credentials = new NetworkCredential(user, pass);
                }
                else
                {
                    req.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                req.Timeout = 5000;
                if (proxyEnabled == true)
                {
                    req.Proxy = new WebProxy(proxyURL, true);
                }
                // Lets the form process pending messages before the blocking request, which can
                // take up to the 5-second timeout.
                Application.DoEvents();
                //Issue the request, throw an Exception if the promotion file is not found
                response = (HttpWebResponse)req.GetResponse();

                //Load the response into an XmlDocument
                Stream objSt = null;
                objSt = response.GetResponseStream();
                objXd.Load(objSt);
                response.Close();

                //Get the store promotion on all products node
                XmlNode xnlStoreDiscountOnAllProducts = objXd.SelectSingleNode("//StoreDiscountOnAllProducts");
                // Every promotion element is optional, so a document with none of them still
                // returns true, with all fields set to null.
                if(xnlStoreDiscountOnAllProducts != null)
                {
                    this.StoreDiscountOnAllProducts = xnlStoreDiscountOnAllProducts.InnerText;
                }else{
                    this.StoreDiscountOnAllProducts = null;
                }

                //Get the store promotion on all products end date node
                XmlNode xnlAllProductsEndPromoDate = objXd.SelectSingleNode("//AllProductsEndPromoDate");
                if (xnlAllProductsEndPromoDate != null)
                {
                    this.AllProductsEndPromoDate = xnlAllProductsEndPromoDate.InnerText;
                }
                else
                {
                    this.AllProductsEndPromoDate = null;
                }

                //Get the webelement promotion node
                XmlNode xnlWebelement = objXd.SelectSingleNode("//Webelement");
                if (xnlWebelement != null)
                {
                    this.Webelement = xnlWebelement.InnerText;
                }
                else
                {
                    this.Webelement = null;
                }

                //Get the webelement promotion coupon code
                XmlNode xnlWebelementCoupon = objXd.SelectSingleNode("//WebelementCoupon");
                if (xnlWebelementCoupon != null)
                {
                    this.WebelementCoupon = xnlWebelementCoupon.InnerText;
                }
                else
                {
                    this.WebelementCoupon = null;
                }

                //Get the webelement end promotion date
                XmlNode xnlWebelementEndPromo = objXd.SelectSingleNode("//WebelementEndPromoDate");
                if (xnlWebelementEndPromo != null)
                {
                    this.WebelementEndPromoDate = xnlWebelementEndPromo.InnerText;
                }
                else
                {
                    this.WebelementEndPromoDate = null;
                }

                //Get the webelement start promotion date
                XmlNode xnlWebelementStartPromo = objXd.SelectSingleNode("//WebelementStartPromoDate");
                if (xnlWebelementStartPromo != null)
                {
                    this.WebelementStartPromoDate = xnlWebelementStartPromo.InnerText;
                }
                else
                {
                    this.WebelementStartPromoDate = null;
                }

                //Get the all products start promotion date
                XmlNode xnlAllProductsStartPromo = objXd.SelectSingleNode("//AllProductsStartPromoDate");
                if (xnlAllProductsStartPromo != null)
                {
                    this.AllProductsStartPromoDate = xnlAllProductsStartPromo.InnerText;
                }
                else
                {
                    this.AllProductsStartPromoDate = null;
                }

            }
            catch (Exception)
            {
                //There was an error
                return false;
            }
            //Return true if everything went okay
            return true;
        }

	}
}
