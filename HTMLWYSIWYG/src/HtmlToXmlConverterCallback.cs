/*
 * Delegate that turns an HTML string into XML text, given a namespace manager.
 */
using System.Xml;

namespace HTMLWYSIWYG
{
	public  delegate string HtmlToXmlConverterCallback(string html, XmlNamespaceManager namespaces);
}
