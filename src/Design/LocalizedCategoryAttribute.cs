using System;
using System.ComponentModel;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// A category whose text is the resource string of the key it is given.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		/// <summary>
		/// Initializes a new instance of the LocalizedCategoryAttribute class.
		/// </summary>
		/// <param name="key">The resource key of the category.</param>
		public LocalizedCategoryAttribute(string key) : base(key)
		{
		}

		/// <summary>
		/// Returns the resource string of the category key.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}
}
