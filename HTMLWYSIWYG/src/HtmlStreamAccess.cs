/*
 * Two access modes, read or write, for an HTML stream.
 */
namespace HTMLWYSIWYG
{
    public enum HtmlStreamAccess
    {
        Read,
        Write
    }
}
