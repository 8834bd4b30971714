/*
 * Delegate that takes an XML name and returns a name string.
 */
namespace HTMLWYSIWYG
{
	public  delegate string XmlNameProcessor(string name);
}
