using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The calendar that a <see cref="WebDateChooser"/> drops down.
	/// </summary>
	public class WebCalendar : WebControl, ICalendar
	{
		private CalendarClientSideEvents clientSideEvents;
		private CalendarAutoPostBack autoPostBack;

		/// <summary>
		/// Initializes a new instance of the WebCalendar class.
		/// </summary>
		public WebCalendar()
		{
		}

		#region Public Properties

		/// <summary>
		/// Gets the scripts of the client side events fired by the calendar.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CalendarClientSideEvents ClientSideEvents
		{
			get
			{
				if ( null == this.clientSideEvents )
				{
					this.clientSideEvents = new CalendarClientSideEvents();
					if ( this.IsTrackingViewState )
						((IStateManager) this.clientSideEvents).TrackViewState();
				}

				return this.clientSideEvents;
			}
		}

		/// <summary>
		/// Gets which changes in the calendar post the page back to the server.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CalendarAutoPostBack AutoPostBack
		{
			get
			{
				if ( null == this.autoPostBack )
					this.autoPostBack = new CalendarAutoPostBack();

				return this.autoPostBack;
			}
		}

		/// <summary>
		/// Gets or sets the selected date of the calendar.
		/// </summary>
		public DateTime SelectedDate
		{
			get
			{
				object o = this.ViewState["SelectedDate"];
				return (o is DateTime) ? (DateTime)o : DateTime.MinValue;
			}

			set { this.ViewState["SelectedDate"] = value; }
		}

		#endregion //Public Properties

		#region View State

		/// <summary>
		/// Starts tracking the calendar's view state, for the control that holds the calendar.
		/// </summary>
		internal void TrackCalendarViewState()
		{
			this.TrackViewState();
		}

		/// <summary>
		/// Causes the calendar and its client side events to track changes to their view state.
		/// </summary>
		protected override void TrackViewState()
		{
			base.TrackViewState();
			if ( null != this.clientSideEvents )
				((IStateManager) this.clientSideEvents).TrackViewState();
		}

		#endregion //View State
	}
}
