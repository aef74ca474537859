/*
 * Data objects placed as the data context of chart visuals, so templates can bind to an axis or
 * series item and to values computed for it. AxisItemDataContext is a plain INotifyPropertyChanged
 * object holding an axis and an item. The others derive from DataContext and keep each value in a
 * dependency property whose change callback passes the name, old and new values to the base's
 * RaisePropertyChanged. Category labels extend to an anchored value or a low/high range, and
 * scatter X/Y extend to a bubble radius or a value. Polar objects hold angle and radius, and
 * radial objects hold an angle-axis label plus an anchored value.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Charts;
using System;
using Infragistics.Collections;


#region Axes


namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class AxisItemDataContext : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for Axis, which nothing here checks for null.
		/// </summary>
		private Axis axis;
		/// @exclude
		public Axis Axis
		{
			get
			{
				return this.axis;
			}
			set
			{
				// Axis raises a change every time it is set, even when the same axis is assigned
				// again, unlike Item.
				this.axis = value;
				this.RaisePropertyChanged("Axis");
			}
		}

		private Object item;
		/// @exclude
		public Object Item
		{
			get { return this.item; }
			// Only code in this assembly can set Item, while templates can only read it.
			internal set
			{
				// This compares references on object. Assigning a new boxed 5 over an old boxed 5
				// counts as a change and raises, while reassigning the same instance does nothing.
				if (this.item != value)
				{
					this.item = value;
					this.RaisePropertyChanged("Item");
				}
			}
		}

		/// @exclude
		protected void RaisePropertyChanged( string propertyName )
		{
			// With no handler attached the call does nothing. Otherwise every handler gets this
			// object as sender and the given property name.
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}
		/// @exclude
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#endregion //Axes



#region FunnelSeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class FunnelSliceDataContext : DataContext
	{

		/// <summary>Identifies the ItemOutline dependency property.</summary>
		public static readonly DependencyProperty ItemOutlineProperty = DependencyProperty.Register( "ItemOutline",
			typeof( Brush ), typeof( FunnelSliceDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as FunnelSliceDataContext ).RaisePropertyChanged( "ItemOutline", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public Brush ItemOutline
		{
			// Reads the outline brush from the ItemOutline dependency property. It is null until
			// set, since the registered default is null.
			get
			{
				return (Brush)this.GetValue( FunnelSliceDataContext.ItemOutlineProperty );
			}
			// The setter is internal, so only assembly code assigns the outline. Each change runs
			// the registered callback, which passes the old and new brush to the base
			// RaisePropertyChanged under "ItemOutline".
			internal set
			{
				this.SetValue( FunnelSliceDataContext.ItemOutlineProperty, value );
			}
		}
	}
}
#endregion //FunnelSeries



#region CategorySeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class CategorySeriesDataContext : Infragistics.Controls.Charts.DataContext
	{
		// XAxisLabel DependencyProperty

		/// <summary>Identifies the XAxisLabel dependency property.</summary>
		public static readonly DependencyProperty XAxisLabelProperty = DependencyProperty.Register( "XAxisLabelProperty",
			typeof( object ), typeof( CategorySeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as CategorySeriesDataContext ).RaisePropertyChanged( "XAxisLabel", e.OldValue, e.NewValue );

			} ) );
		/// @exclude
		public object XAxisLabel
		{
			// The category label of the item is typed as object, so any label value can be bound.
			// It defaults to null.
			get
			{
				return (object)this.GetValue( CategorySeriesDataContext.XAxisLabelProperty );
			}
			// The setter is public. A change runs the registered callback, which hands
			// "XAxisLabel" with the old and new values to the base's RaisePropertyChanged.
			set
			{
				this.SetValue( CategorySeriesDataContext.XAxisLabelProperty, value );
			}
		}
		/// @exclude
		public object YAxisLabel
		{
			// Reads YAxisLabelProperty, which is declared below this accessor. Static fields are
			// initialized in declaration order before any instance exists, so the accessor never
			// sees it unset.
			get
			{
				return (object)this.GetValue( CategorySeriesDataContext.YAxisLabelProperty );
			}
			// Each change reaches the base RaisePropertyChanged as "YAxisLabel" with its old and
			// new values.
			set
			{
				this.SetValue( CategorySeriesDataContext.YAxisLabelProperty, value );
			}
		}

		/// <summary>Identifies the YAxisLabel dependency property.</summary>
		public static readonly DependencyProperty YAxisLabelProperty = DependencyProperty.Register( "YAxisLabelProperty",
			typeof( object ), typeof( CategorySeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as CategorySeriesDataContext ).RaisePropertyChanged( "YAxisLabel", e.OldValue, e.NewValue );
			} ) );
	}
}
#endregion //CategorySeries



#region AnchoredCategorySeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class AnchoredCategorySeriesDataContext : CategorySeriesDataContext
	{

		/// <summary>Identifies the ItemValue dependency property.</summary>
		public static readonly DependencyProperty ItemValueProperty = DependencyProperty.Register( "ItemValueProperty",
			typeof( object ), typeof( AnchoredCategorySeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as AnchoredCategorySeriesDataContext ).RaisePropertyChanged( "ItemValue", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemValue
		{
			// Adds a single value per category item to the two axis labels inherited from
			// CategorySeriesDataContext.
			get
			{
				return (object)this.GetValue( AnchoredCategorySeriesDataContext.ItemValueProperty );
			}
			// Changes are reported to the base RaisePropertyChanged as "ItemValue", with old and
			// new values.
			set
			{
				this.SetValue( AnchoredCategorySeriesDataContext.ItemValueProperty, value );
			}
		}
	}
}
#endregion //AnchoredCategorySeries



#region RangeCategorySeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class RangeCategorySeriesDataContext : CategorySeriesDataContext
	{

		/// <summary>Identifies the ItemLow dependency property.</summary>
		public static readonly DependencyProperty ItemLowProperty = DependencyProperty.Register( "ItemLowProperty",
			typeof( object ), typeof( RangeCategorySeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as RangeCategorySeriesDataContext ).RaisePropertyChanged( "ItemLow", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemLow
		{
			// The low end of a range item, with ItemHigh holding the other end. The two are stored
			// independently, so nothing here requires low to be below high.
			get
			{
				return (object)this.GetValue( RangeCategorySeriesDataContext.ItemLowProperty );
			}
			set
			{
				this.SetValue( RangeCategorySeriesDataContext.ItemLowProperty, value );
			}
		}

		/// <summary>Identifies the ItemHigh dependency property.</summary>
		public static readonly DependencyProperty ItemHighProperty = DependencyProperty.Register( "ItemHighProperty",
			typeof( object ), typeof( RangeCategorySeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as RangeCategorySeriesDataContext ).RaisePropertyChanged( "ItemHigh", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemHigh
		{
			// The high end of the range, set independently of ItemLow and reported as "ItemHigh"
			// when it changes.
			get
			{
				return (object)this.GetValue( RangeCategorySeriesDataContext.ItemHighProperty );
			}
			set
			{
				this.SetValue( RangeCategorySeriesDataContext.ItemHighProperty, value );
			}
		}

	}
}
#endregion //RangeCategorySeries



#region ScatterBase
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class ScatterBaseDataContext : DataContext
	{
		
		/// <summary>Identifies the ItemXValue dependency property.</summary>
		public static readonly DependencyProperty ItemXValueProperty = DependencyProperty.Register( "ItemXValue",
			typeof( object ), typeof( ScatterBaseDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as ScatterBaseDataContext ).RaisePropertyChanged( "ItemXValue", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemXValue
		{
			// The X value of a scatter point. Both values are typed object, so numbers, dates or
			// other values are stored as given without conversion.
			get
			{
				return (object)this.GetValue( ScatterBaseDataContext.ItemXValueProperty );
			}
			set
			{
				this.SetValue( ScatterBaseDataContext.ItemXValueProperty, value );
			}
		}
		/// @exclude
		public object ItemYValue
		{
			// Reads ItemYValueProperty, which is declared after this accessor. Static
			// initialization order makes that harmless, as the field is set before any instance
			// can call this.
			get
			{
				return (object)this.GetValue( ScatterBaseDataContext.ItemYValueProperty );
			}
			set
			{
				this.SetValue( ScatterBaseDataContext.ItemYValueProperty, value );
			}
		}

		/// <summary>Identifies the ItemYValue dependency property.</summary>
		public static readonly DependencyProperty ItemYValueProperty = DependencyProperty.Register( "ItemYValue",
			typeof( object ), typeof( ScatterBaseDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as ScatterBaseDataContext ).RaisePropertyChanged( "ItemYValue", e.OldValue, e.NewValue );
			} ) );
	}
}
#endregion //ScatterBase



#region BubbleSeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class BubbleSeriesDataContext : ScatterBaseDataContext
	{

		/// <summary>Identifies the ItemRadius dependency property.</summary>
		public static readonly DependencyProperty ItemRadiusProperty = DependencyProperty.Register( "ItemRadius",
			typeof( object ), typeof( BubbleSeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as BubbleSeriesDataContext ).RaisePropertyChanged( "ItemRadius", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemRadius
		{
			// Adds a radius to the inherited X and Y values. It is registered on
			// BubbleSeriesDataContext, so it is a separate property from PolarBaseDataContext's
			// ItemRadius even though both share the name.
			get
			{
				return (object)this.GetValue( BubbleSeriesDataContext.ItemRadiusProperty );
			}
			set
			{
				this.SetValue( BubbleSeriesDataContext.ItemRadiusProperty, value );
			}
		}
	}
}
#endregion //BubbleSeries



#region ScatterSeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class ScatterSeriesValueDataContext : ScatterBaseDataContext
	{

		/// <summary>Identifies the Value dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register( "Value",
			typeof( object ), typeof( ScatterSeriesValueDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as ScatterSeriesValueDataContext ).RaisePropertyChanged( "Value", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object Value
		{
			// Adds one extra value to the inherited X and Y values of a scatter point, reported as
			// "Value" when it changes.
			get
			{
				return (object)this.GetValue( ScatterSeriesValueDataContext.ValueProperty );
			}
			set
			{
				this.SetValue( ScatterSeriesValueDataContext.ValueProperty, value );
			}
		}
	}
}
#endregion //ScatterSeries



#region PolarBase
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class PolarBaseDataContext : DataContext
	{

		/// <summary>Identifies the ItemAngle dependency property.</summary>
		public static readonly DependencyProperty ItemAngleProperty = DependencyProperty.Register( "ItemAngle",
			typeof( object ), typeof( PolarBaseDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as PolarBaseDataContext ).RaisePropertyChanged( "ItemAngle", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemAngle
		{
			// The angle of a polar point, paired with ItemRadius below. Both default to null and
			// change independently.
			get
			{
				return (object)this.GetValue( PolarBaseDataContext.ItemAngleProperty );
			}
			set
			{
				this.SetValue( PolarBaseDataContext.ItemAngleProperty, value );
			}
		}

		/// <summary>Identifies the ItemRadius dependency property.</summary>
		public static readonly DependencyProperty ItemRadiusProperty = DependencyProperty.Register( "ItemRadius",
			typeof( object ), typeof( PolarBaseDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as PolarBaseDataContext ).RaisePropertyChanged( "ItemRadius", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemRadius
		{
			// The radius of a polar point, a separate dependency property from the bubble radius
			// of the same name.
			get
			{
				return (object)this.GetValue( PolarBaseDataContext.ItemRadiusProperty );
			}
			set
			{
				this.SetValue( PolarBaseDataContext.ItemRadiusProperty, value );
			}
		}
	}
}
#endregion //PolarBase



#region RadialBase
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class RadialBaseDataContext : DataContext
	{

		/// <summary>Identifies the AngleAxisLabel dependency property.</summary>
		public static readonly DependencyProperty AngleAxisLabelProperty = DependencyProperty.Register( "AngleAxisLabel",
			typeof( object ), typeof( RadialBaseDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as RadialBaseDataContext ).RaisePropertyChanged( "AngleAxisLabel", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object AngleAxisLabel
		{
			// The label from the angle axis for the item. The anchored radial subclass below adds
			// the item's value on top of it.
			get
			{
				return (object)this.GetValue( RadialBaseDataContext.AngleAxisLabelProperty );
			}
			set
			{
				this.SetValue( RadialBaseDataContext.AngleAxisLabelProperty, value );
			}
		}
	}
}
#endregion //RadialBase



#region AnchoredRadialSeries
namespace Infragistics.Controls.Charts
{
	/// @exclude
	[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
	public class AnchoredRadialSeriesDataContext : RadialBaseDataContext
	{	

		/// <summary>Identifies the ItemValue dependency property.</summary>
		public static readonly DependencyProperty ItemValueProperty = DependencyProperty.Register( "ItemValue",
			typeof( object ), typeof( AnchoredRadialSeriesDataContext ), new PropertyMetadata( null,
			( o, e ) =>
			{
				( o as AnchoredRadialSeriesDataContext ).RaisePropertyChanged( "ItemValue", e.OldValue, e.NewValue );
			} ) );
		/// @exclude
		public object ItemValue
		{
			// Registered on AnchoredRadialSeriesDataContext, so it is independent of the category
			// ItemValue. Changes reach the base RaisePropertyChanged as "ItemValue".
			get
			{
				return (object)this.GetValue( AnchoredRadialSeriesDataContext.ItemValueProperty );
			}
			set
			{
				this.SetValue( AnchoredRadialSeriesDataContext.ItemValueProperty, value );
			}
		}
	}
}
#endregion //AnchoredRadialSeries
