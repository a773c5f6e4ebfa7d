namespace Infragistics.WebUI.WebSchedule
{ 
    #region VisibleDays

    /// <summary>
    /// An enumeration that specifies the type of days to display.
    /// </summary>
    public enum VisibleDays
    {
        /// <summary>
        /// All Days
        /// </summary>
        AllDays = 0,

        /// <summary>
        /// Week Days
        /// </summary>
        WeekDays = 1,

        /// <summary>
        /// None 
        /// </summary>
        None = 2
    }
    #endregion VisibleDays

    #region CalendarPresetNextPrevFormat

    /// <summary>
    /// An enumeration that specifies the display format of the calendar next and previous buttons.
    /// </summary>
    public enum CalendarPresetNextPrevFormat
    {
        /// <summary>
        /// No change.
        /// </summary>
        NoChange = -1,
        /// <summary>
        /// CustomText.
        /// </summary>
        CustomText = 0,
        /// <summary>
        /// ShortMonth.
        /// </summary>
        ShortMonth = 1,
        /// <summary>
        /// FullMonth.
        /// </summary>
        FullMonth = 2,
        /// <summary>
        /// SmallTriangle.
        /// </summary>
        SmallTriangle = 3,
        /// <summary>
        /// Triangle.
        /// </summary>
        Triangle = 4
    }
    #endregion CalendarPresetNextPrevFormat
}
