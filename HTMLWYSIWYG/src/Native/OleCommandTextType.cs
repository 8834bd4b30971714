/*
 * Which text a command query asks for: none, name or status.
 */
namespace HTMLWYSIWYG.Native
{
	public enum OleCommandTextType
	{
		None = 0,
		Name = 1,
		Status = 2
	}
}
