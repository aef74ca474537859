namespace Infragistics.Controls.Charts
{
#region using

using System;
using System.Windows;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared;
using System.Windows.Controls;

using Infragistics.Collections;
using System.Runtime.CompilerServices;

#endregion

#region Infragistics Control Doc Region. Contributes to doc comment generation.
	/// <summary>
	/// The StackedSplineSeries is a vertical stacked series that renders each item as a spline through the approximated pixel values generated for the underlying data.
	/// </summary>
#endregion
	[WidgetCreatableNonLeafAttribute]	
	public class StackedSplineSeries : HorizontalStackedSeriesBase
	{
		#region Members

		private const string IsSplineShapePartOfRangePropertyName =
			"IsSplineShapePartOfRange";

		#endregion // Members

		#region Overrides

		#region CreateCloneInstance

		/// <summary>
		/// Creates a new instance of this type when a clone operation is performed.
		/// </summary>
		/// <returns>New instance of this type</returns>
		protected override Series CreateCloneInstance()
		{
			return new StackedSplineSeries();
		}

		#endregion // CreateCloneInstance

		#endregion // Overrides

		#region Public Properties

		#region IsSplineShapePartOfRange

#region Doc 
		/// <summary>
		/// Gets/sets if a shape is a part of an axis range.
		/// </summary>
#endregion

		[WidgetDefaultBooleanAttribute(false)]
		public bool IsSplineShapePartOfRange
		{
			get
			{
				return (bool)this.GetValue(IsSplineShapePartOfRangeProperty);
			}
			set
			{
				this.SetValue(IsSplineShapePartOfRangeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the IsSplineShapePartOfRange dependency property.
		/// </summary>
		public static readonly DependencyProperty
			IsSplineShapePartOfRangeProperty =
				DependencyProperty.Register(
					"IsSplineShapePartOfRange",
					typeof(bool),
					typeof(StackedSplineSeries),
					new PropertyMetadata(false,
				(sender, e) =>
				{
					(sender as StackedSplineSeries).RaisePropertyChanged("IsSplineShapePartOfRange", e.OldValue, e.NewValue);
				}));

		#endregion IsSplineShapePartOfRange

		#endregion // Public Properties 

		public override bool IsSpline
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Resolves the resolution for the series.
		/// </summary>
		/// <returns>The actual resolution for the series.</returns>
		protected override double ResolveActualResolution()
		{
			if (!double.IsNaN(this.Resolution))
			{
				return base.ResolveActualResolution();
			}

			return StackedSplineView.ResolveSplineSeriesResolution();
		}

		#region Constructors

#region Doc 
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedSplineSeries"/> class.
		/// </summary>
#endregion
		public StackedSplineSeries()
		{
			this.DefaultStyleKey = typeof(StackedSplineSeries);
		}

		#endregion

		#region Overrides

#region Doc 
		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="FrameworkElement.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
#endregion
		[JAVASuppressWidgetMemberAttribute]
		[TSSuppressWidgetMember]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			this.RenderSeries(false);
		}

		#endregion

        #region Overrides

        /// <summary>
        /// Creates a view object for the current series.
        /// </summary>
        /// <returns>The created view.</returns>
        protected override SeriesView CreateView()
        {
            return new StackedSplineSeriesView(this);
        }

		[TSSuppressSynthesizedInitializerAttribute]
        internal StackedSplineSeriesView StackedSplineView { get; set; }
        /// <summary>
        /// Called when a view object for the current series is created.
        /// </summary>
        /// <param name="view">The created view.</param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.StackedSplineView = (StackedSplineSeriesView)view;
        }

        /// <summary>
        /// Gets the axis range.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>
        /// The Axis Range.
        /// </returns>
        protected internal override AxisRange GetRange(Axis axis)
        {
            if (this.ItemsSource == null)
                return null;
			
			if (axis == this.XAxis)
				return new AxisRange(0, this.FastItemsSource.Count - 1);

			if (axis == this.YAxis)
			{
				this.PrepareData();
				return new AxisRange(this.Minimum,
					   this.Maximum);
			}
			return null;
        }

        internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
        {
            return CategoryMode.Mode0;
        }

		#endregion
	}
}
