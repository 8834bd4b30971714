using System;
using System.Net;
using System.Threading;

namespace WebElement.FTP {
    /// <summary>
    /// State handed through BeginGetRequestStream/BeginGetResponse to dlgUploadViaFTP's upload
    /// callbacks: the request, the local file, and what the callbacks report back (the error or
    /// the server's status), with OperationComplete set when they are done.
    /// </summary>
    public class FtpState {
        private ManualResetEvent operationComplete = new ManualResetEvent(false);

        public ManualResetEvent OperationComplete {
            get { return operationComplete; }
        }

        public FtpWebRequest Request { get; set; }

        public string FileName { get; set; }

        public Exception OperationException { get; set; }

        public string StatusDescription { get; set; }
    }
}
