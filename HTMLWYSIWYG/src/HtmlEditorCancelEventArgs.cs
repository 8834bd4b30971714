/*
 * Event arguments that wrap an HTML DOM event and add a Cancel flag a handler can set. Each
 * FromEvent factory casts the raw event object to IHTMLEventObj, wraps it with the document, and
 * in some overloads the Windows Forms HtmlElementEventArgs, in an HtmlEvent, then passes that to
 * the base class. The overloads taking a bool also set the flag's starting value.
 */
using System.Windows.Forms;
using mshtml;

namespace HTMLWYSIWYG
{
    public class HtmlEditorCancelEventArgs : HtmlEditorEventArgs
    {
        /// <summary>
        /// Stays false unless the two-argument constructor or the Cancel setter changes it.
        /// </summary>
        private bool cancel;


        public HtmlEditorCancelEventArgs(HtmlEvent @event) : base(@event)
        {
        }

        public HtmlEditorCancelEventArgs(HtmlEvent @event
                                             , bool cancel) : base(@event)
        {

            this.cancel = cancel;
        }

        /// <summary>
        /// Virtual, so a derived class can override how the flag is read and stored.
        /// </summary>
        public virtual bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if htmlEvent does not implement IHTMLEventObj,
        /// while a null htmlEvent passes the cast as null.
        /// </summary>
        public static HtmlEditorCancelEventArgs FromEvent(HtmlDocument document, object htmlEvent)
        {
            return new HtmlEditorCancelEventArgs(new HtmlEvent(document, (IHTMLEventObj) htmlEvent));
        }

        public static HtmlEditorCancelEventArgs FromEvent(HtmlDocument document, object htmlEvent
                                                              , bool cancel)
        {
            return new HtmlEditorCancelEventArgs(new HtmlEvent(document, (IHTMLEventObj) htmlEvent)
                                                     , cancel);
        }

        public static HtmlEditorCancelEventArgs FromEvent(HtmlDocument document, object htmlEvent
                                                              , HtmlElementEventArgs baseArgs)
        {
            return new HtmlEditorCancelEventArgs(new HtmlEvent(document, (IHTMLEventObj) htmlEvent, baseArgs)
                                                     );
        }

        public static HtmlEditorCancelEventArgs FromEvent(HtmlDocument document, object htmlEvent
                                                              , HtmlElementEventArgs baseArgs, bool cancel)
        {
            return new HtmlEditorCancelEventArgs(new HtmlEvent(document, (IHTMLEventObj) htmlEvent, baseArgs)
                                                     , cancel);
        }

        /// <summary>
        /// For callers that already hold a typed IHTMLEventObj, so no cast is needed; Cancel starts
        /// false.
        /// </summary>
        internal static HtmlEditorCancelEventArgs FromEvent(HtmlDocument document, IHTMLEventObj htmlEvent
                                                                , HtmlElementEventArgs baseArgs)
        {
            return new HtmlEditorCancelEventArgs(new HtmlEvent(document, htmlEvent, baseArgs));
        }
    }
}
