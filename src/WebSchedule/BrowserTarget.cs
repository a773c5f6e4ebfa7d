namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The target browser for rendered output.
	/// </summary>
	public enum BrowserTarget 
	{
		/// <summary>
		/// Rendered output will only work on Internet Explorer 4 and above.
		/// </summary>
		UpLevel = 0,

		/// <summary>
		/// Rendered output will not use any client-side browser features.
		/// </summary>
		DownLevel = 1,

		/// <summary>
		/// ASP.NET will compute the most appropriate output at runtime.
		/// </summary>
		Auto = 2
	}
}
