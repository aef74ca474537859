/*
 * Maps a numeric value to a color from a user-supplied palette, for series that color their data
 * points by value. MinimumValue, MaximumValue and InterpolationMode are dependency properties
 * whose change callbacks call RaisePropertyChanged. The constructor subscribes to the resulting
 * PropertyUpdated event and forwards it to PropertyUpdatedOverride, which copies the new values
 * into private cache fields. GetColor reads only those caches and the palette, uses the caller's
 * default range for any bound that is NaN, and returns transparent for any value it cannot place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines a scale of colors to be used with a series, specifically to apply different colors to different values contained in
    /// a property of the underlying data item.
    /// </summary>
    [WidgetModule( "GeographicMap" )]
    [XamWrapper]
    [TSWidget]
    [TSEmitModuleDefinitions]
    public class CustomPaletteColorScale : ColorScale
    {
        #region private members

        /// <summary>
        /// These must match the names registered for the dependency properties, because
        /// PropertyUpdatedOverride compares the reported name against them to decide which cache to
        /// refresh.
        /// </summary>
        private const string MinimumValuePropertyName = "MinimumValue";
        private const string MaximumValuePropertyName = "MaximumValue";

        #endregion // private members

        #region public dependency properties
        /// <summary>
        /// Identifies the <see cref="MinimumValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register(
            MinimumValuePropertyName,
            typeof( double ),
            typeof( CustomPaletteColorScale ),
            new PropertyMetadata( double.NaN,
                ( sender, e ) =>
                {
                    ( sender as CustomPaletteColorScale ).RaisePropertyChanged( CustomPaletteColorScale.MinimumValuePropertyName, e.OldValue, e.NewValue );
                } ) );

        /// <summary>
        /// Identifies the <see cref="MaximumValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register(
            MaximumValuePropertyName,
            typeof( double ),
            typeof( CustomPaletteColorScale ),
            new PropertyMetadata( double.NaN,
                ( sender, e ) =>
                {
                    ( sender as CustomPaletteColorScale ).RaisePropertyChanged( CustomPaletteColorScale.MaximumValuePropertyName, e.OldValue, e.NewValue );
                } ) );

        #endregion // public dependency properties

        #region public constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPaletteColorScale"/> class.
        /// </summary>
        public CustomPaletteColorScale()
        {
            // This is the color GetColor returns whenever no palette color applies.
            _transparent = Colors.Transparent;

            // The palette starts as an empty collection rather than null, so GetColor returns
            // transparent until colors are added. The subscription makes additions, removals and
            // replacements in the palette raise a Palette change.
            _palette = new ObservableCollection<Color>();
            _palette.CollectionChanged += Palette_CollectionChanged;

            // Forwards every PropertyUpdated event, including those raised by the dependency
            // property callbacks, to PropertyUpdatedOverride, so the cached fields follow the
            // current property values.
            this.PropertyUpdated += ( o, e ) =>
            {
                this.PropertyUpdatedOverride( o, e.PropertyName, e.OldValue, e.NewValue );
            };
        }

        #endregion  // public constructor

        #region public properties
        /// <summary>
        /// Gets or sets the minimum value used to determine the color of a data point for a specific column of a series.
        /// </summary>
        public double MinimumValue
        {
            get
            {
                // The default is NaN, which makes GetColor use the defaultMinimum argument that
                // the series supplies.
                return (double)base.GetValue( MinimumValueProperty );
            }
            set
            {
                base.SetValue( MinimumValueProperty, value );
            }
        }

        /// <summary>
        /// Gets or sets the maximum value used to determine the color of a data point for a specific column of a series.
        /// </summary>
        public double MaximumValue
        {
            get
            {
                // The default is NaN, which makes GetColor use the defaultMaximum argument
                // instead.
                return (double)base.GetValue( MaximumValueProperty );
            }
            set
            {
                base.SetValue( MaximumValueProperty, value );
            }
        }

        /// <summary>
        /// Assigning null to Palette leaves this field null, and GetColor then returns transparent.
        /// </summary>
        private ObservableCollection<Color> _palette;
        private const string PalettePropertyName = "Palette";
        /// <summary>
        /// Gets or sets the collection of colors to be used in the transition from the minimum value to the maximum value. The first color
        /// is used for the minimum value and the last color is used for the maximum value.
        /// </summary>
        [TypeConverter( typeof( ColorCollectionConverter ) ),
         WFSuppressWidgetMember,
         TSImportModule( "igniteui-core/ObservableColorCollection", "ObservableColorCollection" )]
        public ObservableCollection<Color> Palette
        {
            get
            {
                return _palette;
            }
            set
            {
                // Detaches from the old collection before the swap, so edits to a palette that is
                // no longer in use raise no Palette changes on this scale.
                var oldPalette = _palette;
                if ( _palette != null )
                {
                    _palette.CollectionChanged -= Palette_CollectionChanged;
                }

                _palette = value;
                if ( _palette != null )
                {
                    _palette.CollectionChanged += Palette_CollectionChanged;
                }
            
                this.RaisePropertyChanged( CustomPaletteColorScale.PalettePropertyName, oldPalette, this.Palette );
            }
        }

        private void Palette_CollectionChanged( object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e )
        {
            // The palette was changed in place, so the old and new values are the same collection
            // and the arguments don't say which colors changed.
            this.RaisePropertyChanged( CustomPaletteColorScale.PalettePropertyName, this.Palette, this.Palette );
        }

        #endregion // public properties

        #region overrides

        private Color _transparent;

        /// <summary>
        /// These are copies of MinimumValue and MaximumValue kept by PropertyUpdatedOverride, so
        /// GetColor avoids a dependency property lookup for each value. NaN means the bound is
        /// unset.
        /// </summary>
        private double _cachedMinimum = double.NaN;
        private double _cachedMaximum = double.NaN;
        /// <summary>
        /// These hold the IsNaN results for the cached bounds, which GetColor reads to choose
        /// between a cached bound and the caller's default.
        /// </summary>
        private bool _cachedMinimumIsNaN = true;
        private bool _cachedMaximumIsNaN = true;
        /// <summary>
        /// Until InterpolationMode changes, this field holds the enum's default value rather than a
        /// value read from the property.
        /// </summary>
        private ColorScaleInterpolationMode _cachedInterpolationMode;

        protected override void PropertyUpdatedOverride( object sender, string propertyName, object oldValue, object newValue )
        {
            base.PropertyUpdatedOverride( sender, propertyName, oldValue, newValue );
            // Only these three names refresh a cache. Palette changes need none, because GetColor
            // reads _palette directly.
            if ( propertyName == CustomPaletteColorScale.MinimumValuePropertyName )
            {
                _cachedMinimum = this.MinimumValue;
                _cachedMinimumIsNaN = double.IsNaN( _cachedMinimum );
            }
            else if ( propertyName == CustomPaletteColorScale.MaximumValuePropertyName )
            {
                _cachedMaximum = this.MaximumValue;
                _cachedMaximumIsNaN = double.IsNaN( _cachedMaximum );
            }
            else if ( propertyName == CustomPaletteColorScale.InterpolationModePropertyName )
            {
                _cachedInterpolationMode = this.InterpolationMode;
            }
        }

        /// <summary>
        /// Returns the color for the specified value.
        /// </summary>
        [TSSuppressWidgetMember]
        public override Color GetColor( double value, double defaultMinimum, double defaultMaximum, IList<double> valueColumn )
        {
            // Only the null check uses valueColumn; its contents are never read.
            if ( _palette == null || _palette.Count == 0 || valueColumn == null )
            {
                return _transparent;
            }

            // Each bound falls back to the series default on its own, so one bound can be fixed
            // while the other follows the data.
            double min = _cachedMinimumIsNaN ? defaultMinimum : _cachedMinimum;
            double max = _cachedMaximumIsNaN ? defaultMaximum : _cachedMaximum;

            // For example, with min 0, max 10 and value 7.5, the fraction is 0.75.
            double fraq = ( value - min ) / ( max - min );

            // Equal bounds give 0/0 = NaN or a division that yields infinity; for example, with
            // min = max = 5, the value 5 gives NaN and the value 6 gives +Infinity. Values outside
            // the range give fractions below 0 or above 1. All of these return transparent, not a
            // clamped end color.
            if ( double.IsNaN( fraq ) || double.IsInfinity( fraq ) || fraq < 0 || fraq > 1 )
                return _transparent;

            // Spreads the fraction over palette positions 0 to Count-1. With three colors, 0.75
            // becomes 1.5; with one color, every index is 0.
            double index = fraq * ( _palette.Count - 1 );

            double lowerIndex;
            double higherIndex;
            Color lc, hc;
            double F;
            Infragistics.InterpolationMode mode;

            if ( _cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateHSV ||
                 _cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateRGB )
            {
                // Floor and Ceiling pick the two neighboring colors. At index 1.5, colors 1 and 2
                // are blended with F = 0.5. At a whole index, both colors are the same and F is 0.
                lowerIndex = Math.Floor( index );
                higherIndex = Math.Ceiling( index );
                lc = _palette[ (int)lowerIndex ];
                hc = _palette[ (int)higherIndex ];
                F = index - lowerIndex;
                // Translates the scale's enum into the InterpolationMode expected by
                // ColorUtil.GetInterpolation.
                mode = _cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateHSV ? Infragistics.InterpolationMode.HSV : Infragistics.InterpolationMode.RGB;
                return Infragistics.ColorUtil.GetInterpolation( lc, F, hc, mode );
            }
            else
            {
                // Select, and any mode other than HSV or RGB, takes the nearest color. Math.Round
                // rounds halves to even by default, so index 0.5 picks color 0 and index 1.5 picks
                // color 2.
                int colorIndex = (int)Math.Round( index );
                return _palette[ colorIndex ];
            }
        }
        #endregion

        #region InterpolationMode
        /// <summary>
        /// Defaults to Select, the nearest-color branch of GetColor. Its callback raises the update
        /// that refreshes _cachedInterpolationMode.
        /// </summary>
        public static readonly DependencyProperty InterpolationModeProperty =
                    DependencyProperty.Register("InterpolationMode",
                                                typeof(ColorScaleInterpolationMode),
                                                typeof(CustomPaletteColorScale),
                                                new PropertyMetadata(ColorScaleInterpolationMode.Select,
                                                    (sender, e) =>
                                                    {
                                                        (sender as CustomPaletteColorScale).RaisePropertyChanged("InterpolationMode", e.OldValue, e.NewValue);
                                                    }));

        /// <summary>
        /// Must equal the name used in the registration and in the callback above, because
        /// PropertyUpdatedOverride matches on it.
        /// </summary>
        private const string InterpolationModePropertyName = "InterpolationMode";
        public ColorScaleInterpolationMode InterpolationMode
        {
            get
            {
                return (ColorScaleInterpolationMode)base.GetValue(InterpolationModeProperty);
            }
            set
            {
                base.SetValue(InterpolationModeProperty, value);
            }
        }

        #endregion
    }
}
