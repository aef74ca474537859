using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts 
{
	/// <summary>
	/// Provides a source of financial data.
	/// </summary>
	[WidgetIgnore]
	public class FinancialCalculationDataSource
	{
		/// <summary>
		/// Gets or sets an <see cref="IList" />-based column that provides the open values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
		[DontObfuscate]
		public IList<double> OpenColumn { get; set; }

		/// <summary>
		/// Gets or sets an <see cref="IList" />-based column that provides the close values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
        [DontObfuscate]
		public IList<double> CloseColumn { get; set; }

		/// <summary>
		/// Gets or sets an <see cref="IList" />-based column that provides the high values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
        [DontObfuscate]
		public IList<double> HighColumn { get; set; }

		/// <summary>
		/// Gets or sets an <see cref="IList" />-based column that provides the low values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
        [DontObfuscate]
		public IList<double> LowColumn { get; set; }

		/// <summary>
		/// Gets or sets an <see cref="IList" />-based column that provides the volume values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
        [DontObfuscate]
		public IList<double> VolumeColumn { get; set; }

		/// <summary>
		/// Gets or sets an <see cref="IList" />-based column that provides the indicator values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
        [DontObfuscate]
		public IList<double> IndicatorColumn { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="CalculatedColumn" />-based column that provides the typical values for a data calculation i.e. (Low + High + Close) / 3.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
		[DontObfuscate]
		public CalculatedColumn TypicalColumn { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="CalculatedColumn" />-based column that provides the true range values for the data.
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
		[DontObfuscate]
		public CalculatedColumn TrueRange { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="CalculatedColumn" />-based column that provides the true low values for the data i.e. Close today - Low today).
		/// </summary>
		/// <remarks>
		/// The property is marked as [DontObfuscate] to catch cases when developer implements the IList interface to hardcode the data.
		/// </remarks>
		[DontObfuscate]
		public CalculatedColumn TrueLow { get; set; }

		/// <summary>
		/// Gets or sets a period for the calculation.
		/// </summary>
		[DontObfuscate]
		public int Period { get; set; }

        /// <summary>
        /// Gets or sets a short period for the calculations.
        /// </summary>
        /// <remarks>
        /// Generally speaking, short and long are being used in supporting calcualtions as helper properties and serve a purpose of communicating outside parameters for calculations.
        /// </remarks>
		[DontObfuscate]
		public int ShortPeriod { get; set; }

        /// <summary>
        /// Gets or sets a long period for the calculations.
        /// </summary>
        /// <remarks>
        /// Generally speaking, short and long are being used in supporting calcualtions as helper properties and serve a purpose of communicating outside parameters for calculations.
        /// </remarks>
		[DontObfuscate]
		public int LongPeriod { get; set; }

		/// <summary>
		/// Gets or sets the number of data elements in the data.
		/// </summary>
		[DontObfuscate]
		public int Count { get; set; }

		/// <summary>
		/// Gets or sets index of the first element to be used in the calculation.
		/// </summary>
		[DontObfuscate]
		public int CalculateFrom { get; set; }

		/// <summary>
		/// Gets or sets the count of elements to be used from the data source.
		/// </summary>
		[DontObfuscate]
		public int CalculateCount { get; set; }

		/// <summary>
		/// Gets or sets a multiplier to be used in calculations.
		/// </summary>
		/// <remarks>
		/// Multiplier is used by certain calculations and ignored by others.
		/// </remarks>
		[DontObfuscate]
		public double Multiplier { get; set; }

		/// <summary>
		/// Gets or sets minimum value to be used in a calculation.
		/// </summary>
		/// <remarks>
		/// MinimumValue is used by certain calculations and ignored by others.
		/// </remarks>
		[DontObfuscate]
		public double MinimumValue { get; set; }

		/// <summary>
		/// Gets or sets maximum value to be used in a calculation.
		/// </summary>
		/// <remarks>
		/// MaximumValue is used by certain calculations and ignored by others.
		/// </remarks>
		[DontObfuscate]
		public double MaximumValue { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether calculation has a custom range.
		/// </summary>
		/// <remarks>
		/// If true, the calculation is expected to use <see cref="P:Infragistics.Controls.Charts.FinancialCalculationDataSource.MinimumValue" /> and <see cref="P:Infragistics.Controls.Charts.FinancialCalculationDataSource.MaximumValue" /> properties, otherwise they are expecte to be ignored.
		/// </remarks>
		[DontObfuscate]
		public bool SpecifiesRange{ get; set; }
	}
}
