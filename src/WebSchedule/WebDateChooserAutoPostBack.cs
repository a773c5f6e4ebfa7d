using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Infragistics.WebUI.WebSchedule 
{
	/// <summary>
	/// WebDateChooserAutoPostBack.
	/// </summary>
	public class WebDateChooserAutoPostBack : IStateManager
	{
		// cache state, if we can
		private bool isTrackingViewState;		
		private StateBag _viewState;

		private WebDateChooser dateChooser;

		/// <summary>
		/// Initializes a new instance of the <b>WebDateChooserAutoPostBack</b> class.
		/// </summary>
		public WebDateChooserAutoPostBack() {}

		/// <summary>
		/// Initializes a new instance of the <b>WebDateChooserAutoPostBack</b> class.
		/// </summary>
		public WebDateChooserAutoPostBack(WebDateChooser dateChooser) 
		{
			this.dateChooser = dateChooser;
		}

		#region ValueChanged

		/// <summary>
		/// Gets or sets whether to autopostback when the Date in the <b>WebDateChooser</b> changes.
		/// </summary>
		[Infragistics.WebUI.Design.LocalizedDescription("LD_WebDateChooserAutoPostBack_P_ValueChanged")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.NotifyParentProperty(true)]
		public bool ValueChanged
		{
			get
			{
				// An unset entry means no postback, matching DefaultValue(false).
				if ( null == ViewState["ValueChanged"] )
					return false;
				return (bool)ViewState["ValueChanged"];
			}
			set
			{
				ViewState["ValueChanged"] = value;
			}
		}
		#endregion //ValueChanged

		#region CalendarMonthChanged

		/// <summary>
		/// Gets or sets whether to autopostback when the Month in the <see cref="WebCalendar"/> changes.
		/// </summary>
		[Infragistics.WebUI.Design.LocalizedDescription("LD_WebDateChooserAutoPostBack_P_CalendarMonthChanged")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.NotifyParentProperty(true)]
		public bool CalendarMonthChanged
		{
			get
			{
				// Until set explicitly, this mirrors the calendar's VisibleMonthChanged setting;
				// it needs a chooser, so an instance made by the parameterless constructor throws
				// here.
				if ( null == ViewState["CalendarMonthChanged"] )
					return dateChooser.Calendar.AutoPostBack.VisibleMonthChanged;
				return (bool)ViewState["CalendarMonthChanged"];
			}
			set
			{
				// The value is written to the calendar's own auto-postback setting as well as
				// stored here, so both stay equal after an explicit set.
				ViewState["CalendarMonthChanged"] = dateChooser.Calendar.AutoPostBack.VisibleMonthChanged = value;					
			}
		}		
		#endregion //CalendarMonthChanged

		/// <summary>
		/// Returns the names of the enabled autopostback options, separated by spaces.
		/// </summary>
		public override string ToString()
		{
			string autoPostBack = string.Empty;
			// Enabled names are joined with one space, e.g. both true gives "ValueChanged
			// CalendarMonthChanged", and neither gives an empty string.
			if ( this.ValueChanged )
				autoPostBack = "ValueChanged";
			if ( this.CalendarMonthChanged )
			{
				if ( autoPostBack.Length > 0 ) 
					autoPostBack += " ";
				autoPostBack += "CalendarMonthChanged";
			}
			return autoPostBack;
		}

		#region View State Internal Implementation
		/// <summary>
		/// Gets whether the view state of this instance is being tracked.
		/// </summary>
		protected bool IsTrackingViewState
		{
			get { return this.isTrackingViewState; }
			set { this.isTrackingViewState = value; }
		}

		/// <summary>
		/// Gets the dictionary of state information that allows you to save and restore the
		/// view state of a server control across multiple requests for the same page.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		protected StateBag ViewState
		{
			get
			{
				if (_viewState == null)
				{
					// track view state only if already tracking state
					_viewState = new StateBag(false);
					if (this.IsTrackingViewState)
						((IStateManager)_viewState).TrackViewState();
				}
				return _viewState;
			}
		}		

		/// <summary>
		/// Gets whether the view state of this instance is being tracked.
		/// </summary>
		bool IStateManager.IsTrackingViewState
		{
			get { return IsTrackingViewState; }
		}

		/// <summary>
		/// Loads the saved view state information into the <see cref="ViewState"/> dictionary.
		/// </summary>
		void IStateManager.LoadViewState(object savedState)
		{
			// A null saved state is skipped so no empty bag is created when nothing was saved.
			if (savedState != null)
				((IStateManager)ViewState).LoadViewState(savedState);
		}

		/// <summary>
		/// Returns an object representing the saved view state of this instance.
		/// </summary>
		object IStateManager.SaveViewState()
		{
			object savedState = null;
			// Reading ViewState would create an empty bag, so a null bag short-circuits to a null
			// saved state.
			if (_viewState != null)
				savedState = ((IStateManager)ViewState).SaveViewState();
			return savedState;
		}

		/// <summary>
		/// Causes the tracking of changes to the view state of this instance.
		/// </summary>
		void IStateManager.TrackViewState()
		{
			// Repeated calls are ignored once tracking has started.
			if (this.IsTrackingViewState)
				return;
			
			this.IsTrackingViewState = true;

			// A bag not yet created starts tracking when the ViewState getter creates it.
			if (null != this._viewState) 
				((IStateManager)this._viewState).TrackViewState();
		}
		#endregion //View State Internal Implementation
	}
}
