/*
 * Fills a design-time object selector with a "(none)" entry followed by each container component
 * whose type is assignable to the constructor's type. Each entry is labelled by the component's
 * site name or, failing that, by the reference service's name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace HTMLWYSIWYG.Design
{
    internal abstract class ControlSelectorEditor : ObjectSelectorEditor
    {
		private readonly Type baseType;
        public ControlSelectorEditor(Type baseType)
		{
			if (baseType == null)
			{
				throw new ArgumentNullException("baseType");
			}
			this.baseType = baseType;
		}


		protected override void FillTreeWithData(ObjectSelectorEditor.Selector selector, ITypeDescriptorContext context, IServiceProvider provider)
		{
			selector.Clear();
			// Placed first with a null value, so choosing it yields no component.
			selector.AddNode("(none)", null, null);

			IReferenceService referenceService = provider.GetService(typeof(IReferenceService)) as IReferenceService;

			foreach (object item in context.Container.Components)
			{
				if (baseType.IsAssignableFrom(item.GetType()))
				{
					string name = null;
					IComponent component = item as IComponent;
					if (component != null && component.Site != null)
					{
						name = component.Site.Name;
					}
					else
					{
						if (referenceService != null)
						{
							name = referenceService.GetName(item);
						}
						else
						{
							// An unsited match with no reference service available aborts the
							// whole fill rather than being skipped.
							throw new InvalidOperationException(Properties.Resources.ControlSelectorEditorNoNameService);
						}
					}
					selector.AddNode(name, item, null);
				}
			}
		}
	}
}
