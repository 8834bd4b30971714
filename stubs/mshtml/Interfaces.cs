// Stands in for the interfaces of the mshtml interop assembly (Internet Explorer's HTML engine):
// plain C# interfaces holding only the members the editor calls, implemented by the headless
// document in HTMLDocumentClass.cs.
using System.Collections;

namespace mshtml
{
    public interface IHTMLDocument { }

    public interface IHTMLDocument2 : IHTMLDocument
    {
        IHTMLSelectionObject selection { get; }
        IHTMLElementCollection anchors { get; }
        IHTMLElementCollection images { get; }
        IHTMLElementCollection all { get; }
        IHTMLElement activeElement { get; }
        IHTMLElement body { get; }
        string readyState { get; }
        IHTMLElement createElement(string eTag);
        IHTMLElement elementFromPoint(int x, int y);
        bool execCommand(string cmdID, bool showUI = false, object value = null);
        bool queryCommandSupported(string cmdID);
        bool queryCommandEnabled(string cmdID);
        bool queryCommandState(string cmdID);
        bool queryCommandIndeterm(string cmdID);
        string queryCommandText(string cmdID);
        object queryCommandValue(string cmdID);
    }

    public interface IHTMLDocument3
    {
        string uniqueID { get; }
        IHTMLElement documentElement { get; }
        IHTMLElement getElementById(string v);
    }

    public interface IHTMLDocument4 { }

    public interface IMarkupServices { }

    public interface IMarkupServices2 : IMarkupServices
    {
        void BeginUndoUnit(ref ushort pchTitle);
        void EndUndoUnit();
    }

    public interface IHTMLSelectionObject
    {
        string type { get; }
        object createRange();
        void empty();
        void clear();
    }

    public interface IHTMLSelectionObject2
    {
        object createRangeCollection();
        string typeDetail { get; }
    }

    public interface IHTMLTxtRangeCollection : IEnumerable
    {
        int length { get; }
        object item(ref object pvarIndex);
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
        string htmlText { get; }
        IHTMLElement parentElement();
        void pasteHTML(string html);
        void moveToElementText(IHTMLElement element);
        void collapse(bool start = true);
        void select();
        IHTMLTxtRange duplicate();
        bool execCommand(string cmdID, bool showUI = false, object value = null);
        bool queryCommandSupported(string cmdID);
        bool queryCommandEnabled(string cmdID);
        bool queryCommandState(string cmdID);
        bool queryCommandIndeterm(string cmdID);
        string queryCommandText(string cmdID);
        object queryCommandValue(string cmdID);
    }

    public interface IHTMLControlRange
    {
        int length { get; }
        IHTMLElement item(int index);
        IHTMLElement commonParentElement();
        void select();
        bool execCommand(string cmdID, bool showUI = false, object value = null);
        bool queryCommandSupported(string cmdID);
        bool queryCommandEnabled(string cmdID);
        bool queryCommandState(string cmdID);
        bool queryCommandIndeterm(string cmdID);
        string queryCommandText(string cmdID);
        object queryCommandValue(string cmdID);
    }

    public interface IHTMLElement
    {
        string tagName { get; }
        string id { get; set; }
        string className { get; set; }
        IHTMLElement parentElement { get; }
        object document { get; }
        IHTMLStyle style { get; }
        object children { get; }
        object all { get; }
        string innerHTML { get; set; }
        string innerText { get; set; }
        string outerHTML { get; set; }
        string outerText { get; }
        bool contains(IHTMLElement pChild);
        void scrollIntoView(object varargStart = null);
        object getAttribute(string strAttributeName, int lFlags = 0);
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
        bool removeAttribute(string strAttributeName, int lFlags = 1);
    }

    public interface IHTMLElement3
    {
        string contentEditable { get; set; }
        bool isContentEditable { get; }
    }

    public interface IHTMLStyle
    {
        string cssText { get; set; }
        string textAlign { get; set; }
        string textDecoration { get; set; }
        string fontFamily { get; set; }
        object fontSize { get; set; }
        object color { get; set; }
        object backgroundColor { get; set; }
        string styleFloat { get; set; }
        object width { get; set; }
        object height { get; set; }
        object getAttribute(string strAttributeName, int lFlags = 0);
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
        bool removeAttribute(string strAttributeName, int lFlags = 1);
    }

    public interface IHTMLElementCollection : IEnumerable
    {
        int length { get; }
        object item(object name = null, object index = null);
    }

    public interface IHTMLDOMNode
    {
        int nodeType { get; }
        string nodeName { get; }
        IHTMLDOMNode parentNode { get; }
        object childNodes { get; }
        IHTMLDOMNode appendChild(IHTMLDOMNode newChild);
        IHTMLDOMNode insertBefore(IHTMLDOMNode newChild, object refChild = null);
        IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);
        IHTMLDOMNode removeNode(bool fDeep = false);
        IHTMLDOMNode replaceNode(IHTMLDOMNode replacement);
    }

    public interface IHTMLDOMChildrenCollection : IEnumerable
    {
        int length { get; }
        object item(int index);
    }

    public interface IHTMLAnchorElement
    {
        string href { get; set; }
        string name { get; set; }
    }

    public interface IHTMLImgElement
    {
        string src { get; set; }
        string alt { get; set; }
    }

    public interface IHTMLTable
    {
        object border { get; set; }
        IHTMLElementCollection rows { get; }
        object insertRow(int index = -1);
    }

    public interface IHTMLTableRow
    {
        IHTMLElementCollection cells { get; }
        object insertCell(int index = -1);
    }

    public interface IHTMLTableRow2
    {
        object height { get; set; }
    }

    public interface IHTMLTableCell
    {
        object width { get; set; }
    }

    /// <summary>An editor event: what happened and to which element.</summary>
    public interface IHTMLEventObj
    {
        string type { get; }
        IHTMLElement srcElement { get; }
        int clientX { get; }
        int clientY { get; }
    }

    public interface IHTMLDataTransfer
    {
        string dropEffect { get; set; }
        string effectAllowed { get; set; }
        object getData(string format);
        bool setData(string format, ref object data);
        bool clearData(string format);
    }

    public interface IHTMLEditServices { }

    public interface IDisplayPointer { }

    public interface IMarkupContainer { }

    public interface IMarkupPointer { }

    public interface ISelectionServices { }

    public enum _SELECTION_TYPE { }
}
