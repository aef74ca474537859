using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A collection of supporting calculations for calculations represented by indicators that have overlay calculations.
	/// </summary>
	/// <remarks>
	/// This class provides familiar indicators for overlay calculations that have some basic assumptions about names of calculations. For example <see cref="P:T:Infragistics.Controls.Charts.FinancialCalculationSupportingCalculations.EMA" /> overlay calculation will consume data supplied from calculation identified by <see cref="P:T:Infragistics.Controls.Charts.FinancialCalculationDataSource.TypicalColumn" /> property by name.
	///</remarks>
	[WidgetIgnore]
	public class FinancialCalculationSupportingCalculations
	{
		/// <summary>
		/// Gets or sets supporting calculation for the Exponential Moving Average indicator.
		/// </summary>
		public ColumnSupportingCalculation EMA { get; set; }

		/// <summary>
		/// Gets or sets supporting calculation for the Simple Moving Average indicator.
		/// </summary>
		public ColumnSupportingCalculation SMA { get; set; }

		/// <summary>
		/// Gets or sets supporting calculation for the Standard Deviation indicator.
		/// </summary>
		public ColumnSupportingCalculation STDEV { get; set; }

		/// <summary>
		/// Gets or sets supporting calculation for the Moving Sum indicator.
		/// </summary>
		public ColumnSupportingCalculation MovingSum { get; set; }

		/// <summary>
		/// Gets or sets short volume oscillator average.
		/// </summary>
		/// <remarks>
		/// Holds a delegate to a supporting calculation that provides short volume oscillator average.
		/// </remarks>
		public DataSourceSupportingCalculation ShortVolumeOscillatorAverage { get; set; }

		/// <summary>
		/// Gets or sets long volume oscillator average.
		/// </summary>
		/// <remarks>
		/// Holds a delegate to a supporting calculation that provides long volume oscillator average.
		/// </remarks>
		public DataSourceSupportingCalculation LongVolumeOscillatorAverage { get; set; }

		/// <summary>
		/// Gets or sets short price oscillator average.
		/// </summary>
		/// <remarks>
		/// Holds a delegate to a supporting calculation that provides short price oscillator average.
		/// </remarks>
		public DataSourceSupportingCalculation ShortPriceOscillatorAverage { get; set; }

		/// <summary>
		/// Gets or sets long price oscillator average.
		/// </summary>
		/// <remarks>
		/// Holds a delegate to a supporting calculation that provides long price oscillator average.
		/// </remarks>
		public DataSourceSupportingCalculation LongPriceOscillatorAverage { get; set; }

		/// <summary>
		/// Creates a sequence of doubles representing appropriate range of data.
		/// </summary>
		[WidgetNativeMember]
		public Func<Func<int, double>, int, int, IEnumerable<double>> ToEnumerableRange { get; set; }

		/// <summary>
		/// Creates a sequence of doubles representing appropriate range of data.
		/// </summary>
		/// <remarks>
		/// The returned sequence is prepared by calling the supplied function to get index-specific value. The index ranges from 0 to Count - 1.
		/// </remarks>
		[WidgetNativeMember]
		public Func<Func<int, double>, int, IEnumerable<double>> ToEnumerable { get; set; }

		/// <summary>
		/// A helper function that returns a value safe for calculation.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The function is created to ensure that certain values of doubles are not produced by the calculator as a result of rounding issues or peculiarity of a calculation input parameters. For example in a calculation, a double is raised to a certain power of 200, but this power is not a property of the double itself, thus the value goes to infinity.
		/// </para>
		/// <para>
		/// MakeSafe is intended to be used by consumers of this class for the purposes of self-consistency i.e. when new functions are created as supporting calculations for this class.
		/// </para>
		/// </remarks>
		[WidgetNativeMember]
		public Func<double, double> MakeSafe { get; set; }
	}
}
