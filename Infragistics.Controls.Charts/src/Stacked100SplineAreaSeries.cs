/*
 * Spline area series whose stacked values are shown as percentages of each point's stack. It
 * creates and keeps its own spline-area view, and it always reports itself as percent based. That
 * tells the fragment value lists to divide by the stack height. After the base data preparation,
 * the shared preparer resets Minimum and Maximum to percent bounds.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System.Windows;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays Splines crossing each item in a collection of data.
	/// </summary>
	public class Stacked100SplineAreaSeries : StackedSplineAreaSeries, IStacked100Series
	{
		/// <summary>
		/// Provides an implementation which creates and returns a new series view object.
		/// </summary>
		/// <returns>A series view object instance.</returns>
		protected override SeriesView CreateView()
		{
			return new Stacked100SplineAreaSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal Stacked100SplineAreaSeriesView Stacked100SplineAreaView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// This typed reference is taken from the view that CreateView produced, so the cast
			// matches.
			this.Stacked100SplineAreaView = (Stacked100SplineAreaSeriesView)view;
		}
		/// <summary>
		/// Gets whether the series is percent-based.  this value is always true.
		/// </summary>
		public override bool IsPercentBased
		{
			get { return true; }
		}

		/// <summary>
		/// Initializes a new instance of the Stacked100SplineAreaSeries class.
		/// </summary>
		public Stacked100SplineAreaSeries()
		{
			// Keying the style to this type makes WPF look up the template for this class.
			this.DefaultStyleKey = typeof(Stacked100SplineAreaSeries);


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
			// Running after the base step, the preparer overwrites Minimum and Maximum with
			// percentages, for example -25 and 75 for Lows -20 and Highs 60.
			base.PrepareData();
			Stacked100DataPreparer.PrepareData(this);
		}
	}
}
