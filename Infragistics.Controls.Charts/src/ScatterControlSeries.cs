/*
 * Series model for shapes drawn as controls, paired with a ScatterControlSeriesView that
 * CreateView builds and OnViewCreated stores. ShapeStyle and ShapeStyleSelector are dependency
 * properties whose change callbacks raise a property change. PropertyUpdatedOverride then passes
 * the new value to the stored view, re-renders and notifies the thumbnail. RenderWithView pushes
 * both current values to whichever view it is given before the base renders, so views other than
 * the stored one get them too.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Displays shapes using items from the item source. 
	/// </summary>
	[StyleTypedProperty(Property = ShapeStylePropertyName, StyleTargetType = typeof(Path))]
	public class ScatterControlSeries : ShapeSeriesBase
	{
		/// <summary>
		/// Initializes an instance of <see cref="ScatterControlSeries"/>
		/// </summary>
		public ScatterControlSeries()
		{
			DefaultStyleKey = typeof(ScatterControlSeries);
		}

		internal protected override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast throws for any other view type; CreateView only produces
			// ScatterControlSeriesView.
			ShapeControlView = (ScatterControlSeriesView)view;
		}

		#region Properties
		
		#region Protected
		
		/// <summary>Returns ScatterControlSeriesView view associated with the series.</summary>
		protected ScatterControlSeriesView ShapeControlView
		{
			get;
			set;
		}
		
		#endregion // Protected
		
		#endregion // Properties

		#region Overrides
		#region CreateView
		
		/// <summary>
		/// Overridden. Creates a ScatterControlSeriesView view for associating with the ScatterControlSeries model.
		/// </summary>
		protected override SeriesView CreateView()
		{
			return new ScatterControlSeriesView(this);
		}
		
		#endregion // CreateView

		/// <summary>
		/// Overridden. Returns True, this series model type is a shape control type of series.
		/// </summary>
		public override bool IsShapeControl
		{
			// Always true for this type, marking it as a shape control series.
			get { return true; }
		}

		#endregion // Overrides

		#region Dependency Properties
		#region ShapeStyleSelector
		/// <summary>
		/// Identifies the <see cref="ShapeStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeStyleSelectorProperty =
			DependencyProperty.Register("ShapeStyleSelector",
			typeof(StyleSelector),
			typeof(ScatterControlSeries),
			new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				// The cast is direct because the property is registered on ScatterControlSeries;
				// the property name sent along is what PropertyUpdatedOverride matches on.
				ScatterControlSeries series = (ScatterControlSeries)sender;
				series.RaisePropertyChanged(ShapeStyleSelectorPropertyName, e.OldValue, e.NewValue);
			}));

		private const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";

		/// <summary>
		/// Gets or sets the style selector that can select a <see cref="Style"/> to apply to the shape markers.
		/// </summary>
		/// <seealso cref="ShapeStyle"/>
		public StyleSelector ShapeStyleSelector
		{
			get { return (StyleSelector)this.GetValue(ShapeStyleSelectorProperty); }
			set { this.SetValue(ShapeStyleSelectorProperty, value); }
		}
		#endregion // ShapeStyleSelector
		#region ShapeStyle
		/// <summary>
		/// Identifies the <see cref="ShapeStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeStyleProperty =
			DependencyProperty.Register("ShapeStyle",
			typeof(Style),
			typeof(ScatterControlSeries),
			new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				ScatterControlSeries series = (ScatterControlSeries)sender;
				series.RaisePropertyChanged(ShapeStylePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Also used by the StyleTypedProperty attribute on the class, which needs a constant.
		/// </summary>
		private const string ShapeStylePropertyName = "ShapeStyle";

		/// <summary>
		/// Gets or sets the default style for the shape markers.
		/// </summary>
		/// <seealso cref="ShapeStyleSelector"/>
		public Style ShapeStyle
		{
			get { return (Style)this.GetValue(ShapeStyleProperty); }
			set { this.SetValue(ShapeStyleProperty, value); }
		}
		#endregion // ShapeStyle
		#endregion // Dependency Properties



		#region Methods
		#region Overrides

		#region OnPropertyUpdatedOverride
		/// <summary>
		/// Override of the OnPropertyUpdatedOverride
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="propertyName"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			// Both branches dereference ShapeControlView, so they rely on OnViewCreated having set
			// it before either style changes.
			if (propertyName == ShapeStylePropertyName)
			{
				// The view is updated before RenderSeries so the redraw uses the new style, and
				// the thumbnail is notified only after that redraw.
				this.ShapeControlView.ShapeStyleChanged(this.ShapeStyle);

				RenderSeries(false);
				this.NotifyThumbnailAppearanceChanged();
			}
			else if (propertyName == ShapeStyleSelectorPropertyName)
			{
				this.ShapeControlView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);

				RenderSeries(false);
				this.NotifyThumbnailAppearanceChanged();
			}
		}
		#endregion // OnPropertyUpdatedOverride

		#region RenderWithView

		/// <summary>
		/// Called by RenderSeries to repaint the series.
		/// </summary>
		/// <param name="view">The series view to render with.</param>
		protected override void RenderWithView(SeriesView view)
		{
			ScatterControlSeriesView shapeControlView = (ScatterControlSeriesView)view;
			// Both values are pushed here as well as on change, because the view passed in need
			// not be the stored ShapeControlView.
			shapeControlView.ShapeStyleChanged(this.ShapeStyle);
			shapeControlView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);

			// The style values are set before the base render so shapes drawn during it already
			// use them.
			base.RenderWithView(view);
		}

		#endregion // RenderWithView

		#endregion // Overrides
		#endregion // Methods
	}
}
