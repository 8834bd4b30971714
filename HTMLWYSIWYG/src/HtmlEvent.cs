using System.Windows.Forms;
using mshtml;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// One event raised in the editor's document: the engine's event object, the document it
    /// happened in and, when Windows Forms raised it, that event's arguments.
    /// </summary>
    public class HtmlEvent
    {
        private readonly HtmlDocument document;
        private readonly IHTMLEventObj eventObj;
        private readonly HtmlElementEventArgs baseArgs;

        public HtmlEvent(HtmlDocument document, IHTMLEventObj eventObj) : this(document, eventObj, null)
        {
        }

        public HtmlEvent(HtmlDocument document, IHTMLEventObj eventObj, HtmlElementEventArgs baseArgs)
        {
            this.document = document;
            this.eventObj = eventObj;
            this.baseArgs = baseArgs;
        }

        /// <summary>
        /// The element the event happened on, as the engine's element (IHTMLElement); null when
        /// the event has none.
        /// </summary>
        public object ToDomElement
        {
            get { return eventObj == null ? null : eventObj.srcElement; }
        }
    }
}
