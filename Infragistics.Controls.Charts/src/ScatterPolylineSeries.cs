using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using System.Runtime.CompilerServices;
using Infragistics.ObjectModel;
using Infragistics.Utilities;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A series that represents an XY scatter plot, with each point being the equivalent of an XY coordinate, connected by a line.
	/// </summary>
	[StyleTypedProperty(Property = "ShapeStyle", StyleTargetType = typeof(Path))]
	public class ScatterPolylineSeries : ShapeSeriesBase
	{
		#region Styling

		//-------------------------------------------------------------------------
		// Styling
		private const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";
		private const string ShapeStylePropertyName = "ShapeStyle";

		#endregion

		// Overrides of the base series' CreateCloneInstance method.
		/// <summary>
		/// When implemented in a derived class, creates a new cloned copy of the given <see cref="Infragistics.Controls.Charts.Series"/>
		/// </summary>
		protected override Series CreateCloneInstance()
		{
			return new ScatterPolylineSeries();
		}

        /// <summary>
        /// Returns whether a given series is a Polyline Series.
        /// </summary>
		public override bool IsPolyline
		{
			get
			{
				return true;
			}
		}

		string _defaultTooltipTemplateName = "ScatterPolylineSeriesTooltipTemplate";

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ScatterPolylineSeries"/> class.
		/// </summary>
        public ScatterPolylineSeries()
		{
			DefaultStyleKey = typeof(ScatterPolylineSeries);
		}

		#endregion

		#region Overrides

		#region View

		/// <summary>
		/// Creates a new view instance.
		/// </summary>
		/// <returns>A new <see cref="SeriesView"/> instance.</returns>
		protected override SeriesView CreateView()
		{
			return new ScatterPolylineSeriesView(this);
		}

		/// <summary>
		/// Gets whether a series' shapes are closed. Shape based series override it and a return true.
		/// </summary>
		protected override bool AreShapesClosed
		{
			get { return false; }
		}

		/// <summary>
		/// Raised when a series' view has been created.
		/// </summary>
		/// <param name="view">The new view instance.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			PolylineView = (ScatterPolylineSeriesView)view;
		}

		/// <summary>Gets or sets the connected <see cref="ScatterPolylineSeriesView"/> that is attached to this instance.</summary>
		[TSSuppressSynthesizedInitializer]
		protected ScatterPolylineSeriesView PolylineView { get; set; }

		/// <summary>Gets whether the polyline is closed.
		/// Polyline series are open shapes.
		/// </summary>
		protected override bool IsClosed
		{
			get { return false; }
		}
		#endregion

		#region StyleSelector
		/// <summary>
		/// Gets or sets the Style to be applied to the shapes on this series
		/// </summary>
		[TSSuppressWidgetMember]
		public StyleSelector ShapeStyleSelector
		{
			get
			{
				return (StyleSelector)GetValue(ShapeStyleSelectorProperty);
			}

			set
			{
				SetValue(ShapeStyleSelectorProperty, value);
			}
		}

		/// <summary>
		/// Identifies the ShapeStyleSelector dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeStyleSelectorProperty = DependencyProperty.Register(ShapeStyleSelectorPropertyName, typeof(StyleSelector), typeof(ScatterPolylineSeries),
			new PropertyMetadata(null, (sender, e) =>
			{
				((ScatterPolylineSeries)sender).RaisePropertyChanged(ShapeStyleSelectorPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the Style to be applied to the Series
		/// </summary>
		public Style ShapeStyle
		{
			get
			{
				return (Style)GetValue(ShapeStyleProperty);
			}

			set
			{
				SetValue(ShapeStyleProperty, value);
			}
		}

		/// <summary>
		/// Identifies the ShapeStyle dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeStyleProperty = DependencyProperty.Register(ShapeStylePropertyName, typeof(Style), typeof(ScatterPolylineSeries),
			new PropertyMetadata(null, (sender, e) =>
			{
				((ScatterPolylineSeries)sender).RaisePropertyChanged(ShapeStylePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			if (propertyName == ShapeStylePropertyName)
			{
				PolylineView.ShapeStyleChanged(this.ShapeStyle);
				RenderSeries(false);
				NotifyThumbnailAppearanceChanged();
			}
			else if (propertyName == ShapeStyleSelectorPropertyName)
			{
				PolylineView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
				RenderSeries(false);
				NotifyThumbnailAppearanceChanged();
			}						
		}

		#region RenderWithView

		/// <summary>
		/// Renders this <see cref="Series"/> with the given <see cref="SeriesView"/>.
		/// </summary>
		/// <param name="view">The view to render.</param>
		protected override void RenderWithView( SeriesView view )
		{
			ScatterPolylineSeriesView polylineView = (ScatterPolylineSeriesView)view;
			polylineView.ShapeStyleChanged(this.ShapeStyle);
			polylineView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
			base.RenderWithView( view );
		}
		#endregion
		#endregion

		#region Internal

		internal override string DefaultTooltipTemplateName
		{
			get
			{
				return this._defaultTooltipTemplateName;
			}
		}

		internal override DataContext GetTooltipContext(object item)
		{
			if (item != null && this.FastItemsSource.IndexOf(item) != -1)
			{
				object Value = null;


                ScatterSeriesValueDataContext dataContext = new ScatterSeriesValueDataContext()
                {
                    Series = this,
                    Item = item,
                    Value = Value
                };

				return dataContext;
			}

            return new DataContext()
            {
                Series = this,
                Item = item
            };
		}
		#endregion
	}
}
