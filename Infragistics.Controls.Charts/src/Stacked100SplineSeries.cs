/*
 * Spline series that draws stacked values as each point's percentage share of its stack. It
 * creates and keeps its own spline view, and it always reports itself as percent based, so
 * fragment value lists divide by the stack height. Its data preparation runs the base step first,
 * then the shared preparer, which leaves Minimum and Maximum in percent.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System.Windows;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays Splines connecting each item in a collection of data.
	/// </summary>
	public class Stacked100SplineSeries : StackedSplineSeries, IStacked100Series
	{
		/// <summary>
		/// Provides an implementation which creates and returns a new series view object.
		/// </summary>
		/// <returns>A series view object instance.</returns>
		protected override SeriesView CreateView()
		{
			return new Stacked100SplineSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal Stacked100SplineSeriesView Stacked100SplineView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast matches the view type returned by CreateView.
			this.Stacked100SplineView = (Stacked100SplineSeriesView)view;
		}
		/// <summary>
		/// Gets whether the series is percent-based.  this value is always true.
		/// </summary>
		public override bool IsPercentBased
		{
			get { return true; }
		}

		/// <summary>
		/// Initializes a new instance of the Stacked100SplineSeries class.
		/// </summary>
		public Stacked100SplineSeries()
		{
			// The style key points WPF at the style for this class instead of the inherited one.
			this.DefaultStyleKey = typeof(Stacked100SplineSeries);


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
		protected override void PrepareData()
		{
			// The preparer comes after the base step so that the final bounds are the percentage
			// ones.
			base.PrepareData();
			Stacked100DataPreparer.PrepareData(this);
		}
	}
}
