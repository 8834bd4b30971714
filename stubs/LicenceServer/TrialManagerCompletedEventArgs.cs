// Stands in for the event arguments of the trial web service (WebElement.TrialServiceManager) whose
// TrialManagerCompletedEventHandler delegate 004 AppGlobal.cs declares. Nothing calls the service.
using System;
using System.ComponentModel;

namespace WebElement.TrialServiceManager
{
    public class TrialManagerCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object result;

        public TrialManagerCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.result = result;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return result;
            }
        }
    }
}
