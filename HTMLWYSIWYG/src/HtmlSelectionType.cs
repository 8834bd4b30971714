/*
 * Kinds of editor selection: none, text or control, numbered 0 to 2.
 */
namespace HTMLWYSIWYG
{
	public enum HtmlSelectionType
	{
		None = 0,
		Text = 1,
		Control = 2
	}
}
