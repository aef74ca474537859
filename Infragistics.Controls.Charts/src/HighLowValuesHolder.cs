/*
 * Stores matching lists of high and low values and reports how many complete high and low pairs
 * they hold.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Holds collections of high and low values
	/// </summary>
    internal class HighLowValuesHolder : ValuesHolder
	{
		#region P/I

        /// <summary>
        /// Gets or sets a collection of high values
        /// </summary>
        public IList<double> HighValues { get; set; }

        /// <summary>
        /// Gets or sets a collection of low values
        /// </summary>
        public IList<double> LowValues { get; set; }

        /// <summary>
        /// Counting only the shorter list keeps every index below Count valid in both lists, so 5
        /// highs and 3 lows give 3, and a missing list gives 0.
        /// </summary>
        public override int Count
        {
            get
            {
                if (HighValues == null || LowValues == null)
                {
                    return 0;
                }

                return Math.Min(HighValues.Count, LowValues.Count);
            }
        }

		#endregion
	}
}
