/*
 * Stacked area series in data units that reports the ranges its axes need. The category axis
 * covers the item indices. The value axis calls PrepareData and then reads Minimum and Maximum.
 * Because PrepareData is virtual, a subclass that overrides it, such as the 100-percent area
 * series, returns its own bounds through the same GetRange.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using System.Windows;
using Infragistics.Controls.Series;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A chart series which displays an area for each item in a collection of data.
	/// </summary>
	[WidgetCreatableNonLeaf]
	public class StackedAreaSeries : HorizontalStackedSeriesBase
	{
		protected override Series CreateCloneInstance()
		{
			return new StackedAreaSeries();
		}
		/// <summary>
		/// Gets whether the series is an area series.  This value is always true.
		/// </summary>
		public override bool IsArea
		{
			// Returning true marks this series as an area series.
			get { return true; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StackedAreaSeries"/> class.
		/// </summary>
		public StackedAreaSeries()
		{
			this.DefaultStyleKey = typeof(StackedAreaSeries);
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
			return new StackedAreaSeriesView(this);
		}

		[TSSuppressSynthesizedInitializerAttribute]
		internal StackedAreaSeriesView StackedAreaView { get; set; }
		/// <summary>
		/// Called when a series view object is created.
		/// </summary>
		/// <param name="view">The series view object that was created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.StackedAreaView = (StackedAreaSeriesView)view;
		}

		protected internal override AxisRange GetRange(Axis axis)
		{
			// Without an items source there is no range to report on either axis.
			if (this.ItemsSource == null)
				return null;
			if (axis == this.XAxis)
			{
				// The category range runs from the first item index to the last one; ten items
				// give 0 to 9.
				return new AxisRange(0, this.FastItemsSource.Count - 1);
			}
			else if (axis == this.YAxis)
			{
				// PrepareData is called first so the bounds are up to date. In a subclass that
				// overrides it, these are the bounds that subclass computes.
				this.PrepareData();
				return new AxisRange(this.Minimum, this.Maximum);
			}
			// An axis that is neither this series' X nor its Y axis gets no range.
			return null;
		}
		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return CategoryMode.Mode0;
		}
	}
}
