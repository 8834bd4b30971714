/*
 * Restricts the component selector to components assignable to HtmlEditor.
 */
namespace HTMLWYSIWYG.Design
{
    internal sealed class HtmlEditorSelectorEditor : ControlSelectorEditor
    {
        public HtmlEditorSelectorEditor()
			: base(typeof(HtmlEditor))
		{
		}
	}
}
