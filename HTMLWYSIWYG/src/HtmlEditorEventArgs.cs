using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security;
using mshtml;
using System.Web;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.ViewInfo;

namespace HTMLWYSIWYG {
    /// <summary>
    /// Immutable wrapper: the HtmlEvent is fixed at construction and can never be null, so handlers
    /// may read Event without a null check.
    /// </summary>
    public class HtmlEditorEventArgs : EventArgs {
        private readonly HtmlEvent @event;

        public HtmlEvent Event {
            get { return @event; }
        }

        /// <summary>
        /// Initializes an instance of the 'HtmlEditorEventArgs' class.
        /// </summary>
        /// <param name="event">The 'HtmlEvent' object, with which constructs the current instance.</param>
        /// <exception cref="ArgumentNullException">The 'event' defines 'null'.</exception>
        public HtmlEditorEventArgs(HtmlEvent @event) {
            // The guard here guarantees the invariant relied on by the Event property.
            if (@event == null)
                throw new ArgumentNullException("event");

            this.@event = @event;
        }

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        /// <param name="document">The 'System.Windows.Forms.HtmlDocument' object, in which the event is repa.</param>
        /// <param name="htmlEvent">The 'mshtml.IHTMLEventObj' object, which provides information about a particular event.</param>
        /// <returns>The new instance of the 'HtmlEditorEventArgs' class, which corresponds to the 'htmlEvent' object.</returns>
        public static HtmlEditorEventArgs FromEvent(HtmlDocument document, object htmlEvent) {
            // The cast from object throws InvalidCastException if htmlEvent is not an
            // IHTMLEventObj; a null htmlEvent passes the cast and is handed on to HtmlEvent
            // unchanged.
            return new HtmlEditorEventArgs(new HtmlEvent(document, (IHTMLEventObj)htmlEvent));
        }

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        /// <param name="document">The 'System.Windows.Forms.HtmlDocument' object, in which the event is repa.</param>
        /// <param name="htmlEvent">The 'mshtml.IHTMLEventObj' object, which provides information about a particular event.</param>
        /// <param name="baseArgs">The 'System.Windows.Forms.HtmlElementEventArgs' object, which holds additiona information about events, fired by an 'System.Windows.Forms.HtmlElement' object.</param>
        public static HtmlEditorEventArgs FromEvent(HtmlDocument document, object htmlEvent, HtmlElementEventArgs baseArgs) {
            // Same cast rule as the two-argument overload; baseArgs is passed through so the
            // element-level event data stays available alongside the raw event.
            return new HtmlEditorEventArgs(new HtmlEvent(document, (IHTMLEventObj)htmlEvent, baseArgs));
        }

        /// <summary>
        /// Typed overload for callers that already hold an IHTMLEventObj, so no cast is made;
        /// declaring the type in full keeps it distinct from the public overload taking object.
        /// </summary>
        internal static HtmlEditorEventArgs FromEvent(HtmlDocument document, IHTMLEventObj htmlEvent, System.Windows.Forms.HtmlElementEventArgs baseArgs) {
            return new HtmlEditorEventArgs(new HtmlEvent(document, htmlEvent, baseArgs));
        }

        internal static HtmlEditorEventArgs FromEvent(HtmlDocument document, IHTMLEventObj htmlEvent) {
            return new HtmlEditorEventArgs(new HtmlEvent(document, htmlEvent));
        }
    }
}
