using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    [DontObfuscate]
    public class CategoryChartMockDataItem
    {
        /// <summary>
        /// Gets or sets label.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets series 1.
        /// </summary>
        public double Series1 { get; set; }

        /// <summary>
        /// Gets or sets series 2.
        /// </summary>
        public double Series2 { get; set; }

        /// <summary>
        /// Gets or sets series 3.
        /// </summary>
        public double Series3 { get; set; }
    }
}
