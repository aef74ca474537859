/*
 * Describes one column of a data legend row to a styling handler. The chart supplies the index,
 * series, original value, member path and label, abbreviation mode and group name through internal
 * setters; the handler reads them and may replace the label, units and value text or their brushes
 * through public setters. There is no explicit constructor, so every member starts at its language
 * default until assigned: indexes and ValueOriginal 0, strings and brushes null, and
 * ValueAbbreviation the enum's zero value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event arguments used for the XamDataChart.DataLegendStyling event for columns of the XamDataLegend.
    /// </summary>
    /// <remarks>
    /// This class provides information about a "column" within the XamDataLegend, which
    /// is contained within a "row" as a grouping mechanism across all the series contained to organize similar
    /// data in a way that is readily comparable.
    /// </remarks>
    [XamWidget]
    [DartWidget]
    [SwiftWidget]
    [JAVAWidget]
    [UwpWidget]
    [WFWidget]
    public class DataLegendStylingColumnEventArgs
    {
        /// <summary>
        /// Gets the zero-based index the column of the XamDataLegend.
        /// </summary>
        public int ColumnIndex
        {
            // Defaults to 0, which is a valid index, unlike the row arguments whose SeriesIndex
            // starts at -1, so an unassigned column cannot be told apart from the first one by
            // this value.
            get;
            internal set;
        }

        /// <summary>
        /// Gets the zero-based index of the series associated with the column of the XamDataLegend.
        /// </summary>
        public int SeriesIndex
        {
            // Also defaults to 0 with no sentinel, and only this assembly can set it.
            get;
            internal set;
        }

        /// <summary>
        /// Gets the title of the series associated with the column of the XamDataLegend.
        /// </summary>
        public string SeriesTitle
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the original (non-abbrievated) value associated with the column of the XamDataLegend.
        /// </summary>
        public double ValueOriginal
        {
            // Holds the value before abbreviation, so a handler can format its own ValueText from
            // it instead of from the abbreviated text.
            get;
            internal set;
        }

        /// <summary>
        /// Gets the member path associated with the column of the XamDataLegend.
        /// </summary>
        public string ValueMemberPath
        {
            // Read-only to handlers, this lets a handler tell which member a column shows when
            // several columns share a series.
            get;
            internal set;
        }

        /// <summary>
        /// Gets the label associated with the member path for the column of the XamDataLegend.
        /// </summary>
        public string ValueMemberLabel
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the mode of abbreviation applied to the <see cref="ValueOriginal"/>,
        /// which produced the value currently displayed for the column of the XamDataLegend.
        /// </summary>
        public DataAbbreviationMode ValueAbbreviation
        {
            // With an internal setter, a handler cannot change the abbreviation itself, only the
            // ValueText and UnitsText it produced.
            get;
            internal set;
        }

        /// <summary>
        /// The text value to be displayed for the label of the column of the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// The default value is the <see cref="ValueMemberLabel"/>.
        /// Setting the value to null will disable the display of the value
        /// within the column.  String.Empty also disables the display of the
        /// label.
        /// </remarks>
        public string LabelText
        {
            get;
            // LabelText, UnitsText and ValueText all have public setters and start null, as no
            // constructor assigns them.
            set;
        }

        /// <summary>
        /// The text value to be displayed for the units of the column of the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// The default value is a unit of measurement appropriate to the
        /// current abbreviation applied to the value within the column.
        /// For example, depend on whether the original value was first abbreviated,
        /// the units would represent nothing (for original values), thousandths,
        /// millions, billions or trillions.
        /// Depending on the <see cref="XamDataLegend.FormatNumber"/> setting of the
        /// XamDataLegend, the values would be represented as "", "K", "M", "B"
        /// or "T".
        /// Setting the value to null will disable the display of the units.
        /// String.Empty also disables the display of the units.
        /// </remarks>
        public string UnitsText
        {
            get;
            // For example, for a value abbreviated to thousands, a handler could set this to a
            // custom suffix, or to null to hide it.
            set;
        }

        /// <summary>
        /// The text value to be displayed for the value of the column of the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// The default value is the <see cref="ValueOriginal"/> after being
        /// abbreviated by the <see cref="ValueAbbreviation"/>.
        /// Setting the value to null will disable the display of the value
        /// within the column.  String.Empty also disables the display of the
        /// value.
        /// </remarks>
        public string ValueText
        {
            get;
            // A handler replacing this should keep it consistent with UnitsText, since the units
            // describe the abbreviation applied to the value.
            set;
        }

        /// <summary>
        /// A Brush object to use for the label text value displayed for the column in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default value of the property is null, indicating that the theme
        /// value will be used for the foreground of the label text.
        /// </para>
        /// </remarks>
        public Brush LabelTextColor
        {
            get;
            // The three text brushes are independent, so colouring the value leaves the label and
            // units at their theme colours.
            set;
        }

        /// <summary>
        /// A Brush object to use for the units text value displayed for the column in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default value of the property is null, indicating that the theme
        /// value will be used for the foreground of the units text.
        /// </para>
        /// </remarks>
        public Brush UnitsTextColor
        {
            get;
            set;
        }

        /// <summary>
        /// A Brush object to use for the text value displayed for the column in the XamDataLegend.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default value of the property is null, indicating that the theme
        /// value will be used for the foreground of the value text.
        /// </para>
        /// </remarks>
        public Brush ValueTextColor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the group name of the grouping associated with the column of the XamDataLegend.
        /// </summary>
        public string GroupName
        {
            get;
            // Lets a handler style columns by group; only this assembly sets it.
            internal set;
        }
    }
}
