/*
 * Describes one row of the data legend to a styling handler. The chart fills in the group and
 * first-series details through internal setters, and the handler may change the badge shape, badge
 * and row visibility, title text and title colour through public setters. The constructor switches
 * both visibility flags on and sets the badge to the line icon; every member it does not set
 * begins at its language default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event arguments used for the XamDataChart.DataLegendStyling event for rows of the XamDataLegend.
    /// </summary>
    /// <remarks>
    /// This class provides information about a "row" within the XamDataLegend, which
    /// is a grouping mechanism across all the series contained to organize similar
    /// data in a way that is readily comparable.
    /// </remarks>
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [JAVAWidget]
    [UwpWidget]
    [WFWidget]
    public class DataLegendStylingRowEventArgs
    {
        /// <summary>
        /// Constructor for new DataLegendStylingRowEventArgs objects
        /// </summary>
        public DataLegendStylingRowEventArgs()
        {
            IsBadgeVisible = true;
            IsRowVisible = true;
            // -1 lies outside the zero-based index range, so it stays distinct from any real
            // series until it is assigned.
            SeriesIndex = -1;
            BadgeShape = LegendItemBadgeShape.LineSeriesIcon;
        }

        /// <summary>
        /// The shape of the badge to be used for the row in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default value is <see cref="LegendItemBadgeShape.LineSeriesIcon">LegendItemBadgeShape.LineSeriesIcon</see>.
        /// The value is ignored if the <see cref="IsBadgeVisible"/> property is false.
        /// </para>
        /// </remarks>
        public LegendItemBadgeShape BadgeShape
        {
            get;
            // Both getter and setter are public, so a handler can pick any LegendItemBadgeShape
            // value for the row.
            set;
        }

        /// <summary>
        /// Indicates if the badge should be visible or not for the row in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// The default value is true.
        /// </remarks>
        public bool IsBadgeVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if the row of the XamDataLegend should be visible or not.
        /// </summary>
        /// <remarks>
        /// The default value is true.
        /// </remarks>
        public bool IsRowVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the zero-based index of the first series contained within the current group.
        /// </summary>
        public int SeriesIndex
        {
            get;
            // The internal setter keeps this read-only to handlers; only code in this assembly
            // records which series leads the group.
            internal set;
        }

        /// <summary>
        /// Gets the title of the first series contained within the current group.
        /// </summary>
        public string SeriesTitle
        {
            get;
            // Starts null, since the constructor leaves it unset.
            internal set;
        }

        /// <summary>
        /// A text value to be displayed for the row in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default value is the <see cref="SeriesTitle"/> associated with the first series
        /// contained within the grouping.  A value of String.Empty or null indicates no
        /// text should be displayed for the row.
        /// </para>
        /// </remarks>
        public string TitleText
        {
            get;
            // Unlike the read-only members, this can be written by the handler, and the
            // constructor leaves it null.
            set;
        }

        /// <summary>
        /// Gets the group name of the grouping associated with the row of the XamDataLegend.
        /// </summary>
        public string GroupName
        {
            // Starts null until code inside the assembly assigns it; handlers cannot change it.
            get;
            internal set;
        }

        /// <summary>
        /// A Brush object to use for the text value displayed for the row in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default value of the property is null, indicating that the theme
        /// value will be used for the foreground of the title text.
        /// </para>
        /// </remarks>
        public Brush TitleTextColor
        {
            // Not set by the constructor, so it stays null unless a handler assigns a brush.
            get;
            set;
        }
    }
}
