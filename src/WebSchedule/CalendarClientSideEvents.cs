using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Holds the scripts of the client side events fired by the <see cref="WebCalendar"/>.
	/// </summary>
	public class CalendarClientSideEvents : IStateManager
	{
		private bool isTrackingViewState;
		private StateBag _viewState;

		#region DateClicked

		/// <summary>
		/// Gets or sets the script executed when a date is clicked in the calendar.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string DateClicked
		{
			get
			{
				object savedState = this.ViewState["DateClicked"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["DateClicked"] = value; }
		}

		#endregion //DateClicked

		#region MonthChanged

		/// <summary>
		/// Gets or sets the script executed when the visible month of the calendar has changed.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MonthChanged
		{
			get
			{
				object savedState = this.ViewState["MonthChanged"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["MonthChanged"] = value; }
		}

		#endregion //MonthChanged

		#region MonthChanging

		/// <summary>
		/// Gets or sets the script executed when the visible month of the calendar is changing.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MonthChanging
		{
			get
			{
				object savedState = this.ViewState["MonthChanging"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["MonthChanging"] = value; }
		}

		#endregion //MonthChanging

		#region ValueChanged

		/// <summary>
		/// Gets or sets the script executed when the selected date of the calendar has changed.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ValueChanged
		{
			get
			{
				object savedState = this.ViewState["ValueChanged"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["ValueChanged"] = value; }
		}

		#endregion //ValueChanged

		#region ValueChanging

		/// <summary>
		/// Gets or sets the script executed when the selected date of the calendar is changing.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ValueChanging
		{
			get
			{
				object savedState = this.ViewState["ValueChanging"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["ValueChanging"] = value; }
		}

		#endregion //ValueChanging

		#region RenderDay

		/// <summary>
		/// Gets or sets the script executed when a day of the calendar is displayed.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RenderDay
		{
			get
			{
				object savedState = this.ViewState["RenderDay"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["RenderDay"] = value; }
		}

		#endregion //RenderDay

		/// <summary>
		/// Determines if any event script is set.
		/// </summary>
		internal bool HasData()
		{
			return this.DateClicked.Length > 0
				|| this.MonthChanged.Length > 0
				|| this.MonthChanging.Length > 0
				|| this.ValueChanged.Length > 0
				|| this.ValueChanging.Length > 0
				|| this.RenderDay.Length > 0;
		}

		#region View State Internal Implementation
		/// <summary>
		/// Gets the dictionary that holds the event scripts.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		protected StateBag ViewState
		{
			get
			{
				if (_viewState == null)
				{
					_viewState = new StateBag(false);
					if (this.isTrackingViewState)
						((IStateManager)_viewState).TrackViewState();
				}
				return _viewState;
			}
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return this.isTrackingViewState; }
		}

		void IStateManager.LoadViewState(object savedState)
		{
			if (savedState != null)
				((IStateManager)ViewState).LoadViewState(savedState);
		}

		object IStateManager.SaveViewState()
		{
			if (_viewState != null)
				return ((IStateManager)_viewState).SaveViewState();

			return null;
		}

		void IStateManager.TrackViewState()
		{
			this.isTrackingViewState = true;
			if (_viewState != null)
				((IStateManager)_viewState).TrackViewState();
		}
		#endregion //View State Internal Implementation
	}
}
