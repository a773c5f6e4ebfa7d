/*
 * Checks WebDateChooser together with its calendar and parts. Scripts and postback flags that the
 * chooser shares with its calendar must survive a SaveViewState/LoadViewState round trip.
 * Resetting the drop button style must notify a design-time change service, and ICalendar must set
 * the calendar's date. The example site, served in-process, must keep its settings across a
 * postback.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using Infragistics.WebUI.WebSchedule;
using Xunit;

namespace DateChooser.Tests
{
	public class WebDateChooserTests
	{
		/// <summary>
		/// Exposes the protected view state methods so a chooser can be tracked, saved and loaded
		/// as a page would do it.
		/// </summary>
		private class StatefulChooser : WebDateChooser
		{
			public void Track() { TrackViewState(); }
			public object Save() { return SaveViewState(); }
			public void LoadState(object state) { LoadViewState(state); }
		}

		/// <summary>
		/// Acts as both the site and its IComponentChangeService. DesignMode is true so that a path
		/// like Style.UpdateDesigner, which returns early outside design mode, goes on to call
		/// OnComponentChanged. Changed keeps the member it was told about.
		/// </summary>
		private class DesignSite : ISite, IComponentChangeService
		{
			public MemberDescriptor Changed;
			public IComponent Component { get { return null; } }
			public IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			/// <summary>
			/// Only the change service is offered, and any other service type gets null.
			/// </summary>
			public object GetService(Type serviceType) { return serviceType == typeof(IComponentChangeService) ? this : null; }
			public void OnComponentChanged(object component, MemberDescriptor member, object oldValue, object newValue) { Changed = member; }
			public void OnComponentChanging(object component, MemberDescriptor member) { }
#pragma warning disable 67
			public event ComponentEventHandler ComponentAdded, ComponentAdding, ComponentRemoved, ComponentRemoving;
			public event ComponentChangedEventHandler ComponentChanged;
			public event ComponentChangingEventHandler ComponentChanging;
			public event ComponentRenameEventHandler ComponentRename;
#pragma warning restore 67
		}

		[Fact]
		public void ChooserAndCalendarScriptsSurviveTheChoosersState()
		{
			StatefulChooser chooser = new StatefulChooser();
			// Tracking starts before any setting, so every value set below counts as a change and
			// is saved.
			chooser.Track();
			chooser.ClientSideEvents.CalendarDateClicked = "clicked";
			chooser.ClientSideEvents.OnBlur = "blurred";
			// CalendarDateClicked is expected to write the calendar's own DateClicked script.
			Assert.Equal("clicked", chooser.Calendar.ClientSideEvents.DateClicked);
			// OnBlur and a calendar script alone leave ToString empty, and only ValueChanged turns
			// it to "(Set)".
			Assert.Equal("", chooser.ClientSideEvents.ToString());
			chooser.ClientSideEvents.ValueChanged = "changed";
			Assert.Equal("(Set)", chooser.ClientSideEvents.ToString());

			StatefulChooser loaded = new StatefulChooser();
			loaded.LoadState(chooser.Save());

			Assert.Equal("changed", loaded.ClientSideEvents.ValueChanged);
			Assert.Equal("blurred", loaded.ClientSideEvents.OnBlur);
			// WebDateChooser.SaveViewState keeps no slot for the calendar, so this script has to
			// come back through one of the four slots it does save.
			Assert.Equal("clicked", loaded.ClientSideEvents.CalendarDateClicked);
		}

		[Fact]
		public void CalendarMonthChangedMirrorsAndWritesTheCalendarsFlag()
		{
			StatefulChooser chooser = new StatefulChooser();
			chooser.Track();
			chooser.Calendar.AutoPostBack.VisibleMonthChanged = true;
			// CalendarMonthChanged reads and writes the calendar's VisibleMonthChanged flag.
			Assert.True(chooser.AutoPostBack.CalendarMonthChanged);
			chooser.AutoPostBack.CalendarMonthChanged = false;
			Assert.False(chooser.Calendar.AutoPostBack.VisibleMonthChanged);
			chooser.AutoPostBack.CalendarMonthChanged = true;
			chooser.AutoPostBack.ValueChanged = true;

			StatefulChooser loaded = new StatefulChooser();
			loaded.LoadState(chooser.Save());

			// CalendarAutoPostBack keeps its flag in a plain field with no view state, yet the
			// flag comes back, so it has to travel in the chooser's AutoPostBack state. ToString
			// lists the set flags separated by spaces.
			Assert.Equal("ValueChanged CalendarMonthChanged", loaded.AutoPostBack.ToString());
		}

		[Fact]
		public void ResettingTheDropButtonStyleTellsTheDesigner()
		{
			DesignSite site = new DesignSite();
			WebDateChooser chooser = new WebDateChooser();
			chooser.Site = site;
			chooser.DropButton.Style.BackColor = Color.Red;

			chooser.DropButton.ResetStyle();

			// The notice must name the chooser's DropButton property, not a property of the style.
			Assert.Equal("DropButton", site.Changed.Name);
		}

		[Fact]
		public void CalendarProvidersSetTheSelectedDate()
		{
			// WebCalendar keeps the date in ViewState, where a missing or non-DateTime value reads
			// as DateTime.MinValue.
			ICalendar calendar = new WebCalendar();

			calendar.SelectedDate = new DateTime(2026, 12, 13);

			Assert.Equal(new DateTime(2026, 12, 13), calendar.SelectedDate);
		}

		[Fact]
		public void ExamplePageKeepsItsSettingsOverAPostback()
		{
			// Walks four folders up from the build output to the example site, the folder
			// Program.Run expects as siteDir.
			string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../example"));

			// Index 1 is the postback page, which Run gets by posting back the view state of the
			// first page.
			string postBack = Example.Program.Run(site)[1];

			// Each expected line names a setting and the value the page must still hold after its
			// view state is posted back.
			Assert.Contains("IsPostBack: True", postBack);
			Assert.Contains("ClientSideEvents.ValueChanged: onValueChanged", postBack);
			Assert.Contains("ClientSideEvents.TextChanged: onTextChanged", postBack);
			Assert.Contains("ClientSideEvents.CalendarMonthChanged: onMonthChanged", postBack);
			Assert.Contains("AutoPostBack: ValueChanged CalendarMonthChanged", postBack);
			Assert.Contains("DropButton.ImageUrl2: down.gif", postBack);
			Assert.Contains("DropButton.Style.BackColor: Navy", postBack);
		}
	}
}
