using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for a supporting calculation.
	/// </summary>
	/// <typeparam name="TCalculationStrategy">Type of a function that knows how to calculate the values produced by the supporting calculation object.</typeparam>
	public class SupportingCalculation<TCalculationStrategy>
	{
		TCalculationStrategy _strategy;
		List<string> _basedOn;

		/// <summary>
		/// Creates a new instance of <see cref="SupportingCalculation&lt;TCalculationStrategy&gt;" /> class.
		/// </summary>
		/// <param name="strategy">A delegate to be used for calculation functionality.</param>
		public SupportingCalculation(TCalculationStrategy strategy)
		{
			_strategy = strategy;
			_basedOn = new List<string>();
		}

		/// <summary>
		/// Creates a new instance of <see cref="SupportingCalculation&lt;TCalculationStrategy&gt;" /> class.
		/// </summary>
		/// <param name="strategy">A delegate to be used for calculation functionality.</param>
		/// <param name="basedOn">Calculations that are expected to be complete before executing this one.</param>
		public SupportingCalculation(TCalculationStrategy strategy, IList<string> basedOn)
		{
			_strategy = strategy;
			_basedOn = new List<string>(basedOn);
		}

		/// <summary>
		/// Gets a delegate used to produce calculation results based on the available calculation inputs.
		/// </summary>
		public TCalculationStrategy Strategy
		{
			get { return _strategy; }
		}

		/// <summary>
		/// Gets a collection of calculations for which values must be calculated before attempting calculation by this object.
		/// </summary>
		public IList<string> BasedOn
		{
			get { return _basedOn.AsReadOnly(); }
		}
	}

	/// <summary>
	/// A type encapsulating a function that produces a supporting calculation.
	/// </summary>
	[WidgetIgnore]
	public class ColumnSupportingCalculation : SupportingCalculation<SupportingCalculationStrategy>
	{
		/// <summary>
		/// Creates a new instance of <see cref="ColumnSupportingCalculation" /> class.
		/// </summary>
		/// <param name="strategy">A delegate to be used for calculation functionality.</param>
		public ColumnSupportingCalculation(SupportingCalculationStrategy strategy)
			: base(strategy) { }
		/// <summary>
		/// Creates a new instance of <see cref="ColumnSupportingCalculation" /> class.
		/// </summary>
		/// <param name="strategy">A delegate to be used for calculation functionality.</param>
		/// <param name="basedOn">Calculations that are expected to be complete before executing this one.</param>
		public ColumnSupportingCalculation(SupportingCalculationStrategy strategy, IList<string> basedOn)
			: base(strategy, basedOn) { }
	}

	/// <summary>
	/// A type encapsulating a function that produces a supporting calculation based on external data source.
	/// </summary>
	[WidgetIgnore]
	public class DataSourceSupportingCalculation : SupportingCalculation<ProvideColumnValuesStrategy>
	{
		/// <summary>
		/// Creates a new instance of <see cref="DataSourceSupportingCalculation" /> class.
		/// </summary>
		/// <param name="strategy">A delegate to be used for calculation functionality.</param>
		public DataSourceSupportingCalculation(ProvideColumnValuesStrategy strategy)
			: base(strategy) { }
		/// <summary>
		/// Creates a new instance of <see cref="DataSourceSupportingCalculation" /> class.
		/// </summary>
		/// <param name="strategy">A delegate to be used for calculation functionality.</param>
		/// <param name="basedOn">Calculations that are expected to be complete before executing this one.</param>
		public DataSourceSupportingCalculation(ProvideColumnValuesStrategy strategy, IList<string> basedOn)
			: base(strategy, basedOn) { }
	}

	/// <summary>
	/// A resultset of a calculation.
	/// </summary>
	/// <remarks>
	/// An instance of this object is consumed by other calculations to obtain inputs for indicators and overlays.
	/// </remarks>
	[DontObfuscate]
	[WidgetIgnore]
	public class CalculatedColumn : IEnumerable<double>
	{
		[DontObfuscate]
		private IEnumerable<double> _valuesProvider;
		private List<string> _basedOn;

		/// <summary>
		/// Creates a new instance of <see cref="CalculatedColumn" /> class.
		/// </summary>
		/// <param name="valuesProvider">
		/// An <see cref="IEnumerable&lt;T&gt;" /> thta exposes the calculated values produced by the calculation.
		/// </param>
		public CalculatedColumn(IEnumerable<double> valuesProvider, params string[] basedOn)
		{
			_valuesProvider = valuesProvider;
			_basedOn = new List<string>(basedOn);
		}

		/// <summary>
		/// Creates a new instance of <see cref="CalculatedColumn" /> class.
		/// </summary>
		/// <param name="valuesProvider">
		/// An <see cref="IEnumerable&lt;T&gt;" /> thta exposes the calculated values produced by the calculation.
		/// </param>
		public CalculatedColumn(IEnumerable<double> valuesProvider, IList<string> basedOn)
		{
			_valuesProvider = valuesProvider;
			_basedOn = new List<string>(basedOn);
		}

		[WidgetIgnore]
		[DontObfuscate]
		public IList<string> BasedOn
		{
			get { return _basedOn.AsReadOnly(); }
		}

		/// <summary>
		/// Returns the sequence of calculated values.
		/// </summary>
		/// <returns>An instance of <see cref="IEnumerator&lt;T&gt;" /> that can be used to enumerate the calculated results.</returns>
		[WidgetIgnore]
		[DontObfuscate]
		public IEnumerator<double> GetEnumerator()
		{
			return _valuesProvider.GetEnumerator();
		}

		#region IEnumerable Members
		[DontObfuscate]
		[WidgetIgnore]
		[JSEmitIgnore]
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return _valuesProvider.GetEnumerator();
		}
		#endregion
	}
}
