/*
 * Vertical column series that draws each point as its percentage share of its stack. It always
 * reports itself as percent based. If no resolution is set, it falls back to the column-series
 * default. It creates and keeps a matching column view for GetSeriesView, and once the base
 * preparation has run it rewrites Minimum and Maximum as percentages with the shared preparer.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System.Windows;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays a vertical Bar for each item in a collection of data.
	/// </summary>
	public class Stacked100ColumnSeries : StackedColumnSeries, IStacked100Series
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
			// NaN stands for an unset Resolution, which falls back to the column default; a value
			// that is set is resolved by the base class.
			if (!double.IsNaN(this.Resolution))
			{
				return base.ResolveActualResolution();
			}
			return Defaults.ColumnSeries_Resolution;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100ColumnSeries"/> class.
		/// </summary>
		public Stacked100ColumnSeries()
		{
			// The style key is this type, so WPF looks up the column style for this class rather
			// than the stacked one.
			this.DefaultStyleKey = typeof(Stacked100ColumnSeries);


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
			return new Stacked100ColumnSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal Stacked100ColumnSeriesView Stacked100ColumnView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast matches what CreateView returns; this stored view is what GetSeriesView
			// hands out.
			this.Stacked100ColumnView = (Stacked100ColumnSeriesView)view;
		}
		internal override CategorySeriesView GetSeriesView()
		{
			return this.Stacked100ColumnView;
		}
		protected override void PrepareData()
		{
			// The base preparation comes first, and the preparer then leaves percent bounds in
			// Minimum and Maximum.
			base.PrepareData();
			Stacked100DataPreparer.PrepareData(this);
		}
	}
}
