using System.Windows.Forms;
using Starksoft.Net.Ftp;
using System.Management;
using System.Security.Cryptography;

namespace WebElement
{
    public enum ENUMFileFormat
    { 
        HTML, 
        PHP,
        ASPX,
        APSXMVC3,
        APSXMVC4
    }
    public enum ENUMPageType
    { 
        ContentPage,
        ContactUs,
        Location,
        RSSFeed,
        DialogPage,
        HomePage,
        GalleryPage,
        CollapsibleContent,
        GetDIrection,
        ExternalURL,
        Divider,
        VideoPlayer
    }

    public enum ENUMAppUILang
    { 
        English,
        French,
        Spanish,
        Italian
    }
    public enum ENUMMENUTOSHOW
    { 
        INMENU,
        NOTINMENU,
        ALLPAGES,
    }
    
    
}

namespace WebElement.TrialServiceManager
{
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TrialManagerCompletedEventHandler(object sender, TrialManagerCompletedEventArgs e);
}
