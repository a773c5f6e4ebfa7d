using System;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Specifies one member, <see cref="SelectedDate"/>, 
	/// which CalendarProviders will use to access the <see cref="WebCalendar"/> control.
	/// </summary>
	public interface ICalendar
	{
		/// <summary>
		/// Gets or sets the date that a <see cref="WebDateChooser"/> control is tied to.
		/// </summary>
		System.DateTime SelectedDate{ get; set; }
	}
}
