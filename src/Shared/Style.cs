using System.ComponentModel;
using System.ComponentModel.Design;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A <see cref="System.Web.UI.WebControls.Style"/> with the helpers that the controls' sub-objects share.
	/// </summary>
	public class Style : System.Web.UI.WebControls.Style
	{
		/// <summary>
		/// Determines if a style has any settings.
		/// </summary>
		/// <param name="style">The style to examine, or null.</param>
		/// <returns>True if the style is there and not empty, false otherwise.</returns>
		public static bool HasData(Style style)
		{
			return style != null && !style.IsEmpty;
		}

		/// <summary>
		/// Tells the designer that a property of the owner changed, when the owner is a component sited in a designer.
		/// </summary>
		/// <param name="owner">The object whose property changed.</param>
		/// <param name="propertyName">The name of the property of the owner that changed.</param>
		public static void UpdateDesigner(object owner, string propertyName)
		{
			IComponent component = owner as IComponent;
			if ( component == null || component.Site == null || !component.Site.DesignMode )
				return;

			IComponentChangeService changeService = (IComponentChangeService)component.Site.GetService(typeof(IComponentChangeService));
			if ( changeService != null )
				changeService.OnComponentChanged(owner, TypeDescriptor.GetProperties(owner)[propertyName], null, null);
		}
	}
}
