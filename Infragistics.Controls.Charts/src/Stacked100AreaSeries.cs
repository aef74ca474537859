/*
 * Turns stacked values into each point's percentage share of its stack for the 100-percent series.
 * SplineFragmentBaseValueList is a read-only indexed view over a spline fragment. Each read adds
 * the fragment's raw value to the high or low running total from its logical series link. When the
 * parent series is percent based, it then divides by that point's full stack height.
 * Stacked100DataPreparer scans every point's Lows and Highs to set the parent's Minimum and
 * Maximum in the same percent units, and Stacked100AreaSeries calls it after the base data
 * preparation.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq;
using System.Collections;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Values are computed on every read and never stored, so they always follow the fragment's
	/// current columns and its parent's totals.
	/// </summary>
	internal class SplineFragmentBaseValueList : IList<double>
	{
		private SplineFragmentBase _fragment;
		public SplineFragmentBaseValueList(SplineFragmentBase fragment)
		{
			_fragment = fragment;
		}
		#region IList<double> Members

		public int IndexOf(double item)
		{
			throw new NotImplementedException();
		}

		public void Insert(int index, double item)
		{
			throw new NotImplementedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotImplementedException();
		}

		public double this[int index]
		{
			get
			{
				bool isPercentBased = false;
				if (this._fragment.ParentSeries != null)
				{
					isPercentBased = this._fragment.ParentSeries.IsPercentBased;
				}
				StackedSeriesBase series = this._fragment.ParentSeries;
				// Without a parent series there is no stack total to work from, so every index
				// reads as NaN.
				if (series == null)
				{
					return double.NaN;
				}
				double value = this._fragment.ValueColumn[index];
				// The full stack height adds the size of the negative total to the positive total;
				// for example, Lows -20 and Highs 60 give 80.
				double fullHeight = Math.Abs(series.Lows[index]) + series.Highs[index];
				var highValues = this._fragment.LogicalSeriesLink.HighValues;
				var lowValues = this._fragment.LogicalSeriesLink.LowValues;

				// A missing or infinite value counts as zero, so the index still returns the stack
				// edge beneath it.
				if (double.IsNaN(value) || double.IsInfinity(value))
				{
					value = 0;
				}
				// Negative values stack on the low side and all others on the high side. With a
				// full height of 80, a high running total of 30 and a value of 10, the result is
				// (30 + 10) / 80 * 100 = 50.
				if (isPercentBased)
				{
					// A stack whose totals are all zero has no height to divide by, so the point
					// reads as 0 percent.
					if (fullHeight == 0)
					{
						value = 0;
					}
					else
					{
						if (value < 0)
						{
							value = (lowValues[index] + value) / fullHeight * 100;
						}
						else
						{
							value = (highValues[index] + value) / fullHeight * 100;
						}
					}
				}
				else
				{
					// When the series is not percent based, the result is the stacked edge in data
					// units; for example, a low total of -5 plus a value of -3 gives -8.
					if (value < 0)
					{
						value = lowValues[index] + value;
					}
					else
					{
						value = highValues[index] + value;
					}
				}
				return value;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		#endregion

		#region ICollection<double> Members

		public void Add(double item)
		{
			throw new NotImplementedException();
		}

		public void Clear()
		{
			throw new NotImplementedException();
		}

		public bool Contains(double item)
		{
			throw new NotImplementedException();
		}

		public void CopyTo(double[] array, int arrayIndex)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The count follows the fragment's value column, so its indices line up with Lows, Highs
		/// and the link's high and low values.
		/// </summary>
		public int Count
		{
			get { return this._fragment.ValueColumn.Count; }
		}

		public bool IsReadOnly
		{
			get { throw new NotImplementedException(); }
		}

		public bool Remove(double item)
		{
			throw new NotImplementedException();
		}

		#endregion

		#region IEnumerable<double> Members

		public IEnumerator<double> GetEnumerator()
		{
			throw new NotImplementedException();
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion
	}
}
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This stateless helper is shared by every 100-percent series and writes its results into the
	/// series passed in.
	/// </summary>
	internal static class Stacked100DataPreparer
	{
		internal static void PrepareData(StackedSeriesBase target)
		{
			// With no items source, the earlier Minimum and Maximum are left as they were.
			if (target.FastItemsSource == null)
			{
				return;
			}
			// Starting at opposite infinities lets the first point set both bounds. With zero
			// items they stay at positive and negative infinity.
			double minimum = double.PositiveInfinity;
			double maximum = double.NegativeInfinity;
			for (int i = 0; i < target.FastItemsSource.Count; i++)
			{
				double fullHeight = Math.Abs(target.Lows[i]) +
					target.Highs[i];
				// A stack with zero height adds 0 to the range instead of dividing by zero.
				if (fullHeight == 0)
				{
					minimum = Math.Min(minimum, 0);
					maximum = Math.Max(maximum, 0);
				}
				else
				{
					// Lows -20 and Highs 60 give bounds of -25 and 75. A stack with no negative
					// values adds a minimum of 0 for that point.
					minimum = Math.Min(minimum, (target.Lows[i] / fullHeight) * 100);
					maximum = Math.Max(maximum, (target.Highs[i] / fullHeight) * 100);
				}
			}
			target.Minimum = minimum;
			target.Maximum = maximum;
		}
	}
}
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays an area for each item in a collection of data.
	/// </summary>
	public class Stacked100AreaSeries : StackedAreaSeries, IStacked100Series
	{
		/// <summary>
		/// Gets whether the series is percent-based.  This value is always true.
		/// </summary>
		public override bool IsPercentBased
		{
			// Returning true sends value lists of fragments under this series down the percentage
			// path.
			get { return true; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100AreaSeries"/> class.
		/// </summary>
		public Stacked100AreaSeries()
		{
			// Setting the key to this exact type makes WPF apply the style defined for this class
			// instead of the inherited one.
			this.DefaultStyleKey = typeof(Stacked100AreaSeries);


		}

		/// <summary>
		/// Called when the control's template has been generated.
		/// </summary>
		[JAVASuppressWidgetMemberAttribute]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			this.RenderSeries(false);
		}

		/// <summary>
		/// Provides an implementation which creates and returns a new series view object.
		/// </summary>
		/// <returns>A series view object instance.</returns>
		protected override SeriesView CreateView()
		{
			return new Stacked100AreaSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal Stacked100AreaSeriesView Stacked100AreaView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast throws if another view type arrives; CreateView supplies the matching type.
			this.Stacked100AreaView = (Stacked100AreaSeriesView)view;
		}
		protected override void PrepareData()
		{
			// The percentage bounds are written after the base step, so they are the Minimum and
			// Maximum this series ends with. The inherited GetRange calls this override for the Y
			// axis.
			base.PrepareData();
			Stacked100DataPreparer.PrepareData(this);
		}
	}
}
