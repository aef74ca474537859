using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a point of interest on a series.
    /// </summary>
    public class SeriesPointOfInterest
    {
        /// <summary>
        /// Gets or sets the X-value of this point.
        /// </summary>
        public Object XValue { get; set; }

        /// <summary>
        /// Gets or sets the Y-value of this point.
        /// </summary>
        public Object YValue { get; set; }

        /// <summary>
        /// Gets or sets the DataContext of the item.
        /// </summary>
        public DataContext DataContext { get; set; }

        /// <summary>
        /// Gets or sets the string representation the X and Y values.
        /// </summary>
        public string Label { get; set; }
    }
}
