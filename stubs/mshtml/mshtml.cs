// Stand-in for the mshtml interop assembly (Microsoft.mshtml) of Internet Explorer's HTML engine.
// The engine is a renderer that is not rebuilt: these are plain interop-shaped declarations with
// exactly the types and members the program calls, so the program compiles. Nothing here renders;
// at run time the objects come only from a WebBrowser whose engine supplies them.
using System.Collections;

namespace mshtml
{
    public struct tagPOINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// These are plain managed interfaces, unlike the interop assembly's, which carry ComImport and
    /// Guid attributes that bind them to the engine's COM interfaces. Each one here declares only
    /// some of the real members.
    /// </summary>
    public interface IHTMLStyle
    {
        string borderColor { get; set; }
        string borderStyle { get; set; }
        string borderWidth { get; set; }
        int height { set; }
        int width { set; }
        string styleFloat { get; set; }
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);
    }

    public interface IHTMLElement
    {
        object getAttribute(string strAttributeName, int lFlags);
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);
        string id { get; }
        string innerHTML { set; }
        string tagName { get; }
        IHTMLElement parentElement { get; }
        IHTMLStyle style { get; }
        object onkeyup { set; }
        object onmousedown { set; }
        object onmousemove { set; }
        object onmouseout { set; }
        object onmouseover { set; }
        object onmouseup { set; }
    }

    public interface IHTMLDOMNode
    {
        void appendChild(IHTMLDOMNode newChild);
        void removeChild(IHTMLDOMNode oldChild);
        void removeNode(bool fDeep);
        IHTMLDOMNode firstChild { get; }
        IHTMLDOMNode lastChild { get; }
        IHTMLDOMNode nextSibling { get; }
        IHTMLDOMNode previousSibling { get; }
        IHTMLDOMNode parentNode { get; }
        string nodeName { get; }
    }

    public interface IHTMLElementCollection : IEnumerable
    {
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
        string type { get; }
    }

    public interface IHTMLTxtRange
    {
        void collapse(bool Start);
        void pasteHTML(string html);
        void select();
        string text { get; }
    }

    public interface IHTMLEventObj
    {
        IHTMLElement srcElement { get; }
        string type { get; }
    }

    public interface HTMLWindow2
    {
        IHTMLEventObj @event { get; }
    }

    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
        IHTMLElement createElement(string eTag);
        void createStyleSheet(string bstrHref, int lIndex);
        string designMode { get; set; }
        IHTMLElementCollection embeds { get; }
        IHTMLElementCollection images { get; }
        bool execCommand(string cmdID, bool showUI = false, object value = null);
        object onafterupdate { set; }
        object onkeyup { set; }
        object onmouseover { set; }
        object onmouseup { set; }
        object parentWindow { get; }
        bool queryCommandEnabled(string cmdID);
        bool queryCommandState(string cmdID);
        object queryCommandValue(string cmdID);
        string readyState { get; }
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLDocument3
    {
        IHTMLElementCollection getElementsByTagName(string v);
    }

    public interface HTMLDocument
    {
        IHTMLElement elementFromPoint(int x, int y);
    }

    public interface IHTMLCaret
    {
        void GetLocation(out tagPOINT pPoint, int fTranslate);
    }

    public interface IDisplayServices
    {
        void GetCaret(out IHTMLCaret ppCaret);
    }

    public interface IHTMLBaseElement
    {
        string href { set; }
    }

    public interface IHTMLEmbedElement
    {
    }

    public interface IHTMLImgElement
    {
        int height { get; set; }
        int width { get; set; }
        string src { get; set; }
    }

    public interface HTMLImg
    {
        int hspace { get; set; }
        int vspace { get; set; }
        IHTMLStyle style { get; }
    }

    public interface IHTMLTable
    {
        string bgColor { set; }
        int cellPadding { get; set; }
        int cellSpacing { get; set; }
        int cols { get; set; }
        int height { set; }
        int width { set; }
        object insertRow(int index);
    }

    public interface HTMLTable : IHTMLTable, IHTMLDOMNode
    {
    }

    public interface IHTMLTableRow
    {
        object insertCell(int index);
    }

    public interface HTMLTableRow : IHTMLTableRow
    {
    }

    public interface IHTMLTableCell
    {
    }

    /// <summary>
    /// These are empty classes, whereas the interop assembly's coclass wrappers, such as
    /// HTMLDocumentClass, implement the matching interfaces.
    /// </summary>
    public class HTMLDocumentClass
    {
    }

    public class HTMLTableClass
    {
    }

    public class HTMLTableRowClass
    {
    }

    public class HTMLTableCellClass
    {
    }
}
