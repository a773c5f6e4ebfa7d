#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing;
using System.Globalization;
using Infragistics.WebUI.Shared;
using System.Security.Permissions;
using System.Web.UI;
using Infragistics.WebUI.Design;
#endregion

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// Defines the image that will be displayed for the 'drop down button' performing
	/// various operations such as the showing and hiding of the drop down window.
	/// </summary>
	public class DropButton : IStateManager
	{
		internal const string Image1Name = "igsch_xpblueup.gif";
		internal const string Image2Name = "igsch_xpbluedn.gif";

		/// <summary>
		/// AlternateText returns this when nothing is stored. It also matches DefaultValue, so the
		/// designer does not persist it.
		/// </summary>
		internal const string AltTextDefault = "[Default]";
		/// <summary>
		/// The default image URLs are empty. HasData compares against them, so any non-empty
		/// ImageUrl1 or ImageUrl2 counts as data.
		/// </summary>
		internal const string DefImageUp = "";
		internal const string DefImageDown = "";
		internal const string DefImageHover = "";
		internal const string DefImageDisabled = "";
		
		private Style style;
		private Style hoverStyle;

		/// <summary>
		/// Only used as the target passed to Style.UpdateDesigner.
		/// </summary>
		internal object owner = null;

		private bool isTrackingViewState = false;
		private StateBag viewState;

		/// <summary>
		/// Intializes a new instance of the DropButton class.
		/// </summary>
		public DropButton()
		{
		}

		/// <summary>
		/// String to be displayed if the drop button image is not found.
		/// </summary>
		[DefaultValue(AltTextDefault)]
		[LocalizedDescription("LD_DropButton_P_AlternateText")]
		[NotifyParentProperty(true)]
		public string AlternateText
		{
			get
			{
				object o = ViewState["alt"];
				// The type test treats a missing key, or a non-string value, as the default
				// instead of throwing.
				return (o is string) ? (string)o : AltTextDefault;
			}

			set {this.ViewState["alt"] = value; }
		}

		/// <summary>
		/// Image file used to display the drop button when the mouse is not above the button.
		/// </summary>
		[DefaultValue("")]
		[LocalizedCategory("LC_Images")]
		[LocalizedDescription("LD_DropButton_P_ImageUrl1")]
		[Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string ImageUrl1
		{
			get
			{
				object o = ViewState["ImageUrl1"];
				return (o is string) ? (string)o : DefImageUp;

			}

			set { this.ViewState["ImageUrl1"] = value; }
		}

		/// <summary>
		/// Image file used to display the drop button when the mouse pointer is placed over the button.
		/// </summary>
		[DefaultValue("")]
		[LocalizedCategory("LC_Images")]
		[LocalizedDescription("LD_DropButton_P_ImageUrl2")]
		[Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string ImageUrl2
		{
			get
			{
				object o = ViewState["ImageUrl2"];
				return (o is string) ? (string)o : DefImageDown;
			}

			set { this.ViewState["ImageUrl2"] = value; }
		}

		/// <summary>
		/// Image file used to display the drop button when the mouse pointer is hovering over it.
		/// </summary>
		[DefaultValue("")]
		[LocalizedCategory("LC_Images")]
		[LocalizedDescription("LD_DropButton_P_ImageUrlHover")]
		[UrlProperty]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ImageUrlHover
		{
			get 
			{
				object o = ViewState["ImageUrlHover"];
				return (o is string) ? (string)o : DefImageHover;
			}

			set { this.ViewState["ImageUrlHover"] = value; }
		}

		/// <summary>
		/// Image file used to display the drop button when the control is disabled.
		/// </summary>
		[DefaultValue("")]
		[LocalizedCategory("LC_Images")]
		[LocalizedDescription("LD_DropButton_P_ImageUrlDisabled")]
		[UrlProperty]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ImageUrlDisabled
		{
			get
			{
				object o = ViewState["ImageUrlDisabled"];
				return (o is string) ? (string)o : DefImageDisabled;
			}

			set { this.ViewState["ImageUrlDisabled"] = value; }
		}

		/// <summary>
		/// Determines the appearance of the control in its normal state.
		/// </summary>
		/// <remarks>
		/// When a given property is not set on a Style object, or the Style object is
		/// null, the corresponding setting from another style is applied. This
		/// property contains the settings that will apply if the control is not
		/// hovered over with the mouse pointer or enabled property set to false.
		/// </remarks>
		[Editor("Infragistics.WebUI.Design.StyleEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[LocalizedDescription("LD_DropButton_P_Style")]
		[NotifyParentProperty(true)]
		public Style Style
		{
			get 
			{
				// Created on first read so the designer and markup always get an object to fill.
				// It must track at once if this button already tracks, or its changes would not be
				// saved.
				if ( null == this.style )
				{
					this.style = new Style();
					if ( this.IsTrackingViewState )
						((IStateManager) this.style).TrackViewState();
				}

				return this.style;
			}
			set
			{
				// An assigned style starts tracking if this button already does. Null is accepted,
				// and the getter replaces it with a new Style on the next read.
				this.style = value;
				if( this.IsTrackingViewState && null != style )
					((IStateManager) this.style).TrackViewState();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeStyle()
		{
			// Reads the field, not the property, so the serialization check does not create an
			// empty Style.
			return Style.HasData(this.style);
		}

		/// <summary>
		/// Resets the style to its initial state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStyle()
		{
			if( null != this.style )
			{
				// Nothing is reset or redrawn when the style was never created.
				this.style.Reset();
				UpdateDesigner();
			}
		}


		/// <summary>
		/// Determines the appearance of the control when it is hovered over with the mouse.
		/// This property is ignored if the Enabled property is set to false.
		/// </summary>
		/// <remarks>
		/// When a given property is not set on a Style object, or the Style object is
		/// null, the corresponding setting from another style is applied. This property
		/// determines the appearance of the drop button when the mouse pointer moves over it.
		/// </remarks>
		[Editor("Infragistics.WebUI.Design.StyleEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.1011, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DefaultValue((string)null)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[LocalizedDescription("LD_DropButton_P_HoverStyle")]
		[NotifyParentProperty(true)]
		public Style HoverStyle
		{
			get 
			{
				if ( null == this.hoverStyle )
				{
					this.hoverStyle = new Style();
					if ( this.IsTrackingViewState )
						((IStateManager) this.hoverStyle).TrackViewState();
				}

				return this.hoverStyle;
			}
			set
			{
				this.hoverStyle = value;
				if( this.IsTrackingViewState && null != hoverStyle )
					((IStateManager) this.hoverStyle).TrackViewState();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeHoverStyle()
		{
			// Reads the field so the check does not create an empty HoverStyle.
			return Style.HasData(this.hoverStyle);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHoverStyle()
		{
			if( null != hoverStyle )
			{
				this.hoverStyle.Reset();
				UpdateDesigner();
			}
		}

		/// <summary>
		/// Returns an empty string unless the drop button contains data.
		/// </summary>
		/// <returns>An empty string, or a localized text when the drop button has data.</returns>
		public override string ToString()
		{
			string s = string.Empty;

			if ( this.HasData() )
			{
				try
				{
					// A missing resource leaves the empty string, so ToString does not throw for
					// that reason.
					s = SR.GetString("ToString_HasData");
				}
				catch(System.Resources.MissingManifestResourceException)
				{
				}
			}

			return s;
		}

		internal bool HasData()
		{
			// The comparison is case-insensitive and uses the invariant culture, so a URL that
			// differs from the default only in case is not data. Only the first two image URLs and
			// the two styles decide the result. Both styles are read from the fields, so no Style
			// is created.
			return this.ImageUrl1.ToLower(CultureInfo.InvariantCulture) != DefImageUp.ToLower(CultureInfo.InvariantCulture) ||
				this.ImageUrl2.ToLower(CultureInfo.InvariantCulture) != DefImageDown.ToLower(CultureInfo.InvariantCulture) ||
				Style.HasData(this.style) || 
				Style.HasData(this.hoverStyle);
		}

		/// <summary>
		/// Resets all the properties of the drop button to their inital value.
		/// </summary>
		public void Reset()
		{
			// Values are cleared in place. The bag and both styles keep their tracking state.
			if ( viewState != null )
				viewState.Clear();

			if ( style != null )
				style.Reset();

			if ( hoverStyle != null )
				hoverStyle.Reset();
		}

		internal void UpdateDesigner()
		{
			// Tells the designer of the owner that the "DropButton" property changed, so a reset
			// shows at design time.
			Style.UpdateDesigner(this.owner, "DropButton");
		}

		#region IStateManager Members

		/// <summary>
		/// Determines whether or not the DropButton object is
		/// saving changes to its view state.
		/// </summary>
		protected bool IsTrackingViewState
		{
			get { return isTrackingViewState; }
			set { isTrackingViewState = value; }
		}

		/// <summary>
		/// Gets the StateBag for the DropButton, which contains a dictionary
		/// of state information for the object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		protected StateBag ViewState
		{
			get
			{
				if ( this.viewState == null )
				{
					this.viewState = new StateBag(false);
					if (IsTrackingViewState)
						((IStateManager)this.viewState).TrackViewState();
				}
				return this.viewState;
			}
		}

		internal void SetDirty()
		{
			// Marks every stored key dirty so that the next SaveViewState writes the whole bag,
			// not only changes made after tracking started. Does nothing when no bag exists.
			if ( null != viewState )
			{
				ICollection keys = viewState.Keys;
				foreach ( string key in keys )
				{
					viewState.SetItemDirty(key, true);
				}
			}
		}

		bool IStateManager.IsTrackingViewState 
		{
			get 
			{
				return IsTrackingViewState; 
			}
		}

		void IStateManager.LoadViewState(object savedState) 
		{
			object[]    state = null;

			if (savedState == null)
				return; 
			else
				state = (object[])savedState;

			// Slot layout is fixed: 0 is this button's bag, 1 is Style, 2 is HoverStyle. It must
			// match SaveViewState. Loading goes through the properties, which create the bag or
			// style when it is missing. The saved state must be an object array of at least three
			// items.
			if (null != state[0] )
				((IStateManager)this.ViewState).LoadViewState(state[0]); 

			if (null != state[1] )
				((IStateManager)this.Style).LoadViewState(state[1]); 

			if (null != state[2] )
				((IStateManager)this.HoverStyle).LoadViewState(state[2]); 

		}

		object IStateManager.SaveViewState() 
		{
			// Always returns three slots, even when all are null, so LoadViewState can index them
			// without a length check.
			object[] state = new object[3];

			if ( null != viewState )
				state[0] = ((IStateManager)this.viewState).SaveViewState() ;

			if ( null != style )
				state[1] = ((IStateManager)this.Style).SaveViewState() ;

			if ( null != hoverStyle )
				state[2] = ((IStateManager)this.HoverStyle).SaveViewState() ;

			return state;
		}

		void IStateManager.TrackViewState()
		{
			// Set before forwarding so that a bag or style created later also starts tracking.
			IsTrackingViewState = true;
			if (viewState != null)
				((IStateManager)viewState).TrackViewState();

			if ( null != style )
				((IStateManager)this.Style).TrackViewState() ;

			if ( null != hoverStyle )
				((IStateManager)this.HoverStyle).TrackViewState() ;
		}
		#endregion
	}
}
