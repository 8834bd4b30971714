// Stands in for the client of the licence activation web service (DrasaFen.QUARITIXActivationServerService),
// as dlgRegistration calls it. It never touches the network and always refuses: every request completes
// asynchronously, on the caller's synchronization context, with a refusal in the reply layout the dialog
// reads (root children: [0] error flag "True", [1] message, [2] registration code, [5] product code).
using System;
using System.ComponentModel;
using System.Net;

namespace DrasaFen.QUARITIXActivationServerService
{
    public delegate void QUARITIXSoftwareActivationCompletedEventHandler(object sender, QUARITIXSoftwareActivationCompletedEventArgs e);

    public class QUARITIXSoftwareActivationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string result;

        public QUARITIXSoftwareActivationCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.result = result;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return result;
            }
        }
    }

    public class QUARITIXSoftwareActService
    {
        public const string RefusalMessage =
            "Online activation is not available: the activation server refused the request. No licence was issued.";

        public string Url { get; set; }

        public IWebProxy Proxy { get; set; } = new WebProxy();

        public event QUARITIXSoftwareActivationCompletedEventHandler QUARITIXSoftwareActivationCompleted;

        public void QUARITIXSoftwareActivationAsync(string pcUniqueID, string serial, string productVersionCode, string language,
                                                    string reserved1, string reserved2, string localProductCode)
        {
            AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
            string reply = "<ActivationResult><Error>True</Error><Message>" + RefusalMessage +
                           "</Message><RegistrationCode/><Reserved1/><Reserved2/><ProductCode/></ActivationResult>";
            operation.PostOperationCompleted(state =>
            {
                QUARITIXSoftwareActivationCompleted?.Invoke(this,
                    new QUARITIXSoftwareActivationCompletedEventArgs((string)state, null, false, null));
            }, reply);
        }
    }
}
