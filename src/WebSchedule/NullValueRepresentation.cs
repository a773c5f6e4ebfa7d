using System;

namespace Infragistics.WebUI.WebSchedule 
{
	#region NullValueRepresentation
	/// <summary>
	/// An enumeration that specifies a way of representing null value as a <see cref="System.DateTime"/>.
	/// </summary>
	public enum NullValueRepresentation
	{
		/// <summary>
		/// Represents a non set null value. This setting will prevent the control from accepting and displaying null values.
		/// </summary>
		NotSet = 0,

		/// <summary>
		/// Represents a DBNull.Value. 
		/// </summary>
		/// <remarks>
		/// The control will render an InvalidDateEntered error if the user attempts to enter an empty intput. 
		/// </remarks>
		DBNull = 1,

		/// <summary>
		/// Represents a null. 
		/// </summary>
		/// <remarks>
		/// The control will render an InvalidDateEntered error if the user attempts to enter an empty intput. 
		/// </remarks>
		Null = 2,

		/// <summary>
		/// Represents a DateTime.MinValue. 
		/// </summary>
		/// <remarks>
		/// If this option is used, then empty input will cause the underlying <see cref="System.DateTime"/> object to be set to DateTime.MinValue.
		/// </remarks>
		DateTime_MinValue = 3
	}
	#endregion NullValueRepresentation
}
