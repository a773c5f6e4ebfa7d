using System.Web;
using System.Web.UI;
using Infragistics.WebUI.WebSchedule;

namespace Infragistics.WebUI.WebDropDown
{
    /// <summary>
    /// Enumerates dropdown panel alignment options.
    /// </summary>
    public enum DropDownAlignment
    {
        /// <summary>
        /// Left.
        /// </summary>
        Left = 0,
        /// <summary>
        /// Center.
        /// </summary>
        Center = 1,
        /// <summary>
        /// Right.
        /// </summary>
        Right = 2
    }

    /// <summary>
    /// Enumerates editable drop down panel layout options.
    /// </summary>
    public enum PanelLayout
    {
        /// <summary>
        /// Auto.
        /// </summary>
        Auto = 0,
        /// <summary>
        /// Fixed.
        /// </summary>
        Fixed = 1
    }

    /// <summary>
    /// Enumerates ClientSideEvents style options.
    /// </summary>
    internal enum StyleType
    {
        /// <summary>
        /// Default.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Hover.
        /// </summary>
        Hover = 1
    }

    /// <summary>
    /// Enumerates ExpandEffects filter options.
    /// </summary>
    public enum ExpandEffectType
    {
        /// <summary>
        /// NotSet.
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// Fade.
        /// </summary>
        Fade = 1,
        /// <summary>
        /// Iris.
        /// </summary>
        Iris = 2,		
        /// <summary>
        /// Slide.
        /// </summary>
        Slide = 3,
        /// <summary>
        /// RandomDissolve.
        /// </summary>
        RandomDissolve = 4,
        /// <summary>
        /// GradientWipe.
        /// </summary>
        GradientWipe = 5,
        /// <summary>
        /// Pixelate.
        /// </summary>
        Pixelate = 6
    }
}
