namespace Infragistics.WebUI.WebSchedule
{
	#region DateFormat
	/// <summary>
	/// An enumeration that specifies the date format type for the next and previous date display formats.
	/// </summary>
	public enum DateFormat
	{
		/// <summary>
		/// Short date format
		/// </summary>
		Short = 0,

		/// <summary>
		/// Long Date format
		/// </summary>
		Long = 1
	}
	#endregion DateFormat
}
