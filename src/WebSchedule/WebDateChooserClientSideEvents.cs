using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebDropDown;
using System.Web.UI;

namespace Infragistics.WebUI.WebSchedule
{
    /// <summary>
    /// Represents a client side object whose properties determine which JavaScript functions are called when certain events occur in the WebDateChooser.
    /// </summary>
    public class WebDateChooserClientSideEvents : ClientSideEvents
    {
        /// <summary>
        /// Referenced event editor
        /// </summary>
        private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        /// <summary>
        /// Calendar-forwarding properties dereference this field, so they need the chooser passed
        /// to the constructor.
        /// </summary>
        private WebDateChooser dateChooser;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the WebDateChooserClientSideEvents class.
        /// </summary>
        public WebDateChooserClientSideEvents(WebDateChooser dateChooser)
        {
            this.dateChooser = dateChooser;
        }
        #endregion //Constructor

        #region Private Properties

        /// <summary>
        /// Reads through the chooser's Calendar property on every call, so calendar event
        /// properties below store their scripts on the calendar, not in this object's own state.
        /// </summary>
        private CalendarClientSideEvents CalendarEvents
        {
            get { return this.dateChooser.Calendar.ClientSideEvents; }
        }
        #endregion //Private Properties

        #region Public Properties

        #region InitializeDateChooser

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script when the WebDateChooser is initialized.
        /// </summary>
        /// <remarks>
        /// <p class="note">
        /// <b>Note: </b>This event does not apply to script execution during the ASP.NET server page's first load event.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_InitializeDateChooser")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oDateChooser")]
        public string InitializeDateChooser
        {
            get
            {
                // A missing entry reads as an empty string, matching the DefaultValue of "" so an
                // unset event is not persisted by the designer.
                object tempVal = this.ViewState["InitializeDateChooser"];
                if (tempVal == null)
                    return "";
                else
                    return (string) tempVal;
            }
            set
            {
                this.ViewState["InitializeDateChooser"] = value;
            }
        }

        #endregion //InitializeDateChooser

        #region OnBlur

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script when the WebDateChooser loses the input focus.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_OnBlur")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oDateChooser, dummy, oEvent")]
        public string OnBlur
        {
            get
            {
                object tempVal = this.ViewState["OnBlur"];
                if (tempVal == null)
                    return "";
                else
                    return (string) tempVal;
            }
            set
            {
                this.ViewState["OnBlur"] = value;
            }
        }

        #endregion //OnBlur

        #region InvalidDateEntered

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script when an invalid date is entered in the WebDateChooser.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_InvalidDateEntered")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oDateChooser,oInvalidEventArgs,oEvent")]
        public string InvalidDateEntered
        {
            get
            {
                object tempVal = this.ViewState["InvalidDateEntered"];
                if (tempVal == null)
                    return "";
                else
                    return (string) tempVal;
            }
            set
            {
                this.ViewState["InvalidDateEntered"] = value;
            }
        }

        #endregion //InvalidDateEntered

        #region CalendarDateClicked

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script when a date is clicked in the WebDateChooser's calendar area.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarDateClicked")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oCalendar, oDate, oEvent")]
        public string CalendarDateClicked
        {
            // This value lives on the calendar's events and is saved through slot 1 of
            // SaveViewState, not through this object's own state.
            get { return this.CalendarEvents.DateClicked; }
            set { this.CalendarEvents.DateClicked = value; }
        }

        #endregion //CalendarDateClicked

        #region CalendarMonthChanged

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script after the month has changed in the WebDateChooser's calendar area.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarMonthChanged")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oCalendar, oDate, oEvent")]
        public string CalendarMonthChanged
        {
            get { return this.CalendarEvents.MonthChanged; }
            set { this.CalendarEvents.MonthChanged = value; }
        }

        #endregion //CalendarMonthChanged

        #region CalendarMonthChanging

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script when the month is changing in the WebDateChooser's calendar area.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarMonthChanging")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oCalendar, oDate, oEvent")]
        public string CalendarMonthChanging
        {
            get { return this.CalendarEvents.MonthChanging; }
            set { this.CalendarEvents.MonthChanging = value; }
        }

        #endregion //CalendarMonthChanging

        #region CalendarValueChanged

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script after the date has changed in the WebDateChooser's calendar area.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarValueChanged")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oCalendar, oDate, oEvent")]
        public string CalendarValueChanged
        {
            get { return this.CalendarEvents.ValueChanged; }
            set { this.CalendarEvents.ValueChanged = value; }
        }

        #endregion //CalendarValueChanged

        #region CalendarValueChanging

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script when the date is changing in the WebDateChooser's calendar area.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarValueChanging")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oCalendar, oDate, oEvent")]
        public string CalendarValueChanging
        {
            get { return this.CalendarEvents.ValueChanging; }
            set { this.CalendarEvents.ValueChanging = value; }
        }

        #endregion //CalendarValueChanging

        #region CalendarRenderDay

        /// <summary>
        /// Identifies the Client Side Event that executes the specified script for every day displayed.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarRenderDay")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("oCalendar, oDay, oEvent")]
        public string CalendarRenderDay
        {
            get { return this.CalendarEvents.RenderDay; }
            set { this.CalendarEvents.RenderDay = value; }
        }

        #endregion // CalendarRenderDay
        #endregion //Public Properties

        #region Overrides
        /// <summary>
        /// Returns a localized text when any client side event is set; otherwise an empty string.
        /// </summary>
        public override string ToString()
        {
            string val = string.Empty;

            // With no data the result is an empty string, so a designer shows nothing for an unset
            // event collection.
            if ( this.HasData() )
            {
                // A missing resource string is swallowed and the empty string is returned instead
                // of failing.
                try
                {
                    val = Infragistics.WebUI.Design.SR.GetString("ToString_HasData");
                }
                catch (System.Resources.MissingManifestResourceException) { }
            }

            return val;
        }

        internal bool HasData()
        {
            // The base check runs first, and when it fails the method returns false without
            // reading any event property.
            if ( !ClientSideEvents.IsDataPossible(this) )
                return false;

            // Only the listed events are checked; the calendar-forwarded events and OnBlur or
            // InvalidDateEntered do not count here, so a chooser with only those set reports no
            // data.
            return this.AfterCloseUp.Length > 0 
                || this.AfterDropDown.Length > 0 
                || this.BeforeDropDown.Length > 0
                || this.EditKeyDown.Length > 0 
                || this.EditKeyUp.Length > 0 
                || this.InitializeDateChooser.Length > 0 
                || this.TextChanged.Length > 0
                || this.ValueChanged.Length > 0;
        }

        /// <summary>
        /// Loads the client side event properties.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void LoadViewState(object savedState)
        {

            // Anything that is not an object array is ignored, so a null or foreign saved state
            // leaves every event at its empty default instead of throwing.
            if (savedState is object[])
            {
                object[] viewState = (object[])savedState;
                if (viewState.Length > 0)
                {
                    base.LoadViewState(viewState[0]);

                    // Slot 1 is read only when present, and a null value in it is still passed to
                    // the calendar's own loader.
                    if (viewState.Length > 1)
                        ((IStateManager)this.CalendarEvents).LoadViewState(viewState[1]);
                }
            }

        }

        /// <summary>
        /// Saves the client side event properties.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object SaveViewState()
        {
            // The array always has two slots: slot 0 holds this object's own state and slot 1
            // holds the calendar's client event state or null, and LoadViewState reads them back
            // by that position.
            object[] state = new object[2];


            state[0] = base.SaveViewState();


            // The calendar slot is filled only when the calendar already exists and has at least
            // one script set, so a chooser without calendar scripts adds only a null to the page
            // state.
            state[1] = this.dateChooser != null && this.dateChooser.calendar != null && this.dateChooser.calendar.ClientSideEvents.HasData()
                     ? ((IStateManager)this.CalendarEvents).SaveViewState()
                     : null;


            return state;

        }

        /// <summary>
        /// Causes the client side event object to track state changes to update its current state.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void TrackViewState()
        {
            base.TrackViewState();

            // Tracking is started on the calendar events only under the same condition that
            // SaveViewState uses to store them, so the two stay consistent.
            if (this.dateChooser != null && this.dateChooser.calendar != null && this.dateChooser.calendar.ClientSideEvents.HasData())
                ((IStateManager)this.CalendarEvents).TrackViewState();
        }
        #endregion
    }

}
