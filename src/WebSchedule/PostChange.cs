namespace Infragistics.WebUI.WebSchedule
{
	#region PostChange
	/// <summary>
	/// An enumeration used to indicate whether a post happened in response to a change in the web calendar.
	/// </summary>
	internal enum PostChange
	{
		/// <summary>
		/// No Change
		/// </summary>
		None = 0,
		
		/// <summary>
		///_ctl*_ctl*_myWebDateChooser_!@#$$@!postback_:::On
		/// </summary>
		On = 1,
		
		/// <summary>
		/// _ctl*_ctl*_myWebDateChooser_!@#$$@!postback_:::Off
		/// </summary>
		Off = 2
	}
	#endregion PostChange
}
