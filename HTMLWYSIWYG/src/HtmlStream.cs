using System;
using System.Text;
using mshtml;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// A text stream into a document: what is written (Write access) is loaded into the document as
    /// its whole page when the stream is closed. clearDirty is the engine's save flag, which only a
    /// reading stream would use.
    /// </summary>
    public sealed class HtmlStream : IDisposable
    {
        private readonly HTMLDocumentClass document;
        private readonly HtmlStreamAccess access;
        private readonly StringBuilder text = new StringBuilder();
        private bool closed;

        public HtmlStream(HTMLDocumentClass document, bool clearDirty, HtmlStreamAccess access)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            this.document = document;
            this.access = access;
        }

        public void Write(string html)
        {
            if (access != HtmlStreamAccess.Write || closed)
            {
                throw new NotSupportedException();
            }
            text.Append(html);
        }

        public void Dispose()
        {
            if (!closed && access == HtmlStreamAccess.Write)
            {
                document.LoadHtml(text.ToString());
            }
            closed = true;
        }
    }
}
