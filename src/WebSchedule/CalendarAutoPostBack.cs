using System.ComponentModel;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Determines which changes in the <see cref="WebCalendar"/> post the page back to the server.
	/// </summary>
	public class CalendarAutoPostBack
	{
		private bool visibleMonthChanged;

		/// <summary>
		/// Gets or sets whether to autopostback when the visible month of the <see cref="WebCalendar"/> changes.
		/// </summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool VisibleMonthChanged
		{
			get { return this.visibleMonthChanged; }
			set { this.visibleMonthChanged = value; }
		}
	}
}
