/*
 * Lists five causes of an HTML change, such as load or edit.
 */
namespace HTMLWYSIWYG
{
	public enum HtmlChangedReason
	{
		DocumentLoaded,
		UserEdit,
		CommandNotification,
		Clear,
		Normalize
	}
}
