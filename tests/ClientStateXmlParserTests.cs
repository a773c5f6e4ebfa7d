/*
 * Checks that ClientStateXmlParser.ProcessXmlData writes XML client state onto objects: attributes
 * and child elements onto a chooser's properties and parts, and Index/Value items into an array.
 */
using System.Drawing;
using System.Xml;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebSchedule.Util;
using Xunit;

namespace DateChooser.Tests
{
	public class ClientStateXmlParserTests
	{
		/// <summary>
		/// Hands ProcessXmlData the root element rather than the document.
		/// </summary>
		private static XmlNode Parse(string xml)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(xml);
			return document.DocumentElement;
		}

		[Fact]
		public void AttributesLandOnTheChooserAndChildElementsOnItsParts()
		{
			WebDateChooser chooser = new WebDateChooser();

			// The asserts expect the escaped values decoded, "%23102030" as color 0x10, 0x20, 0x30
			// and "f%28%29" as "f()", and the lower-case element and attribute names matched to
			// AutoPostBack.ValueChanged.
			ClientStateXmlParser.ProcessXmlData(chooser, Parse(
				"<c BorderColor=\"%23102030\"><ClientSideEvents ValueChanged=\"f%28%29\" /><autopostback valuechanged=\"true\" /></c>"),
				chooser, true);

			Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), chooser.BorderColor.ToArgb());
			Assert.Equal("f()", chooser.ClientSideEvents.ValueChanged);
			Assert.True(chooser.AutoPostBack.ValueChanged);
		}

		[Fact]
		public void IndexValueItemsFillAnArray()
		{
			int[] numbers = new int[3];

			// Items with Index 1 and 2 fill those slots, and slot 0, which no item names, keeps
			// its default 0.
			ClientStateXmlParser.ProcessXmlData(null, Parse("<n><i Index=\"1\" Value=\"42\" /><i Index=\"2\" Value=\"7\" /></n>"), numbers);

			Assert.Equal(new int[] { 0, 42, 7 }, numbers);
		}
	}
}
