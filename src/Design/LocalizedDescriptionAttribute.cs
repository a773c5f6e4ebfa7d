using System;
using System.ComponentModel;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// A description whose text is the resource string of the key it is given.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private bool localized;

		/// <summary>
		/// Initializes a new instance of the LocalizedDescriptionAttribute class.
		/// </summary>
		/// <param name="key">The resource key of the description.</param>
		public LocalizedDescriptionAttribute(string key) : base(key)
		{
		}

		/// <summary>
		/// Gets the localized description.
		/// </summary>
		public override string Description
		{
			get
			{
				if ( !this.localized )
				{
					this.localized = true;
					this.DescriptionValue = SR.GetString(base.Description);
				}

				return base.Description;
			}
		}
	}
}
