<%@ Page Language="C#" %>
<%@ Register TagPrefix="dc" Namespace="Infragistics.WebUI.WebSchedule" Assembly="WebDateChooser" %>
<script runat="server">
	void Page_Load(object sender, EventArgs e)
	{
		if (!IsPostBack)
		{
			Chooser.ClientSideEvents.TextChanged = "onTextChanged";
			Chooser.ClientSideEvents.CalendarMonthChanged = "onMonthChanged";
			Chooser.AutoPostBack.CalendarMonthChanged = true;
			Chooser.DropButton.ImageUrl2 = "down.gif";
		}
	}
</script>
<html>
<body>
<form runat="server">
	<dc:WebDateChooser ID="Chooser" runat="server">
		<ClientSideEvents ValueChanged="onValueChanged" CalendarDateClicked="onDateClicked" />
		<AutoPostBack ValueChanged="true" />
		<DropButton ImageUrl1="up.gif"><Style BackColor="Navy" /></DropButton>
	</dc:WebDateChooser>
</form>
<pre>
IsPostBack: <%= IsPostBack %>
ClientSideEvents.ValueChanged: <%= Chooser.ClientSideEvents.ValueChanged %>
ClientSideEvents.TextChanged: <%= Chooser.ClientSideEvents.TextChanged %>
ClientSideEvents.CalendarDateClicked: <%= Chooser.ClientSideEvents.CalendarDateClicked %>
ClientSideEvents.CalendarMonthChanged: <%= Chooser.ClientSideEvents.CalendarMonthChanged %>
AutoPostBack: <%= Chooser.AutoPostBack %>
DropButton.ImageUrl1: <%= Chooser.DropButton.ImageUrl1 %>
DropButton.ImageUrl2: <%= Chooser.DropButton.ImageUrl2 %>
DropButton.Style.BackColor: <%= Chooser.DropButton.Style.BackColor.Name %>
</pre>
</body>
</html>
