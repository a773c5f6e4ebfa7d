#region Using directives
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Imaging;
using Infragistics.WebUI.Shared;
using System.Resources; 
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Design;

#endregion

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// Class for managing client side events fired by the control.
	/// </summary>
    public class ClientSideEvents : IStateManager
	{
		/// <summary>
		/// Determines if a ClientSideEvents has any data.
		/// </summary>
		/// <param name="evts">The ClientSideEvents instance to examine.</param>
		/// <returns>True if the ClientSideEvents object contains data, false otherwise.</returns>
		internal static bool IsDataPossible( ClientSideEvents evts )
		{
			// Only the bag is checked, so a bag that was never created or was emptied by Reset
			// counts as no data. A handler set to an empty string still adds an entry and counts
			// as data.
			return evts != null && evts._viewState != null && evts._viewState.Count > 0;
		}
		/// <summary>
		/// The editor is looked up by this assembly-qualified name only when a designer asks for
		/// it. The name must match the installed design assembly exactly, or no editor is found.
		/// </summary>
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
			
		private bool _isTrackingViewState = false;
		private StateBag _viewState;

        /// <summary>
        /// Initializes a new instance of the ClientSideEvents class.
        /// </summary>
		public ClientSideEvents()
		{
		}
		
		/// <summary>
		/// Removes all data from the object.
		/// </summary>
		public void Reset()
		{
			// Clears the entries in place. The bag and its tracking state are kept, so values set
			// afterwards are still marked dirty.
			if ( _viewState != null )
				_viewState.Clear();
		}
		/// <summary>
		/// ValueChanged event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_ValueChanged")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, newValue, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string ValueChanged
		{
			get
			{
				// A missing key reads as an empty string, matching DefaultValue(""), so the
				// designer leaves unset handlers out of the markup.
				object savedState = this.ViewState["ValueChanged"];
				if (savedState == null)
					return "";

				// The cast assumes only the setter writes this key. A non-string stored under it
				// would throw here.
				return (string) savedState;
			}

			// Writing through ViewState creates the bag on first use. Once tracking has started,
			// the entry is marked dirty and is included in SaveViewState.
			set { this.ViewState["ValueChanged"] = value; }
		}

		
		/// <summary>
		/// TextChanged event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_TextChanged")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, newText, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string TextChanged
		{
			get
			{
				object savedState = this.ViewState["TextChanged"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

            set {this.ViewState["TextChanged"] = value; }
		}

		/// <summary>
		/// BeforeDropDown event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeDropDown")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, dropDownPanel, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string BeforeDropDown
		{
			get
			{
				object savedState = this.ViewState["BeforeDropDown"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["BeforeDropDown"] = value; }
		}

		
		/// <summary>
		/// AfterDropDown event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterDropDown")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, dropDownPanel, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string AfterDropDown
		{
			get
			{
				object savedState = this.ViewState["AfterDropDown"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["AfterDropDown"] = value; }
		}

		
		/// <summary>
		/// EditKeyDown event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_EditKeyDown")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, keyCode, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string EditKeyDown
		{
			get
			{
				object savedState = this.ViewState["EditKeyDown"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["EditKeyDown"] = value; }
		}

		
		
		/// <summary>
		/// EditKeyUp event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_EditKeyUp")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, keyCode, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string EditKeyUp
		{
			get
			{
				object savedState = this.ViewState["EditKeyUp"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["EditKeyUp"] = value; }
		}

		
		/// <summary>
		/// BeforeCloseUp event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeCloseUp")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, dropDownPanel, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string BeforeCloseUp
		{
			get
			{
				object savedState = this.ViewState["BeforeCloseUp"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["BeforeCloseUp"] = value; }
		}

		
		/// <summary>
		/// AfterCloseUp event.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterCloseUp")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oDateChooser, dropDownPanel, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValueAttribute("")]
		public string AfterCloseUp
		{
			get
			{
				object savedState = this.ViewState["AfterCloseUp"];
				if (savedState == null)
					return "";

				return (string) savedState;
			}

			set { this.ViewState["AfterCloseUp"] = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected StateBag ViewState
		{
			get
			{
				// Created lazily so an instance with no handlers saves nothing. A bag created
				// after TrackViewState must start tracking itself, or later values would not be
				// marked dirty and would be lost on postback. The false argument makes keys
				// case-sensitive, so the property names must match these keys exactly.
				if (this._viewState == null)
				{
					this._viewState = new StateBag(false);
					if (this._isTrackingViewState)
						((IStateManager) this._viewState).TrackViewState();
				}

				return this._viewState;
			}
		}

		

		/// <summary>
		/// Implemented explicitly; the flag only changes in TrackViewState.
		/// </summary>
		bool IStateManager.IsTrackingViewState
		{
			get { return this._isTrackingViewState; }
		}

		/// <summary>
		/// Loads any saved state information.
		/// </summary>
		/// <param name="savedState">An object created by a previous call to the SaveViewState method.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void LoadViewState(object savedState)
		{
			// Null means nothing was saved, and skipping it avoids creating an empty bag.
			if (savedState != null)
				((IStateManager) this.ViewState).LoadViewState(savedState);
		}

		/// <summary>
		/// Saves the state of the ClientSideEvents class object.
		/// </summary>
		/// <returns>An object that contains the saved view state values.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object SaveViewState()
		{
			// Returns null when no bag was ever created, which LoadViewState then ignores.
			if (this._viewState != null)
				return ((IStateManager) this._viewState).SaveViewState();

			return null;
		}

		/// <summary>
		/// Causes the ClientSideEvents class object to track changes to its view state so that the changes can be persisted
		/// across requests.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void TrackViewState()
		{
			// The flag is set first so that a bag created later by the ViewState getter also
			// starts tracking.
			this._isTrackingViewState = true;
			if (this._viewState != null)
				((IStateManager) this._viewState).TrackViewState();
		}
			
	}
}
