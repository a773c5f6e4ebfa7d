using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDropDown;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// A text box with a drop-down <see cref="WebCalendar"/> for choosing a date.
	/// </summary>
	public class WebDateChooser : WebControl
	{
		internal WebCalendar calendar;
		private WebDateChooserClientSideEvents clientSideEvents;
		private WebDateChooserAutoPostBack autoPostBack;
		private DropButton dropButton;

		/// <summary>
		/// Initializes a new instance of the WebDateChooser class.
		/// </summary>
		public WebDateChooser()
		{
		}

		#region Public Properties

		/// <summary>
		/// Gets the calendar that the chooser drops down.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public WebCalendar Calendar
		{
			get
			{
				if ( null == this.calendar )
				{
					this.calendar = new WebCalendar();
					if ( this.IsTrackingViewState )
						this.calendar.TrackCalendarViewState();
				}

				return this.calendar;
			}
		}

		/// <summary>
		/// Gets the scripts of the client side events fired by the chooser and its calendar.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WebDateChooserClientSideEvents ClientSideEvents
		{
			get
			{
				if ( null == this.clientSideEvents )
				{
					this.clientSideEvents = new WebDateChooserClientSideEvents(this);
					if ( this.IsTrackingViewState )
						this.clientSideEvents.TrackViewState();
				}

				return this.clientSideEvents;
			}
		}

		/// <summary>
		/// Gets which changes in the chooser post the page back to the server.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WebDateChooserAutoPostBack AutoPostBack
		{
			get
			{
				if ( null == this.autoPostBack )
				{
					this.autoPostBack = new WebDateChooserAutoPostBack(this);
					if ( this.IsTrackingViewState )
						((IStateManager) this.autoPostBack).TrackViewState();
				}

				return this.autoPostBack;
			}
		}

		/// <summary>
		/// Gets the button that drops the calendar down.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DropButton DropButton
		{
			get
			{
				if ( null == this.dropButton )
				{
					this.dropButton = new DropButton();
					this.dropButton.owner = this;
					if ( this.IsTrackingViewState )
						((IStateManager) this.dropButton).TrackViewState();
				}

				return this.dropButton;
			}
		}

		#endregion //Public Properties

		#region View State

		/// <summary>
		/// Causes the chooser and its parts to track changes to their view state.
		/// </summary>
		protected override void TrackViewState()
		{
			base.TrackViewState();

			if ( null != this.calendar )
				this.calendar.TrackCalendarViewState();

			if ( null != this.clientSideEvents )
				this.clientSideEvents.TrackViewState();

			if ( null != this.autoPostBack )
				((IStateManager) this.autoPostBack).TrackViewState();

			if ( null != this.dropButton )
				((IStateManager) this.dropButton).TrackViewState();
		}

		/// <summary>
		/// Saves the state of the chooser and of its parts.
		/// </summary>
		/// <returns>An array with the chooser's own state followed by that of its parts.</returns>
		protected override object SaveViewState()
		{
			object[] state = new object[4];

			state[0] = base.SaveViewState();

			if ( null != this.clientSideEvents )
				state[1] = this.clientSideEvents.SaveViewState();

			if ( null != this.autoPostBack )
				state[2] = ((IStateManager) this.autoPostBack).SaveViewState();

			if ( null != this.dropButton )
				state[3] = ((IStateManager) this.dropButton).SaveViewState();

			return state;
		}

		/// <summary>
		/// Loads the state of the chooser and of its parts.
		/// </summary>
		/// <param name="savedState">An object created by a previous call to the SaveViewState method.</param>
		protected override void LoadViewState(object savedState)
		{
			if ( savedState == null )
				return;

			object[] state = (object[])savedState;

			base.LoadViewState(state[0]);

			if ( null != state[1] )
				this.ClientSideEvents.LoadViewState(state[1]);

			if ( null != state[2] )
				((IStateManager) this.AutoPostBack).LoadViewState(state[2]);

			if ( null != state[3] )
				((IStateManager) this.DropButton).LoadViewState(state[3]);
		}

		#endregion //View State
	}
}
