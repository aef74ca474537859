/*
 * Shortens numbers of a thousand or more to one decimal place with a K, M, B, T or Q suffix. An
 * optional label callback may format the shortened figure before the suffix is added. Smaller
 * numbers go to the callback unchanged or become minimal-decimal text.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSImportModule("igniteui-core/type", "NotSupportedException")]
    internal class NumberAbbreviatorFactory
    {
        /// <summary>
        /// The SRProvider argument is not used, and every call returns a new NumberAbbreviator.
        /// </summary>
        internal static INumberAbbreviator GetAbbreviator(SRProvider sr)
        {
            return new NumberAbbreviator();
        }
    }

	/// <summary>
	/// Abbreviates a number to Thousands, Millions, Billions, Trillions, quadrillions scale
	/// </summary>
    internal class NumberAbbreviator : INumberAbbreviator
	{
		#region Methods

		#region Public

		/// <summary>
		/// Abbreviates a number
		/// </summary>
		/// <param name="num">The num.</param>
		/// <param name="getLabelForItem">The get label for item.</param>
		/// <returns></returns>
        public string Abbreviate(double num, GetLabelForItemHandler getLabelForItem)
		{
			double absN = Math.Abs(num);

			// The two arrays are parallel and ordered from the largest divisor down, so the first
			// match picks the biggest scale: -2500 gives -2.5K.
			char[] prefixes = new char[] { 'Q', 'T', 'B', 'M', 'K' };
			double[] divs = new double[] { 1000000000000000, 1000000000000, 1000000000, 1000000, 1000 };

			int index = 0;
			while ((index < prefixes.Length))
			{
				if (absN >= divs[index])
				{
					if (getLabelForItem != null)
					{
						// Rounding happens after the scale is chosen, so 999,999 yields 1000
						// before the K is appended.
						object result = getLabelForItem(Math.Round(num / divs[index], 1), true);

						if (result != null)
						{
							return result.ToString() + prefixes[index].ToString();
						}
					}
					return Math.Round(num / divs[index], 1).ToString() + prefixes[index].ToString();
				}
				++index;
			}

			// In both branches, a null callback result falls through to the default formatting.
			if (getLabelForItem != null)
			{
				object result = getLabelForItem(num, false);

				if (result != null)
				{
					return result.ToString();
				}
			}

			return Infragistics.MathUtil.NumberToMinDecimalsString(num);
		}

		#endregion //Public

		#endregion //Methods
	}
}
