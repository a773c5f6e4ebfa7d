namespace Infragistics.WebUI.WebSchedule
{

    #region GridLines
    /// <summary>
    /// An enumeration that specifies the type of gridlines to display.
    /// </summary>
    public enum GridLinesType
    {
        /// <summary>
        /// No grid lines
        /// </summary>
        None = 0,

        /// <summary>
        /// Vertical grid lines
        /// </summary>
        Vertical = 1,

        /// <summary>
        /// Horizontal grid lines
        /// </summary>
        Horizontal = 2,

        /// <summary>
        /// Both the vertical and the horzontal grid lines
        /// </summary>
        Both = 3
    }
    #endregion GridLines

    #region CalendarStylePreset

    /// <summary>
    /// Calendar CalendarStylePreset.
    /// </summary>
    public enum CalendarStylePreset
    {
        /// <summary>
        /// NoChange.
        /// </summary>
        NoChange = 0,
        /// <summary>
        /// Default.
        /// </summary>
        Default = 1,
        /// <summary>
        /// Simple.
        /// </summary>
        Simple = 2,
        /// <summary>
        /// Professional1.
        /// </summary>
        Professional1 = 3,
        /// <summary>
        /// Professional2.
        /// </summary>
        Professional2 = 4,
        /// <summary>
        /// Classic.
        /// </summary>
        Classic = 5,
        /// <summary>
        /// Colorful1.
        /// </summary>
        Colorful1 = 6,
        /// <summary>
        /// Colorful2.
        /// </summary>
        Colorful2 = 7,
        /// <summary>
        /// Blue1.
        /// </summary>
        Blue1 = 8,
        /// <summary>
        /// Blue2.
        /// </summary>
        Blue2 = 9,
        /// <summary>
        /// Blue3.
        /// </summary>
        Blue3 = 10,
        /// <summary>
        /// Rose.
        /// </summary>
        Rose = 11,
        /// <summary>
        /// Silver.
        /// </summary>
        Silver = 12,
        /// <summary>
        /// Metal.
        /// </summary>
        Metal = 13,
        /// <summary>
        /// LightGray1.
        /// </summary>
        LightGray1 = 14,
        /// <summary>
        /// LightGray2.
        /// </summary>
        LightGray2 = 15,
        /// <summary>
        /// LightGray3.
        /// </summary>
        LightGray3 = 16,
        /// <summary>
        /// LightGrayWithBorders.
        /// </summary>
        LightGrayWithBorders = 17,
        /// <summary>
        /// BlueWithBorders.
        /// </summary>
        BlueWithBorders = 18,
        /// <summary>
        /// Black.
        /// </summary>
        Black = 19
    }
    #endregion CalendarStylePreset
}
