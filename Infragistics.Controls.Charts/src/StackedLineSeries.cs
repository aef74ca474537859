namespace Infragistics.Controls.Charts
{
    using System.Windows;
    using Infragistics.Controls;
    using System.Windows.Automation.Peers;
using System.Runtime.CompilerServices;
using Infragistics.Collections;

/// <summary>
    /// Represents a collection of data displayed in horizontal stacked lines on a Data Chart control.
    /// </summary>
    [WidgetCreatableNonLeaf]
    public class StackedLineSeries : HorizontalStackedSeriesBase
    {
        /// <summary>
        /// Creates a new instance of a chart series.
        /// </summary>
        /// <returns>A new instance of a chart series.</returns>
        protected override Series CreateCloneInstance()
        {
            return new StackedLineSeries();
        }

        /// <summary>
        /// Gets a value indicating whether markers should be hidden when they coincide with a crosshair.
        /// </summary>
        ///<value>True if the markers should be hidden when they coincide with a crosshair else false.</value>
        public override bool IsLineOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StackedLineSeries"/> class.
        /// </summary>
        public StackedLineSeries()
            : base()
        {
            this.DefaultStyleKey = typeof(StackedLineSeries);
        }

        /// <summary>
        /// Called when the data chart series is ready for rendering.
        /// </summary>
        [JAVASuppressWidgetMember]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            RenderSeries(false);
        }

        /// <summary>
        /// Creates the <see cref="SeriesView"/> that will be registered with the default <see cref="StackedSeriesManager"/>.
        /// </summary>
        protected override SeriesView CreateView()
        {
            return new StackedLineSeriesView(this);
        }

        /// <summary>
        /// The same as <see cref="StackedFragmentSeries.View"/>, just of type <see cref="StackedLineSeriesView"/>.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        internal StackedLineSeriesView StackedLineView
        {
            get;
            set;
        }

        /// <summary>
        /// Called after this series's <see cref="SeriesView"/> has been created, allowing any subclass to do extra view-specific setup.
        /// </summary>
        /// <param name="view">The StackedSeriesView of this series.</param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.StackedLineView = (StackedLineSeriesView)view;
        }

        /// <summary>
        /// Gets the range of values displayed by this series in the specified axis.
        /// </summary>
        /// <param name="axis">The axis for which to get the range.</param>
        /// <returns>The range of values displayed by this series in the specified axis.</returns>
        protected internal override AxisRange GetRange(Axis axis)
        {
            if (this.ItemsSource == null)
                return null;
            if (axis == this.XAxis)
                return new AxisRange(0, this.FastItemsSource.Count - 1);
            else if (axis == this.YAxis)
            {
                this.PrepareData();
                return new AxisRange(this.Minimum, this.Maximum);
            }

            return null;
        }

        internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
        {
            return CategoryMode.Mode0;
        }
    }
}
