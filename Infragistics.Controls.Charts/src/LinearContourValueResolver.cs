using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a strategy to compute the value axis format to a basic linear deterministic range.
    /// </summary>
    public class LinearContourValueResolver : ContourValueResolver
    {
        #region Constructor

        /// <summary>
        /// Constructs an instance of <see cref='LinearContourValueResolver'/>.
        /// </summary> 
        public LinearContourValueResolver()
        {
        }

        #endregion

        #region ValueCount
        /// <summary>
        /// Identifies the <see cref='ValueCountProperty'/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueCountProperty =
            DependencyProperty.Register(ValueCountPropertyName, typeof(int), typeof(LinearContourValueResolver),
                new PropertyMetadata(10, (sender, e) =>
                {
                    ((LinearContourValueResolver)sender).PropertyUpdated(ValueCountPropertyName, e.OldValue, e.NewValue);
                }));

        private const string ValueCountPropertyName = "ValueCount";

        /// <summary>
        /// Gets or sets the number of values to return
        /// </summary>
		[DontObfuscate]
        public int ValueCount
        {
            get
            {
                return (int)GetValue(ValueCountProperty);
            }
            set
            {
                SetValue(ValueCountProperty, value);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Compute the desired format and deterministic range.
        /// </summary>
        /// <param name="valueColumn">The value column of the series provides the minimum and maximum.</param>
        /// <returns>Gets the format to use which may not be the minimum and maximum when a minimum or maximum non auto is set.</returns>
        public override IEnumerable<double> GetContourValues(IFastItemColumn<double> valueColumn)
        {
            for (int i = 0; i < ValueCount; i++)
            {
                yield return valueColumn.Minimum + (valueColumn.Maximum - valueColumn.Minimum) * (i + 1) / (ValueCount + 1);
            }
        }
        #endregion
    }
}
