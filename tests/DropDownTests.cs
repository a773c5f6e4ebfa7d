/*
 * Checks the WebDropDown parts: which client event scripts and DropButton images and styles come
 * back through SaveViewState and LoadViewState, what ToString reports, what Reset clears, and that
 * the designer reads DropButton's texts from the resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using Infragistics.WebUI.WebDropDown;
using Xunit;

namespace DateChooser.Tests
{
	public class DropDownTests
	{
		[Fact]
		public void ClientSideEventsKeepScriptsSetAfterTracking()
		{
			ClientSideEvents events = new ClientSideEvents();
			events.ValueChanged = "fromMarkup";
			// The asserts expect only values set after TrackViewState to be saved, so
			// ValueChanged, set before it, loads back as "" while AfterCloseUp loads back.
			events.TrackViewState();
			events.AfterCloseUp = "closed";

			ClientSideEvents loaded = new ClientSideEvents();
			loaded.LoadViewState(events.SaveViewState());

			Assert.Equal("closed", loaded.AfterCloseUp);
			Assert.Equal("", loaded.ValueChanged);
			loaded.Reset();
			Assert.Equal("", loaded.AfterCloseUp);
		}

		[Fact]
		public void DropButtonKeepsImagesAndStylesAndReportsData()
		{
			DropButton button = new DropButton();
			Assert.NotNull(button.HoverStyle);
			((IStateManager)button).TrackViewState();
			// An untouched button reports "" and its AlternateText defaults to "[Default]".
			Assert.Equal("", button.ToString());
			Assert.Equal("[Default]", button.AlternateText);
			button.ImageUrl1 = "up.gif";
			button.Style.BackColor = Color.Navy;
			button.HoverStyle.ForeColor = Color.Red;

			DropButton loaded = new DropButton();
			((IStateManager)loaded).LoadViewState(((IStateManager)button).SaveViewState());

			Assert.Equal("up.gif", loaded.ImageUrl1);
			Assert.Equal(Color.Navy, loaded.Style.BackColor);
			Assert.Equal(Color.Red, loaded.HoverStyle.ForeColor);
			// ToString is "(Set)" while any setting is present and "" after Reset. A single hover
			// style value is enough to make it "(Set)" again.
			Assert.Equal("(Set)", loaded.ToString());
			loaded.Reset();
			Assert.Equal("", loaded.ToString());
			loaded.HoverStyle.BorderWidth = 1;
			Assert.Equal("(Set)", loaded.ToString());
		}

		[Fact]
		public void DesignerTextsComeFromTheResources()
		{
			PropertyDescriptor imageUrl = TypeDescriptor.GetProperties(typeof(DropButton))["ImageUrl1"];

			// The descriptor is expected to give the resolved texts, not resource keys.
			Assert.Equal("Image file used to display the drop button when the mouse is not above the button.", imageUrl.Description);
			Assert.Equal("Images", imageUrl.Category);
		}
	}
}
