using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Infragistics.WebUI.WebSchedule 
{
	#region ValueChangedHandler
	/// <summary>
	/// The ValueChanged delegate for the ValueChanged event.
	/// </summary>
	public delegate void ValueChangedHandler( object sender, ValueChangedEventArgs e );
	#endregion //ValueChangedHandler

	#region VisibleMonthChangedHandler
	/// <summary>
	/// The VisibleMonthChanged delegate for the VisibleMonthChanged event.
	/// </summary>
	public delegate void VisibleMonthChangedHandler( object sender, VisibleMonthChangedEventArgs e );
	#endregion //VisibleMonthChangedHandler
}
