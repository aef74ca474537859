/*
 * Describes a zoom slider as a flat set of settings (numbers, strings, a flag and a rectangle)
 * plus two string references to slider events, and registers the matching type metadata. Each
 * setter stores the value as given and then passes the property's own name to MarkDirty.
 * ZoomSliderDescriptionMetadata builds a single static dictionary on first use, mapping each
 * property name to a type string such as Number:double, Brush or EventRef, then adds mapping
 * entries for size, background and a qualified type name. Register runs EnsureMetadata, which may
 * also register the metadata for two event argument types, then registers a constructor and the
 * dictionary under "ZoomSlider".
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using Infragistics;
    using Infragistics.Shared;

    [DontObfuscate]
    [DontHide]
    public class ZoomSliderDescription : Description
    {
        /// <summary>
        /// Width, Height and Background have no ClientName attribute; their metadata comes only
        /// from RegisterOtherMetadata. There, Width and Height carry DimensionTransform mappings
        /// and Background a ColorTransform typed as Brush.
        /// </summary>
        private string _width;
        public string Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                // The name passed to MarkDirty equals the property name and the metadata key
                // written for it in FillMetadata or RegisterOtherMetadata; every setter in this
                // class keeps that pairing.
                this.MarkDirty("Width");
            }
        }

        private string _height;
        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                this.MarkDirty("Height");
            }
        }

        private string _background;
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                this.MarkDirty("Background");
            }
        }

        /// <summary>
        /// Returns the same "ZoomSlider" key that Register uses for both the constructor and the
        /// metadata; this class derives from Description directly, not from the legend base.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ZoomSlider";
            }
        }

        public ZoomSliderDescription() : base()
        {
        } // ctor

        /// <summary>
        /// The only int property, typed Number:int in the metadata, while every other numeric
        /// property here is a double typed Number:double. It is 0 until set, and negative values
        /// are stored as given.
        /// </summary>
        private int _panTransitionDuration;
        [ClientName("panTransitionDuration")]
        public int PanTransitionDuration
        {
            get
            {
                return this._panTransitionDuration;
            }
            set
            {
                this._panTransitionDuration = value;
                this.MarkDirty("PanTransitionDuration");
            }
        }

        /// <summary>
        /// MaxZoomWidth and MinZoomWidth are stored independently; nothing here relates them, so
        /// setting MinZoomWidth to 0.5 and MaxZoomWidth to 0.2 leaves both exactly as written.
        /// </summary>
        private double _maxZoomWidth;
        [ClientName("maxZoomWidth")]
        public double MaxZoomWidth
        {
            get
            {
                return this._maxZoomWidth;
            }
            set
            {
                this._maxZoomWidth = value;
                this.MarkDirty("MaxZoomWidth");
            }
        }

        /// <summary>
        /// PixelScalingRatio and ActualPixelScalingRatio are separate fields with separate
        /// MarkDirty names; setting one never changes the other, and both start at 0.0.
        /// </summary>
        private double _pixelScalingRatio;
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                this._pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }

        private double _actualPixelScalingRatio;
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                this._actualPixelScalingRatio = value;
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// The only property typed Rect in the metadata. Only assigning the property itself runs
        /// this setter and its MarkDirty("WindowRect") call.
        /// </summary>
        private RectDescription _windowRect;
        [ClientName("windowRect")]
        public RectDescription WindowRect
        {
            get
            {
                return this._windowRect;
            }
            set
            {
                this._windowRect = value;
                this.MarkDirty("WindowRect");
            }
        }

        private double _minZoomWidth;
        [ClientName("minZoomWidth")]
        public double MinZoomWidth
        {
            get
            {
                return this._minZoomWidth;
            }
            set
            {
                this._minZoomWidth = value;
                this.MarkDirty("MinZoomWidth");
            }
        }

        /// <summary>
        /// The four inset properties are independent doubles typed Number:double. StartInset and
        /// EndInset are kept apart from TrackStartInset and TrackEndInset, and none of them is
        /// computed from another in this class.
        /// </summary>
        private double _startInset;
        [ClientName("startInset")]
        public double StartInset
        {
            get
            {
                return this._startInset;
            }
            set
            {
                this._startInset = value;
                this.MarkDirty("StartInset");
            }
        }

        private double _endInset;
        [ClientName("endInset")]
        public double EndInset
        {
            get
            {
                return this._endInset;
            }
            set
            {
                this._endInset = value;
                this.MarkDirty("EndInset");
            }
        }

        private double _trackStartInset;
        [ClientName("trackStartInset")]
        public double TrackStartInset
        {
            get
            {
                return this._trackStartInset;
            }
            set
            {
                this._trackStartInset = value;
                this.MarkDirty("TrackStartInset");
            }
        }

        private double _trackEndInset;
        [ClientName("trackEndInset")]
        public double TrackEndInset
        {
            get
            {
                return this._trackEndInset;
            }
            set
            {
                this._trackEndInset = value;
                this.MarkDirty("TrackEndInset");
            }
        }

        /// <summary>
        /// A stored double like the insets; it is not derived from Width, Height or the insets
        /// here.
        /// </summary>
        private double _barExtent;
        [ClientName("barExtent")]
        public double BarExtent
        {
            get
            {
                return this._barExtent;
            }
            set
            {
                this._barExtent = value;
                this.MarkDirty("BarExtent");
            }
        }

        /// <summary>
        /// Held as a string; the metadata types it as the exported ZoomSliderOrientation with the
        /// names Horizontal and Vertical, but the setter accepts any string.
        /// </summary>
        private string _orientation;
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }

        /// <summary>
        /// The thumb, shade, bar, range-thumb and callout styling properties share one pattern:
        /// strings are typed Brush in the metadata and doubles Number:double. Lower and higher
        /// variants sit in separate fields, so each side is set on its own.
        /// </summary>
        private string _lowerThumbBrush;
        [ClientName("lowerThumbBrush")]
        public string LowerThumbBrush
        {
            get
            {
                return this._lowerThumbBrush;
            }
            set
            {
                this._lowerThumbBrush = value;
                this.MarkDirty("LowerThumbBrush");
            }
        }

        /// <summary>
        /// No lower bound is checked; a value such as -1 is stored and passed to MarkDirty like any
        /// other.
        /// </summary>
        private double _lowerThumbStrokeThickness;
        [ClientName("lowerThumbStrokeThickness")]
        public double LowerThumbStrokeThickness
        {
            get
            {
                return this._lowerThumbStrokeThickness;
            }
            set
            {
                this._lowerThumbStrokeThickness = value;
                this.MarkDirty("LowerThumbStrokeThickness");
            }
        }

        private double _higherThumbStrokeThickness;
        [ClientName("higherThumbStrokeThickness")]
        public double HigherThumbStrokeThickness
        {
            get
            {
                return this._higherThumbStrokeThickness;
            }
            set
            {
                this._higherThumbStrokeThickness = value;
                this.MarkDirty("HigherThumbStrokeThickness");
            }
        }

        private string _higherThumbBrush;
        [ClientName("higherThumbBrush")]
        public string HigherThumbBrush
        {
            get
            {
                return this._higherThumbBrush;
            }
            set
            {
                this._higherThumbBrush = value;
                this.MarkDirty("HigherThumbBrush");
            }
        }

        private string _lowerThumbOutline;
        [ClientName("lowerThumbOutline")]
        public string LowerThumbOutline
        {
            get
            {
                return this._lowerThumbOutline;
            }
            set
            {
                this._lowerThumbOutline = value;
                this.MarkDirty("LowerThumbOutline");
            }
        }

        private string _higherThumbOutline;
        [ClientName("higherThumbOutline")]
        public string HigherThumbOutline
        {
            get
            {
                return this._higherThumbOutline;
            }
            set
            {
                this._higherThumbOutline = value;
                this.MarkDirty("HigherThumbOutline");
            }
        }

        private string _lowerThumbRidgesBrush;
        [ClientName("lowerThumbRidgesBrush")]
        public string LowerThumbRidgesBrush
        {
            get
            {
                return this._lowerThumbRidgesBrush;
            }
            set
            {
                this._lowerThumbRidgesBrush = value;
                this.MarkDirty("LowerThumbRidgesBrush");
            }
        }

        private string _higherThumbRidgesBrush;
        [ClientName("higherThumbRidgesBrush")]
        public string HigherThumbRidgesBrush
        {
            get
            {
                return this._higherThumbRidgesBrush;
            }
            set
            {
                this._higherThumbRidgesBrush = value;
                this.MarkDirty("HigherThumbRidgesBrush");
            }
        }

        /// <summary>
        /// Sizes are set per thumb. Assigning LowerThumbWidth leaves HigherThumbWidth at its own
        /// value, which is 0.0 unless set.
        /// </summary>
        private double _lowerThumbWidth;
        [ClientName("lowerThumbWidth")]
        public double LowerThumbWidth
        {
            get
            {
                return this._lowerThumbWidth;
            }
            set
            {
                this._lowerThumbWidth = value;
                this.MarkDirty("LowerThumbWidth");
            }
        }

        private double _higherThumbWidth;
        [ClientName("higherThumbWidth")]
        public double HigherThumbWidth
        {
            get
            {
                return this._higherThumbWidth;
            }
            set
            {
                this._higherThumbWidth = value;
                this.MarkDirty("HigherThumbWidth");
            }
        }

        private double _lowerThumbHeight;
        [ClientName("lowerThumbHeight")]
        public double LowerThumbHeight
        {
            get
            {
                return this._lowerThumbHeight;
            }
            set
            {
                this._lowerThumbHeight = value;
                this.MarkDirty("LowerThumbHeight");
            }
        }

        private double _higherThumbHeight;
        [ClientName("higherThumbHeight")]
        public double HigherThumbHeight
        {
            get
            {
                return this._higherThumbHeight;
            }
            set
            {
                this._higherThumbHeight = value;
                this.MarkDirty("HigherThumbHeight");
            }
        }

        /// <summary>
        /// The shade properties mirror the thumb pattern: for each side, two Brush-typed strings
        /// for fill and outline and one Number:double for stroke thickness.
        /// </summary>
        private string _lowerShadeBrush;
        [ClientName("lowerShadeBrush")]
        public string LowerShadeBrush
        {
            get
            {
                return this._lowerShadeBrush;
            }
            set
            {
                this._lowerShadeBrush = value;
                this.MarkDirty("LowerShadeBrush");
            }
        }

        private string _lowerShadeOutline;
        [ClientName("lowerShadeOutline")]
        public string LowerShadeOutline
        {
            get
            {
                return this._lowerShadeOutline;
            }
            set
            {
                this._lowerShadeOutline = value;
                this.MarkDirty("LowerShadeOutline");
            }
        }

        private double _lowerShadeStrokeThickness;
        [ClientName("lowerShadeStrokeThickness")]
        public double LowerShadeStrokeThickness
        {
            get
            {
                return this._lowerShadeStrokeThickness;
            }
            set
            {
                this._lowerShadeStrokeThickness = value;
                this.MarkDirty("LowerShadeStrokeThickness");
            }
        }

        private string _higherShadeBrush;
        [ClientName("higherShadeBrush")]
        public string HigherShadeBrush
        {
            get
            {
                return this._higherShadeBrush;
            }
            set
            {
                this._higherShadeBrush = value;
                this.MarkDirty("HigherShadeBrush");
            }
        }

        private string _higherShadeOutline;
        [ClientName("higherShadeOutline")]
        public string HigherShadeOutline
        {
            get
            {
                return this._higherShadeOutline;
            }
            set
            {
                this._higherShadeOutline = value;
                this.MarkDirty("HigherShadeOutline");
            }
        }

        private double _higherShadeStrokeThickness;
        [ClientName("higherShadeStrokeThickness")]
        public double HigherShadeStrokeThickness
        {
            get
            {
                return this._higherShadeStrokeThickness;
            }
            set
            {
                this._higherShadeStrokeThickness = value;
                this.MarkDirty("HigherShadeStrokeThickness");
            }
        }

        /// <summary>
        /// The bar has a single brush, outline and thickness, with no lower and higher variants;
        /// the range thumb below follows the same single-set layout.
        /// </summary>
        private string _barBrush;
        [ClientName("barBrush")]
        public string BarBrush
        {
            get
            {
                return this._barBrush;
            }
            set
            {
                this._barBrush = value;
                this.MarkDirty("BarBrush");
            }
        }

        private string _barOutline;
        [ClientName("barOutline")]
        public string BarOutline
        {
            get
            {
                return this._barOutline;
            }
            set
            {
                this._barOutline = value;
                this.MarkDirty("BarOutline");
            }
        }

        private double _barStrokeThickness;
        [ClientName("barStrokeThickness")]
        public double BarStrokeThickness
        {
            get
            {
                return this._barStrokeThickness;
            }
            set
            {
                this._barStrokeThickness = value;
                this.MarkDirty("BarStrokeThickness");
            }
        }

        private string _rangeThumbBrush;
        [ClientName("rangeThumbBrush")]
        public string RangeThumbBrush
        {
            get
            {
                return this._rangeThumbBrush;
            }
            set
            {
                this._rangeThumbBrush = value;
                this.MarkDirty("RangeThumbBrush");
            }
        }

        private string _rangeThumbOutline;
        [ClientName("rangeThumbOutline")]
        public string RangeThumbOutline
        {
            get
            {
                return this._rangeThumbOutline;
            }
            set
            {
                this._rangeThumbOutline = value;
                this.MarkDirty("RangeThumbOutline");
            }
        }

        private double _rangeThumbStrokeThickness;
        [ClientName("rangeThumbStrokeThickness")]
        public double RangeThumbStrokeThickness
        {
            get
            {
                return this._rangeThumbStrokeThickness;
            }
            set
            {
                this._rangeThumbStrokeThickness = value;
                this.MarkDirty("RangeThumbStrokeThickness");
            }
        }

        /// <summary>
        /// Completes a trio with LowerThumbRidgesBrush and HigherThumbRidgesBrush; all three are
        /// typed Brush.
        /// </summary>
        private string _rangeThumbRidgesBrush;
        [ClientName("rangeThumbRidgesBrush")]
        public string RangeThumbRidgesBrush
        {
            get
            {
                return this._rangeThumbRidgesBrush;
            }
            set
            {
                this._rangeThumbRidgesBrush = value;
                this.MarkDirty("RangeThumbRidgesBrush");
            }
        }

        private string _lowerCalloutBrush;
        [ClientName("lowerCalloutBrush")]
        public string LowerCalloutBrush
        {
            get
            {
                return this._lowerCalloutBrush;
            }
            set
            {
                this._lowerCalloutBrush = value;
                this.MarkDirty("LowerCalloutBrush");
            }
        }

        /// <summary>
        /// Held as a string but typed Brush in the metadata, whereas TextColor on the legend
        /// descriptions is typed String; HigherCalloutTextColor follows the same rule.
        /// </summary>
        private string _lowerCalloutTextColor;
        [ClientName("lowerCalloutTextColor")]
        public string LowerCalloutTextColor
        {
            get
            {
                return this._lowerCalloutTextColor;
            }
            set
            {
                this._lowerCalloutTextColor = value;
                this.MarkDirty("LowerCalloutTextColor");
            }
        }

        private string _lowerCalloutOutline;
        [ClientName("lowerCalloutOutline")]
        public string LowerCalloutOutline
        {
            get
            {
                return this._lowerCalloutOutline;
            }
            set
            {
                this._lowerCalloutOutline = value;
                this.MarkDirty("LowerCalloutOutline");
            }
        }

        private double _lowerCalloutStrokeThickness;
        [ClientName("lowerCalloutStrokeThickness")]
        public double LowerCalloutStrokeThickness
        {
            get
            {
                return this._lowerCalloutStrokeThickness;
            }
            set
            {
                this._lowerCalloutStrokeThickness = value;
                this.MarkDirty("LowerCalloutStrokeThickness");
            }
        }

        private string _higherCalloutBrush;
        [ClientName("higherCalloutBrush")]
        public string HigherCalloutBrush
        {
            get
            {
                return this._higherCalloutBrush;
            }
            set
            {
                this._higherCalloutBrush = value;
                this.MarkDirty("HigherCalloutBrush");
            }
        }

        private string _higherCalloutTextColor;
        [ClientName("higherCalloutTextColor")]
        public string HigherCalloutTextColor
        {
            get
            {
                return this._higherCalloutTextColor;
            }
            set
            {
                this._higherCalloutTextColor = value;
                this.MarkDirty("HigherCalloutTextColor");
            }
        }

        private string _higherCalloutOutline;
        [ClientName("higherCalloutOutline")]
        public string HigherCalloutOutline
        {
            get
            {
                return this._higherCalloutOutline;
            }
            set
            {
                this._higherCalloutOutline = value;
                this.MarkDirty("HigherCalloutOutline");
            }
        }

        private double _higherCalloutStrokeThickness;
        [ClientName("higherCalloutStrokeThickness")]
        public double HigherCalloutStrokeThickness
        {
            get
            {
                return this._higherCalloutStrokeThickness;
            }
            set
            {
                this._higherCalloutStrokeThickness = value;
                this.MarkDirty("HigherCalloutStrokeThickness");
            }
        }

        /// <summary>
        /// A plain bool that starts false. The callout brushes, outlines and font settings are
        /// stored whether or not it is set.
        /// </summary>
        private bool _areThumbCalloutsEnabled;
        [ClientName("areThumbCalloutsEnabled")]
        public bool AreThumbCalloutsEnabled
        {
            get
            {
                return this._areThumbCalloutsEnabled;
            }
            set
            {
                this._areThumbCalloutsEnabled = value;
                this.MarkDirty("AreThumbCalloutsEnabled");
            }
        }

        /// <summary>
        /// The four callout font properties are marked NativeProperty and have the most detailed
        /// metadata. Each lists per-prefix mappings, and its web item targets the single
        /// thumbCalloutTextStyle through a transform of its own.
        /// </summary>
        private string _thumbCalloutFontFamily;
        [ClientName("thumbCalloutFontFamily")]
        [NativeProperty]
        public string ThumbCalloutFontFamily
        {
            get
            {
                return this._thumbCalloutFontFamily;
            }
            set
            {
                this._thumbCalloutFontFamily = value;
                this.MarkDirty("ThumbCalloutFontFamily");
            }
        }

        /// <summary>
        /// Starts at 0.0 until set and is typed Number:double once its prefix mappings are
        /// stripped.
        /// </summary>
        private double _thumbCalloutFontSize;
        [ClientName("thumbCalloutFontSize")]
        [NativeProperty]
        public double ThumbCalloutFontSize
        {
            get
            {
                return this._thumbCalloutFontSize;
            }
            set
            {
                this._thumbCalloutFontSize = value;
                this.MarkDirty("ThumbCalloutFontSize");
            }
        }

        private string _thumbCalloutFontStyle;
        [ClientName("thumbCalloutFontStyle")]
        [NativeProperty]
        public string ThumbCalloutFontStyle
        {
            get
            {
                return this._thumbCalloutFontStyle;
            }
            set
            {
                this._thumbCalloutFontStyle = value;
                this.MarkDirty("ThumbCalloutFontStyle");
            }
        }

        private string _thumbCalloutFontWeight;
        [ClientName("thumbCalloutFontWeight")]
        [NativeProperty]
        public string ThumbCalloutFontWeight
        {
            get
            {
                return this._thumbCalloutFontWeight;
            }
            set
            {
                this._thumbCalloutFontWeight = value;
                this.MarkDirty("ThumbCalloutFontWeight");
            }
        }

        /// <summary>
        /// As with the legend event properties, the backing field drops the Ref suffix; the
        /// metadata value EventRef::resolvingAxisValue repeats the client name without it.
        /// </summary>
        private string _resolvingAxisValue;
        [ClientName("resolvingAxisValueRef")]
        [NativeProperty]
        public string ResolvingAxisValueRef
        {
            get
            {
                return this._resolvingAxisValue;
            }
            set
            {
                this._resolvingAxisValue = value;
                this.MarkDirty("ResolvingAxisValueRef");
            }
        }

        /// <summary>
        /// Same Ref naming as ResolvingAxisValueRef: the client name is windowRectChangedRef, the
        /// backing field has no suffix, and the metadata value is EventRef::windowRectChanged.
        /// </summary>
        private string _windowRectChanged;
        [ClientName("windowRectChangedRef")]
        [NativeProperty]
        public string WindowRectChangedRef
        {
            get
            {
                return this._windowRectChanged;
            }
            set
            {
                this._windowRectChanged = value;
                this.MarkDirty("WindowRectChangedRef");
            }
        }
    } // ZoomSliderDescription

    /// <summary>
    /// Holds the zoom slider's type metadata and registers it together with a factory for
    /// ZoomSliderDescription.
    /// </summary>
    public class ZoomSliderDescriptionMetadata
    {
        /// <summary>
        /// Runs after all other entries in FillMetadata, so its assignments win on any shared key.
        /// It adds the entries that have no ClientName property behind them: the qualified type
        /// name and the Width, Height and Background mappings.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            // Unlike every other key, this one starts with an underscore and matches no property
            // of ZoomSliderDescription; its value is the String type followed by a qualified type
            // name.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Navigation.XamZoomSlider";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        /// <summary>
        /// Static and filled lazily, so after the first EnsureMetadata every context and every
        /// Register call shares this one dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills _metadata only while it is null. It returns once HasMetadata reports the
        /// dictionary for this context; otherwise it calls MarkSeen and then registers the two
        /// event argument metadata classes.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // These nested registrations run only on calls where HasMetadata returned false,
            // always after MarkSeen, with the resolving-axis-value metadata first and the
            // rect-changed metadata second.
            ZoomSliderResolvingAxisValueEventArgsDescriptionMetadata.Register(context);
            RectChangedEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Writes one entry per property in declaration order, keyed by property name, then hands
        /// off to RegisterOtherMetadata. It writes into whatever dictionary it is given, not
        /// necessarily _metadata.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Entries take the form Kind or Kind:subtype: Number:int here, Number:double for
            // MaxZoomWidth.
            metadata["PanTransitionDuration"] = "Number:int";
            metadata["MaxZoomWidth"] = "Number:double";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            // A bare Rect with no subtype, matching the RectDescription property it describes.
            metadata["WindowRect"] = "Rect";
            metadata["MinZoomWidth"] = "Number:double";
            metadata["StartInset"] = "Number:double";
            metadata["EndInset"] = "Number:double";
            metadata["TrackStartInset"] = "Number:double";
            metadata["TrackEndInset"] = "Number:double";
            metadata["BarExtent"] = "Number:double";
            // Orientation takes two keys: the type entry and an @names entry whose
            // semicolon-separated value splits into Horizontal and Vertical.
            metadata["Orientation"] = "ExportedType:string:ZoomSliderOrientation";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["LowerThumbBrush"] = "Brush";
            metadata["LowerThumbStrokeThickness"] = "Number:double";
            metadata["HigherThumbStrokeThickness"] = "Number:double";
            metadata["HigherThumbBrush"] = "Brush";
            metadata["LowerThumbOutline"] = "Brush";
            metadata["HigherThumbOutline"] = "Brush";
            metadata["LowerThumbRidgesBrush"] = "Brush";
            metadata["HigherThumbRidgesBrush"] = "Brush";
            metadata["LowerThumbWidth"] = "Number:double";
            metadata["HigherThumbWidth"] = "Number:double";
            metadata["LowerThumbHeight"] = "Number:double";
            metadata["HigherThumbHeight"] = "Number:double";
            metadata["LowerShadeBrush"] = "Brush";
            metadata["LowerShadeOutline"] = "Brush";
            metadata["LowerShadeStrokeThickness"] = "Number:double";
            metadata["HigherShadeBrush"] = "Brush";
            metadata["HigherShadeOutline"] = "Brush";
            metadata["HigherShadeStrokeThickness"] = "Number:double";
            metadata["BarBrush"] = "Brush";
            metadata["BarOutline"] = "Brush";
            metadata["BarStrokeThickness"] = "Number:double";
            metadata["RangeThumbBrush"] = "Brush";
            metadata["RangeThumbOutline"] = "Brush";
            metadata["RangeThumbStrokeThickness"] = "Number:double";
            metadata["RangeThumbRidgesBrush"] = "Brush";
            metadata["LowerCalloutBrush"] = "Brush";
            // Both callout text colors are typed Brush, the same as the callout fills and outlines
            // around them.
            metadata["LowerCalloutTextColor"] = "Brush";
            metadata["LowerCalloutOutline"] = "Brush";
            metadata["LowerCalloutStrokeThickness"] = "Number:double";
            metadata["HigherCalloutBrush"] = "Brush";
            metadata["HigherCalloutTextColor"] = "Brush";
            metadata["HigherCalloutOutline"] = "Brush";
            metadata["HigherCalloutStrokeThickness"] = "Number:double";
            // The only Boolean entry, matching the single bool property.
            metadata["AreThumbCalloutsEnabled"] = "Boolean";
            // Each font entry starts with a parenthesized, comma-separated list of prefix:Target
            // or prefix:Target/Transform items and ends with the value type. ThumbCalloutFontSize,
            // for example, has four items: w, xam and wf map to ThumbCalloutFontSize with no
            // transform, and web maps to thumbCalloutTextStyle through FontSizeTransform; the type
            // that follows is Number:double.
            metadata["ThumbCalloutFontFamily"] = "(w:ThumbCalloutFontFamily/FontFamilyTransform,xam:ThumbCalloutFontFamily,wf:ThumbCalloutFontFamily,web:thumbCalloutTextStyle/FontFamilyTransform)String";
            metadata["ThumbCalloutFontSize"] = "(w:ThumbCalloutFontSize,xam:ThumbCalloutFontSize,wf:ThumbCalloutFontSize,web:thumbCalloutTextStyle/FontSizeTransform)Number:double";
            metadata["ThumbCalloutFontStyle"] = "(w:ThumbCalloutFontStyle/FontStyleTransform,xam:ThumbCalloutFontFamily/FontStyleTransform,wf:ThumbCalloutFontFamily/FontStyleTransform,web:thumbCalloutTextStyle/FontStyleTransform)String";
            metadata["ThumbCalloutFontWeight"] = "(w:ThumbCalloutFontWeight/FontWeightTransform,xam:ThumbCalloutFontFamily/FontWeightTransform,wf:ThumbCalloutFontFamily/FontWeightTransform,web:thumbCalloutTextStyle/FontWeightTransform)String";
            // Event entries are EventRef, an empty middle field, then the event name, which is the
            // property's client name without its Ref suffix.
            metadata["ResolvingAxisValueRef"] = "EventRef::resolvingAxisValue";
            metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// EnsureMetadata must run before the two context calls because it is what first assigns
        /// _metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda builds a new ZoomSliderDescription on each invocation; the "ZoomSlider"
            // key matches the description's Type value and the key used for the metadata on the
            // next line.
            context.RegisterDescriptionConstructor("ZoomSlider", () => new ZoomSliderDescription());
            context.Register("ZoomSlider", _metadata);
        }

    } // ZoomSliderDescriptionMetadata
} // Infragistics.Controls.Description
