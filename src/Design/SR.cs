using System.Resources;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// Reads the library's localized strings from its embedded resources.
	/// </summary>
	internal sealed class SR
	{
		private static readonly ResourceManager resources = new ResourceManager(typeof(SR).FullName, typeof(SR).Assembly);

		private SR()
		{
		}

		/// <summary>
		/// Returns the resource string of the given name.
		/// </summary>
		/// <param name="name">The key of the string.</param>
		/// <returns>The localized string, or null when no string has that key.</returns>
		/// <exception cref="MissingManifestResourceException">The resources are missing from the assembly.</exception>
		internal static string GetString(string name)
		{
			return resources.GetString(name);
		}
	}
}
