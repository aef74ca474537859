/*
 * Horizontal bar series that shows each point as its percentage share of the stack. It always
 * reports itself as percent based. If no resolution is set, it uses the column-series default. It
 * creates and keeps its own bar view, and after the base data preparation it recomputes Minimum
 * and Maximum in percent through the shared preparer.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System.Windows;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays a horizontal Bar for each item in a collection of data.
	/// </summary>
	public class Stacked100BarSeries : StackedBarSeries, IStacked100Series
	{
		/// <summary>
		/// Gets whether the series is percent-based.  This value is always true.
		/// </summary>
		public override bool IsPercentBased
		{
			get { return true; }
		}
		/// <summary>
		/// Gets the connecting resolution.
		/// </summary>
		/// <returns>The actual resolution</returns>
		protected override double ResolveActualResolution()
		{
			// A NaN Resolution means no value was set, so the column-series default applies; any
			// value that is set goes through the base resolution logic.
			if (!double.IsNaN(this.Resolution))
			{
				return base.ResolveActualResolution();
			}
			return Defaults.ColumnSeries_Resolution;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100BarSeries"/> class.
		/// </summary>
		public Stacked100BarSeries()
		{
			// Keying the style to this type lets WPF find the bar style for this class.
			this.DefaultStyleKey = typeof(Stacked100BarSeries);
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
			return new Stacked100BarSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal Stacked100BarSeriesView Stacked100BarView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// GetSeriesView returns this stored view, so the typed reference must be set here
			// whenever a view is created.
			this.Stacked100BarView = (Stacked100BarSeriesView)view;
		}
		internal override CategorySeriesView GetSeriesView()
		{
			return this.Stacked100BarView;
		}
		protected override void PrepareData()
		{
			// The preparer runs second, so its percent bounds replace the ones in data units for
			// the value axis.
			base.PrepareData();
			Stacked100DataPreparer.PrepareData(this);
		}
	}
}
