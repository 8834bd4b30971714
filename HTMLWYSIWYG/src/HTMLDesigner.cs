using System;
using System.Windows.Forms;
using mshtml;

namespace HTMLWYSIWYG
{
    using Native;

    /// <summary>
    /// Enables extended customization of the mshtml designer.
    /// </summary>
    /// <remarks>
    /// Extend this class to implement customization.
    /// </remarks>
    /// <exclude />
    public abstract class HtmlDesigner : MarshalByRefObject, IHTMLEditDesigner
    {
        /// <summary>
        /// Stays null until set internally. Events that arrive before then wrap a null document.
        /// </summary>
        private HtmlDocument document;


        /// <summary>
        /// Gets the <see cref="HtmlDocument"/> this object customizes.
        /// </summary>
        public HtmlDocument Document {
            get { return document; }
            internal set { document = value; }
        }


        /// <summary>
        /// Initializes an instance of the <see cref="HtmlDesigner"/> class.
        /// </summary>
        protected HtmlDesigner () {
        }


        /// <summary>
        /// Configures the object's lifetime.
        /// </summary>
        /// <returns>
        /// null, to indicate this object's lifetime does not expire.
        /// </returns>
        [System.Security.Permissions.SecurityPermission(
            System.Security.Permissions.SecurityAction.LinkDemand,
            Flags = System.Security.Permissions.SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting lease no expiry, so a designer handed across an
            // application domain stays alive for as long as the editor holds it.
            return null;
        }


        /// <summary>
        /// The editing engine calls this through COM, so no exception may escape. Any failure is
        /// reported to OnErrorCaught and then answered with S_FALSE.
        /// </summary>
        int IHTMLEditDesigner.TranslateAccelerator (int inEvtDispId,
            IHTMLEventObj pIEventObj) {

            try {
                // A true result from the override maps to S_OK and false maps to S_FALSE. Each
                // call wraps the raw event object in a new HtmlEvent bound to the current
                // document.
                return TranslateAccelerator(
                    inEvtDispId, new HtmlEvent(document, pIEventObj)) ? Constants.S_OK : Constants.S_FALSE;
            }
            catch (Exception error) {
                 // OnErrorCaught is overridable and may throw itself. That second exception is
                 // only traced, which keeps this method from throwing into native code.
                 try {
                     OnErrorCaught(error);
                 }
                 catch (Exception boundaryViolation) {
                     System.Diagnostics.Trace.WriteLine(boundaryViolation);
                 }
            }

            // Reached only after an exception, so a failed override always yields S_FALSE.
            return Constants.S_FALSE;
        }


        /// <summary>
        /// Uses the same exception boundary and result mapping as TranslateAccelerator.
        /// </summary>
        int IHTMLEditDesigner.PreHandleEvent (int inEvtDispId,
            IHTMLEventObj pIEventObj) {

            try {
                return PreHandleEvent(inEvtDispId,
                    new HtmlEvent(document, pIEventObj)) ? Constants.S_OK : Constants.S_FALSE;
            }
            catch (Exception error) {
                 try {
                     OnErrorCaught(error);
                 }
                 catch (Exception boundaryViolation) {
                     System.Diagnostics.Trace.WriteLine(boundaryViolation);
                 }
            }

            return Constants.S_FALSE;
        }


        /// <summary>
        /// Uses the same exception boundary and result mapping as TranslateAccelerator.
        /// </summary>
        int IHTMLEditDesigner.PostHandleEvent (int inEvtDispId,
            IHTMLEventObj pIEventObj) {

            try {
                return PostHandleEvent(inEvtDispId,
                    new HtmlEvent(document, pIEventObj)) ? Constants.S_OK : Constants.S_FALSE;
            }
            catch (Exception error) {
                 try {
                     OnErrorCaught(error);
                 }
                 catch (Exception boundaryViolation) {
                     System.Diagnostics.Trace.WriteLine(boundaryViolation);
                 }
            }

            return Constants.S_FALSE;
        }


        /// <summary>
        /// The override returns nothing, so this always answers S_FALSE, whether or not it threw.
        /// </summary>
        int IHTMLEditDesigner.PostEditorEventNotify (int inEvtDispId,
            IHTMLEventObj pIEventObj) {

            try {
                PostEditorEventNotify(inEvtDispId, new HtmlEvent(document, pIEventObj));
            }
            catch (Exception error) {
                 try {
                     OnErrorCaught(error);
                 }
                 catch (Exception boundaryViolation) {
                     System.Diagnostics.Trace.WriteLine(boundaryViolation);
                 }
            }

            return Constants.S_FALSE;
        }


        /// <summary>
        /// When implemented in a derived class, enables a browser to perform processing before it
        /// invokes the default processing for a keyboard event.
        /// </summary>
        /// <param name="htmlEvent">
        /// The HTML event, for which an HTML host provides a Document Object Model (DOM) object,
        /// that is currently being processed.
        /// </param>
        /// <returns>
        /// True to continue with the default processing of this event.
        /// False to abort the default processing of this event and, optionally, to hand the event
        /// to the next handler in the chain.
        /// </returns>
        protected abstract bool TranslateAccelerator(int id, HtmlEvent htmlEvent);

        /// <summary>
        /// When implemented in a derived class, enables custom processing immediately prior to
        /// each event.
        /// </summary>
        /// <param name="htmlEvent">
        /// The HTML event, for which an HTML host provides a Document Object Model (DOM) object,
        /// that is currently being processed.
        /// </param>
        /// <returns>
        /// True to continue with the default processing of this event.
        /// False to abort the default processing of this event and, optionally, to hand the event
        /// to the next handler in the chain.
        /// </returns>
        protected abstract bool PreHandleEvent(int id, HtmlEvent htmlEvent);

        /// <summary>
        /// When implemented in a derived class, enables custom post-processing of events.
        /// </summary>
        /// <param name="htmlEvent">
        /// The HTML event, for which an HTML host provides a Document Object Model (DOM) object,
        /// that is currently being processed.
        /// </param>
        /// <returns>
        /// True to continue with the default processing of this event.
        /// False to abort the default processing of this event and, optionally, to hand the event
        /// to the next handler in the chain.
        /// </returns>
        protected abstract bool PostHandleEvent(int id, HtmlEvent htmlEvent);

        /// <summary>
        /// When implemented in a derived class, performs additional post-processing for events.
        /// </summary>
        /// <param name="htmlEvent">
        /// The HTML event, for which an HTML host provides a Document Object Model (DOM) object,
        /// that is currently being processed.
        /// </param>
        protected abstract void PostEditorEventNotify(int id, HtmlEvent htmlEvent);

        /// <summary>
        /// When overridden in a derived class, notified when a Document Object Model (DOM) object
        /// instance has been replaced with another.
        /// </summary>
        /// <param name="newDocument">
        /// The new Document Object Model (DOM) object instance.
        /// </param>
        /// <returns>
        /// An instance of <see cref="HtmlDesigner"/>.
        /// </returns>
        protected internal abstract HtmlDesigner CreateForNewDocument(object newDocument);


        /// <summary>
        /// Called when an exception is caught that could not be propagated.
        /// </summary>
        /// <param name="exception">
        /// The exception that was caught and may be ignored.
        /// </param>
        protected virtual void OnErrorCaught (Exception exception) {
        }
    }
}
