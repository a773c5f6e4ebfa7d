using System;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// Names the arguments that a client side event handler receives.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class ClientSideEventArgumentsAttribute : Attribute
	{
		private string arguments;

		/// <summary>
		/// Initializes a new instance of the ClientSideEventArgumentsAttribute class.
		/// </summary>
		/// <param name="arguments">The comma separated argument list of the handler.</param>
		public ClientSideEventArgumentsAttribute(string arguments)
		{
			this.arguments = arguments;
		}

		/// <summary>
		/// Gets the comma separated argument list of the handler.
		/// </summary>
		public string Arguments
		{
			get { return this.arguments; }
		}
	}
}
