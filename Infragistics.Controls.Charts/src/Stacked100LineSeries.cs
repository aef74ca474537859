/*
 * Line series that plots each stacked point as a percentage of that point's total stack. It builds
 * and keeps its own line view. It always reports itself as percent based and keys its style to its
 * own type. Its data preparation runs the base step and then the shared preparer, which sets
 * Minimum and Maximum in percent.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System.Windows;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays a Line for each item in a collection of data.
	/// </summary>
	public class Stacked100LineSeries : StackedLineSeries, IStacked100Series
	{
		/// <summary>
		/// Provides an implementation which creates and returns a new series view object.
		/// </summary>
		/// <returns>A series view object instance.</returns>
		protected override SeriesView CreateView()
		{
			return new Stacked100LineSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal Stacked100LineSeriesView Stacked100LineView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast succeeds because CreateView creates a view of this same type.
			this.Stacked100LineView = (Stacked100LineSeriesView)view;
		}
		/// <summary>
		/// Gets whether the series is percent-based.  this value is always true.
		/// </summary>
		public override bool IsPercentBased
		{
			get { return true; }
		}

		/// <summary>
		/// Initializes a new instance of the Stacked100LineSeries class.
		/// </summary>
		public Stacked100LineSeries()
		{
			// Keying the style to this type gives it its own WPF template lookup.
			this.DefaultStyleKey = typeof(Stacked100LineSeries);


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
			// The order matters: the preparer must run last so its percent bounds are the ones
			// that stay.
			base.PrepareData();
			Stacked100DataPreparer.PrepareData(this);
		}
	}
}
