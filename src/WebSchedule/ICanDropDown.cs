namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Base interface for pop out UI elements.
	/// </summary>
	public interface ICanDropDown
	{
		/// <summary>
		/// Gets or sets a value indicating whether the pop-out element is visible.
		/// </summary>
		bool DropDownVisible { get; set; }
}
}
