using System;

namespace Infragistics.WebUI.WebSchedule
{
	#region ValueChangedEventArgs
	/// <summary>
	/// The event arguments of the ValueChanged event.
	/// </summary>
	public class ValueChangedEventArgs : EventArgs
	{
	}
	#endregion //ValueChangedEventArgs

	#region VisibleMonthChangedEventArgs
	/// <summary>
	/// The event arguments of the VisibleMonthChanged event.
	/// </summary>
	public class VisibleMonthChangedEventArgs : EventArgs
	{
	}
	#endregion //VisibleMonthChangedEventArgs
}
