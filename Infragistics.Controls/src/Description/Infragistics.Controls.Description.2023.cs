/*
 * Declares description objects for a heat tile generator, an icon and three event-argument types.
 * Each is paired with a metadata class that fills a static string-to-string dictionary keyed by
 * property name, and a module whose static Register hands that dictionary and a factory lambda to
 * a TypeDescriptionContext. Every property setter stores its value and then calls MarkDirty with
 * the property's own PascalCase name, which is the same string used as the key in the matching
 * FillMetadata. Each metadata dictionary is built lazily on the first EnsureMetadata call and then
 * shared by every context the type is registered into. Module Register methods are the entry
 * points: the icon and indicator modules call other modules in a fixed order, while the three
 * proxy modules register nothing.
 */
namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class HeatTileGeneratorDescription : TileGeneratorDescription {
        
        /// <summary>
        /// Backing fields for the properties below. The empty constructor assigns none of them, so
        /// until a caller sets them the arrays and strings are null, the doubles are 0 and the
        /// flags are false. For example, a fresh instance reports LogarithmBase as 0 and BlurRadius
        /// as 0.
        /// </summary>
        private double[] _yValues;
        
        private double[] _xValues;
        
        private double[] _values;
        
        private string _minimumColor;
        
        private string _maximumColor;
        
        private string[] _scaleColors;
        
        private double[] _scaleColorOffsets;
        
        private double _blurRadius;
        
        private double _maxBlurRadius;
        
        private bool _useBlurRadiusAdjustedForZoom;
        
        private bool _useGlobalMinMax;
        
        private bool _useGlobalMinMaxAdjustedForZoom;
        
        private double _minimumValue;
        
        private double _maximumValue;
        
        private double _logarithmBase;
        
        private bool _useLogarithmicScale;
        
        private bool _useWebWorkers;
        
        private string _webWorkerScriptPath;
        
        private string _webWorkerInstanceRef;
        
        /// <summary>
        /// Returns a fixed string that is the same literal
        /// HeatTileGeneratorDescriptionMetadata.Register uses as the key for both the factory and
        /// the metadata. Renaming one without the others would leave this type reporting a name
        /// under which nothing was registered.
        /// </summary>
        public virtual string Type {
            get {
                return "HeatTileGenerator";
            }
        }
        
        /// <summary>
        /// Leaves every field at its default and calls MarkDirty for none of them, so a new
        /// instance starts with no property flagged.
        /// </summary>
        public HeatTileGeneratorDescription() {
        }
        
        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy. Writing into an
        /// element afterwards goes through no setter, so MarkDirty is not called; assign the array
        /// again to flag the change.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("yValues")]
        public double[] YValues {
            get {
                return this._yValues;
            }
            // No comparison with the old value is made, so assigning the same array again still
            // calls MarkDirty("YValues").
            set {
                this._yValues = value;
                this.MarkDirty("YValues");
            }
        }
        
        /// <summary>
        /// Stored and flagged independently of YValues and Values. Setting all three arrays
        /// produces three separate MarkDirty calls with three different names, in the order the
        /// caller assigns them.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("xValues")]
        public double[] XValues {
            get {
                return this._xValues;
            }
            set {
                this._xValues = value;
                this.MarkDirty("XValues");
            }
        }
        
        /// <summary>
        /// Third of the three arrays that FillMetadata describes as "Array:double". A null
        /// assignment is stored as is and still flagged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("values")]
        public double[] Values {
            get {
                return this._values;
            }
            set {
                this._values = value;
                this.MarkDirty("Values");
            }
        }
        
        /// <summary>
        /// Held as a plain string. Its metadata type is "Color", unlike the icon's colour
        /// properties further down, which are tagged "Brush".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("minimumColor")]
        public string MinimumColor {
            get {
                return this._minimumColor;
            }
            set {
                this._minimumColor = value;
                this.MarkDirty("MinimumColor");
            }
        }
        
        /// <summary>
        /// Same shape as MinimumColor: any string, including null or empty, is stored and flagged
        /// without validation.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("maximumColor")]
        public string MaximumColor {
            get {
                return this._maximumColor;
            }
            set {
                this._maximumColor = value;
                this.MarkDirty("MaximumColor");
            }
        }
        
        /// <summary>
        /// Each element is a colour string; the metadata type "Array:string:Color" records both the
        /// element type and that it is a colour. As with the other arrays, only the reference is
        /// kept.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("scaleColors")]
        public string[] ScaleColors {
            get {
                return this._scaleColors;
            }
            set {
                this._scaleColors = value;
                this.MarkDirty("ScaleColors");
            }
        }
        
        /// <summary>
        /// Kept in a separate array from ScaleColors and flagged under its own name. This class
        /// does nothing to relate the two arrays to each other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("scaleColorOffsets")]
        public double[] ScaleColorOffsets {
            get {
                return this._scaleColorOffsets;
            }
            set {
                this._scaleColorOffsets = value;
                this.MarkDirty("ScaleColorOffsets");
            }
        }
        
        /// <summary>
        /// Any double is accepted and stored unchanged, including zero or a negative value. It is
        /// described in metadata as "Number:double".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("blurRadius")]
        public double BlurRadius {
            get {
                return this._blurRadius;
            }
            set {
                this._blurRadius = value;
                this.MarkDirty("BlurRadius");
            }
        }
        
        /// <summary>
        /// Set and flagged independently of BlurRadius. The setter does not compare the two values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("maxBlurRadius")]
        public double MaxBlurRadius {
            get {
                return this._maxBlurRadius;
            }
            set {
                this._maxBlurRadius = value;
                this.MarkDirty("MaxBlurRadius");
            }
        }
        
        /// <summary>
        /// A flag described as "Boolean". It starts false because the constructor leaves it unset.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("useBlurRadiusAdjustedForZoom")]
        public bool UseBlurRadiusAdjustedForZoom {
            get {
                return this._useBlurRadiusAdjustedForZoom;
            }
            set {
                this._useBlurRadiusAdjustedForZoom = value;
                this.MarkDirty("UseBlurRadiusAdjustedForZoom");
            }
        }
        
        /// <summary>
        /// Starts false. Changing it flags only "UseGlobalMinMax", not the related
        /// UseGlobalMinMaxAdjustedForZoom.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("useGlobalMinMax")]
        public bool UseGlobalMinMax {
            get {
                return this._useGlobalMinMax;
            }
            set {
                this._useGlobalMinMax = value;
                this.MarkDirty("UseGlobalMinMax");
            }
        }
        
        /// <summary>
        /// Separate from UseGlobalMinMax. Each flag is stored and flagged on its own, so both,
        /// either or neither may be true.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("useGlobalMinMaxAdjustedForZoom")]
        public bool UseGlobalMinMaxAdjustedForZoom {
            get {
                return this._useGlobalMinMaxAdjustedForZoom;
            }
            set {
                this._useGlobalMinMaxAdjustedForZoom = value;
                this.MarkDirty("UseGlobalMinMaxAdjustedForZoom");
            }
        }
        
        /// <summary>
        /// Accepts any double and starts at 0. Nothing in this setter reads MaximumValue.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("minimumValue")]
        public double MinimumValue {
            get {
                return this._minimumValue;
            }
            set {
                this._minimumValue = value;
                this.MarkDirty("MinimumValue");
            }
        }
        
        /// <summary>
        /// Starts at 0 like MinimumValue, so a fresh instance has both ends of the range at 0 until
        /// a caller sets them.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("maximumValue")]
        public double MaximumValue {
            get {
                return this._maximumValue;
            }
            set {
                this._maximumValue = value;
                this.MarkDirty("MaximumValue");
            }
        }
        
        /// <summary>
        /// Starts at 0 because the constructor assigns nothing. The setter stores whatever double
        /// it is given.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("logarithmBase")]
        public double LogarithmBase {
            get {
                return this._logarithmBase;
            }
            set {
                this._logarithmBase = value;
                this.MarkDirty("LogarithmBase");
            }
        }
        
        /// <summary>
        /// Starts false. Setting it flags only "UseLogarithmicScale"; LogarithmBase keeps its own
        /// value and its own dirty name.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("useLogarithmicScale")]
        public bool UseLogarithmicScale {
            get {
                return this._useLogarithmicScale;
            }
            set {
                this._useLogarithmicScale = value;
                this.MarkDirty("UseLogarithmicScale");
            }
        }
        
        /// <summary>
        /// A plain Boolean switch that starts false. Its metadata entry carries no platform prefix.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("useWebWorkers")]
        public bool UseWebWorkers {
            get {
                return this._useWebWorkers;
            }
            set {
                this._useWebWorkers = value;
                this.MarkDirty("UseWebWorkers");
            }
        }
        
        /// <summary>
        /// Described in metadata as "String". It is stored as given, and null stays null.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("webWorkerScriptPath")]
        public string WebWorkerScriptPath {
            get {
                return this._webWorkerScriptPath;
            }
            set {
                this._webWorkerScriptPath = value;
                this.MarkDirty("WebWorkerScriptPath");
            }
        }
        
        /// <summary>
        /// The only property of this class whose metadata value begins with a parenthesized list of
        /// tag:name pairs before its type, "DataRef". The setter still handles it as an ordinary
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("webWorkerInstanceRef")]
        public string WebWorkerInstanceRef {
            get {
                return this._webWorkerInstanceRef;
            }
            set {
                this._webWorkerInstanceRef = value;
                this.MarkDirty("WebWorkerInstanceRef");
            }
        }
    }
    
    /// <summary>
    /// Supplies the HeatTileGenerator type's property metadata and registers a factory for it. The
    /// dictionary lives in a static field, so it is filled once per process and the same instance
    /// is passed to every context.
    /// </summary>
    public class HeatTileGeneratorDescriptionMetadata {
        
        /// <summary>
        /// Null until the first EnsureMetadata call. After that it holds nineteen entries, one per
        /// HeatTileGeneratorDescription property, keyed by the PascalCase names the setters pass to
        /// MarkDirty.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Two separate steps. The first builds the shared dictionary only when the static field is
        /// still null. The second asks this context whether it already has that dictionary and
        /// calls MarkSeen only when it does not.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The early return skips only MarkSeen. Register still goes on to register the
            // constructor and the metadata whichever way this check comes out.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Writes one key per property. Each value is a type descriptor whose parts are separated
        /// by colons: "Array:double" for the number arrays, "Number:double" for doubles, "Boolean"
        /// for flags, "Color" and "String" for strings. Writing through the indexer means a
        /// repeated call overwrites the same keys rather than throwing on duplicates.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["YValues"] = "Array:double";
            metadata["XValues"] = "Array:double";
            metadata["Values"] = "Array:double";
            metadata["MinimumColor"] = "Color";
            metadata["MaximumColor"] = "Color";
            // Has three colon-separated parts where MinimumColor has one, marking an array whose
            // string elements are colours.
            metadata["ScaleColors"] = "Array:string:Color";
            metadata["ScaleColorOffsets"] = "Array:double";
            metadata["BlurRadius"] = "Number:double";
            metadata["MaxBlurRadius"] = "Number:double";
            metadata["UseBlurRadiusAdjustedForZoom"] = "Boolean";
            metadata["UseGlobalMinMax"] = "Boolean";
            metadata["UseGlobalMinMaxAdjustedForZoom"] = "Boolean";
            metadata["MinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["LogarithmBase"] = "Number:double";
            metadata["UseLogarithmicScale"] = "Boolean";
            metadata["UseWebWorkers"] = "Boolean";
            metadata["WebWorkerScriptPath"] = "String";
            // Unlike the other entries, this value begins with a parenthesized, comma-separated
            // list of tag:name pairs, and only after it comes the type "DataRef".
            metadata["WebWorkerInstanceRef"] = "(w:WebWorkerInstance,wf:WebWorkerInstance)DataRef";
        }
        
        /// <summary>
        /// Call order matters. EnsureMetadata must run first so that _metadata is not null when it
        /// is handed to context.Register. The factory lambda builds a new, unconfigured
        /// HeatTileGeneratorDescription on each call.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("HeatTileGenerator", () => {
                        return new HeatTileGeneratorDescription();
                    });
            // Passes the shared static dictionary itself, not a copy, under the same key used for
            // the factory just above.
            context.Register("HeatTileGenerator", _metadata);
        }
    }
    
    /// <summary>
    /// Entry point for the heat tile generator. It only forwards to the metadata class's Register,
    /// so it needs nothing else registered first.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class HeatTileGeneratorDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
            HeatTileGeneratorDescriptionMetadata.Register(context);
        }
    }
    
    /// <summary>
    /// Its Register body is empty, so calling it adds nothing to the context.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class HorizontalAnchoredCategorySeriesProxyDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
        }
    }
    
    /// <summary>
    /// Also has an empty Register; calling it adds nothing to the context.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class HorizontalRangeCategorySeriesProxyDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
        }
    }
    
    /// <summary>
    /// Settings holder for the icon. It has forty properties, each a backing field plus a setter
    /// that stores the value and calls MarkDirty with the property name. All the colours are plain
    /// strings, all the sizes are doubles, and TabIndex is the only int.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class IconDescription : Description {
        
        /// <summary>
        /// Backing fields, all left at their defaults by the empty constructor. Opacity, Width and
        /// Height therefore start at 0, TabIndex at 0, and the strings and string arrays start
        /// null.
        /// </summary>
        private string _baseTheme;
        
        private string _actualFill;
        
        private string _actualStroke;
        
        private string _actualTextColor;
        
        private double _actualStrokeWidth;
        
        private string _fill;
        
        private string _stroke;
        
        private double _strokeWidth;
        
        private string _textColor;
        
        private string _hoverFill;
        
        private string _hoverStroke;
        
        private double _hoverStrokeThickness;
        
        private string _hoverTextColor;
        
        private string[] _fillColors;
        
        private string[] _strokeColors;
        
        private string _primaryFillColor;
        
        private string _primaryStrokeColor;
        
        private string _secondaryFillColor;
        
        private string _secondaryStrokeColor;
        
        private string _dataURL;
        
        private string _svgPath;
        
        private string _svg;
        
        private string[] _sVGPaths;
        
        private string _fontFamily;
        
        private double _fontSize;
        
        private string _fontStyle;
        
        private string _fontWeight;
        
        private string _id;
        
        private int _tabIndex;
        
        private string _ariaLabel;
        
        private bool _isHover;
        
        private bool _disabled;
        
        private double _opacity;
        
        private double _viewBoxLeft;
        
        private double _viewBoxTop;
        
        private double _viewBoxWidth;
        
        private double _viewBoxHeight;
        
        private double _width;
        
        private double _height;
        
        /// <summary>
        /// Returns the same literal IconDescriptionMetadata.Register uses for its factory and
        /// metadata, so the three must stay identical.
        /// </summary>
        public virtual string Type {
            get {
                return "Icon";
            }
        }
        
        /// <summary>
        /// Assigns nothing and flags nothing, so every property starts at its default.
        /// </summary>
        public IconDescription() {
        }
        
        /// <summary>
        /// Stored as a string, while its metadata type is "ExportedType:string:BaseControlTheme"
        /// with a companion "BaseTheme@names" entry. The setter itself does not check the string
        /// against that list.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("baseTheme")]
        public string BaseTheme {
            get {
                return this._baseTheme;
            }
            set {
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }
        
        /// <summary>
        /// The four Actual properties have public setters like every other property here. Assigning
        /// one stores the value and flags it under its own name, separately from Fill, Stroke,
        /// TextColor and StrokeWidth.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualFill")]
        public string ActualFill {
            get {
                return this._actualFill;
            }
            set {
                this._actualFill = value;
                this.MarkDirty("ActualFill");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("actualStroke")]
        public string ActualStroke {
            get {
                return this._actualStroke;
            }
            set {
                this._actualStroke = value;
                this.MarkDirty("ActualStroke");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("actualTextColor")]
        public string ActualTextColor {
            get {
                return this._actualTextColor;
            }
            set {
                this._actualTextColor = value;
                this.MarkDirty("ActualTextColor");
            }
        }
        
        /// <summary>
        /// The only Actual property that is a double; its metadata type is "Number:double", while
        /// the other three are "Brush".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualStrokeWidth")]
        public double ActualStrokeWidth {
            get {
                return this._actualStrokeWidth;
            }
            set {
                this._actualStrokeWidth = value;
                this.MarkDirty("ActualStrokeWidth");
            }
        }
        
        /// <summary>
        /// A string tagged "Brush" in metadata. It is stored unchanged and flagged as "Fill".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("fill")]
        public string Fill {
            get {
                return this._fill;
            }
            set {
                this._fill = value;
                this.MarkDirty("Fill");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("stroke")]
        public string Stroke {
            get {
                return this._stroke;
            }
            set {
                this._stroke = value;
                this.MarkDirty("Stroke");
            }
        }
        
        /// <summary>
        /// A double that starts at 0. It is flagged independently of ActualStrokeWidth and
        /// HoverStrokeThickness.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("strokeWidth")]
        public double StrokeWidth {
            get {
                return this._strokeWidth;
            }
            set {
                this._strokeWidth = value;
                this.MarkDirty("StrokeWidth");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
        public string TextColor {
            get {
                return this._textColor;
            }
            set {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }
        
        /// <summary>
        /// The hover properties are four separate values. Setting one flags only its own name and
        /// leaves Fill, Stroke, StrokeWidth and TextColor unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("hoverFill")]
        public string HoverFill {
            get {
                return this._hoverFill;
            }
            set {
                this._hoverFill = value;
                this.MarkDirty("HoverFill");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("hoverStroke")]
        public string HoverStroke {
            get {
                return this._hoverStroke;
            }
            set {
                this._hoverStroke = value;
                this.MarkDirty("HoverStroke");
            }
        }
        
        /// <summary>
        /// Named Thickness where the non-hover counterpart is named Width. Both are described as
        /// "Number:double", and the property name is the key the metadata uses.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("hoverStrokeThickness")]
        public double HoverStrokeThickness {
            get {
                return this._hoverStrokeThickness;
            }
            set {
                this._hoverStrokeThickness = value;
                this.MarkDirty("HoverStrokeThickness");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("hoverTextColor")]
        public string HoverTextColor {
            get {
                return this._hoverTextColor;
            }
            set {
                this._hoverTextColor = value;
                this.MarkDirty("HoverTextColor");
            }
        }
        
        /// <summary>
        /// A string array tagged "BrushCollection:string". The setter keeps the caller's array
        /// reference, so later in-place edits do not call MarkDirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("fillColors")]
        public string[] FillColors {
            get {
                return this._fillColors;
            }
            set {
                this._fillColors = value;
                this.MarkDirty("FillColors");
            }
        }
        
        /// <summary>
        /// Same handling as FillColors: the reference is stored and flagged once, on assignment
        /// only.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("strokeColors")]
        public string[] StrokeColors {
            get {
                return this._strokeColors;
            }
            set {
                this._strokeColors = value;
                this.MarkDirty("StrokeColors");
            }
        }
        
        /// <summary>
        /// The primary and secondary colour properties are four independent "Brush" strings.
        /// Nothing here ties them to FillColors or StrokeColors.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("primaryFillColor")]
        public string PrimaryFillColor {
            get {
                return this._primaryFillColor;
            }
            set {
                this._primaryFillColor = value;
                this.MarkDirty("PrimaryFillColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("primaryStrokeColor")]
        public string PrimaryStrokeColor {
            get {
                return this._primaryStrokeColor;
            }
            set {
                this._primaryStrokeColor = value;
                this.MarkDirty("PrimaryStrokeColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("secondaryFillColor")]
        public string SecondaryFillColor {
            get {
                return this._secondaryFillColor;
            }
            set {
                this._secondaryFillColor = value;
                this.MarkDirty("SecondaryFillColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("secondaryStrokeColor")]
        public string SecondaryStrokeColor {
            get {
                return this._secondaryStrokeColor;
            }
            set {
                this._secondaryStrokeColor = value;
                this.MarkDirty("SecondaryStrokeColor");
            }
        }
        
        /// <summary>
        /// Described in metadata as a plain "String", with no platform prefix.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("dataURL")]
        public string DataURL {
            get {
                return this._dataURL;
            }
            set {
                this._dataURL = value;
                this.MarkDirty("DataURL");
            }
        }
        
        /// <summary>
        /// Its metadata value carries a parenthesized prefix of tag:name pairs before "String", as
        /// does the one for Svg below.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("svgPath")]
        public string SvgPath {
            get {
                return this._svgPath;
            }
            set {
                this._svgPath = value;
                this.MarkDirty("SvgPath");
            }
        }
        
        /// <summary>
        /// A single string tagged with the same kind of prefix as SvgPath. The two are flagged
        /// separately.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("svg")]
        public string Svg {
            get {
                return this._svg;
            }
            set {
                this._svg = value;
                this.MarkDirty("Svg");
            }
        }
        
        /// <summary>
        /// The ClientName here is "sVGPaths", while the setter and the metadata key use "SVGPaths".
        /// Only the reference to the array is kept.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("sVGPaths")]
        public string[] SVGPaths {
            get {
                return this._sVGPaths;
            }
            set {
                this._sVGPaths = value;
                this.MarkDirty("SVGPaths");
            }
        }
        
        /// <summary>
        /// The four font properties are the only ones in this class that carry
        /// NativePropertyAttribute. Their metadata values list several tag:name pairs, some with a
        /// slash and a Transform name after them.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("fontFamily")]
        public string FontFamily {
            get {
                return this._fontFamily;
            }
            set {
                this._fontFamily = value;
                this.MarkDirty("FontFamily");
            }
        }
        
        /// <summary>
        /// A double that starts at 0. Its metadata ends in "Number:double" after the prefix list.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("fontSize")]
        public double FontSize {
            get {
                return this._fontSize;
            }
            set {
                this._fontSize = value;
                this.MarkDirty("FontSize");
            }
        }
        
        /// <summary>
        /// Any string is stored as is. Its metadata prefix names FontFamily for several tags, with
        /// a FontStyleTransform suffix.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("fontStyle")]
        public string FontStyle {
            get {
                return this._fontStyle;
            }
            set {
                this._fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }
        
        /// <summary>
        /// Stored as a string, not a number. Its metadata prefix pairs each tag with a
        /// FontWeightTransform suffix.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("fontWeight")]
        public string FontWeight {
            get {
                return this._fontWeight;
            }
            set {
                this._fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }
        
        /// <summary>
        /// A plain string that is flagged as "Id". Nothing here checks it for uniqueness.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("id")]
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
                this.MarkDirty("Id");
            }
        }
        
        /// <summary>
        /// The only int property of the icon. Its metadata type is "Number:int", where every other
        /// numeric property is "Number:double".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("tabIndex")]
        public int TabIndex {
            get {
                return this._tabIndex;
            }
            set {
                this._tabIndex = value;
                this.MarkDirty("TabIndex");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("ariaLabel")]
        public string AriaLabel {
            get {
                return this._ariaLabel;
            }
            set {
                this._ariaLabel = value;
                this.MarkDirty("AriaLabel");
            }
        }
        
        /// <summary>
        /// A Boolean that the setter stores and flags like any other property. Nothing in this
        /// class sets it on its own.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("isHover")]
        public bool IsHover {
            get {
                return this._isHover;
            }
            set {
                this._isHover = value;
                this.MarkDirty("IsHover");
            }
        }
        
        /// <summary>
        /// The metadata for this property maps it to the name IsDisabled through a prefix of
        /// tag:name pairs, while the C# name, the ClientName and the dirty key all stay "Disabled".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("disabled")]
        public bool Disabled {
            get {
                return this._disabled;
            }
            set {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
        
        /// <summary>
        /// Starts at 0 because the constructor assigns nothing. The setter accepts any double
        /// without clamping.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("opacity")]
        public double Opacity {
            get {
                return this._opacity;
            }
            set {
                this._opacity = value;
                this.MarkDirty("Opacity");
            }
        }
        
        /// <summary>
        /// The four view-box values are independent doubles, each starting at 0. Setting one flags
        /// only that one, so changing a whole box produces four MarkDirty calls.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("viewBoxLeft")]
        public double ViewBoxLeft {
            get {
                return this._viewBoxLeft;
            }
            set {
                this._viewBoxLeft = value;
                this.MarkDirty("ViewBoxLeft");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("viewBoxTop")]
        public double ViewBoxTop {
            get {
                return this._viewBoxTop;
            }
            set {
                this._viewBoxTop = value;
                this.MarkDirty("ViewBoxTop");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("viewBoxWidth")]
        public double ViewBoxWidth {
            get {
                return this._viewBoxWidth;
            }
            set {
                this._viewBoxWidth = value;
                this.MarkDirty("ViewBoxWidth");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("viewBoxHeight")]
        public double ViewBoxHeight {
            get {
                return this._viewBoxHeight;
            }
            set {
                this._viewBoxHeight = value;
                this.MarkDirty("ViewBoxHeight");
            }
        }
        
        /// <summary>
        /// Width and Height both start at 0 and are flagged separately. They are stored apart from
        /// the view-box values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("width")]
        public double Width {
            get {
                return this._width;
            }
            set {
                this._width = value;
                this.MarkDirty("Width");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("height")]
        public double Height {
            get {
                return this._height;
            }
            set {
                this._height = value;
                this.MarkDirty("Height");
            }
        }
    }
    
    /// <summary>
    /// Builds the Icon metadata once into a static dictionary and registers it together with a
    /// factory for IconDescription. It follows the same EnsureMetadata-then-register order as the
    /// heat tile generator metadata class.
    /// </summary>
    public class IconDescriptionMetadata {
        
        /// <summary>
        /// Shared by every context that registers Icon. It holds one entry per property plus two
        /// extra keys that are not property names.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Fills the dictionary only while the static field is null. After that, MarkSeen is called
        /// only for a context that does not already report having the dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Writes forty-two entries: one per property plus "__qualifiedNameTS" and
        /// "BaseTheme@names". Because it writes through the indexer, calling it again on the same
        /// dictionary replaces values instead of adding duplicates.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // Not a property key: no setter passes this name to MarkDirty. Its value is a
            // "String:" descriptor followed by a name.
            metadata["__qualifiedNameTS"] = "String:XIcon";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // A list of seven names separated by semicolons that goes with the BaseTheme entry
            // above. The key is formed from the property name plus an "@names" suffix.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["ActualFill"] = "Brush";
            metadata["ActualStroke"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualStrokeWidth"] = "Number:double";
            metadata["Fill"] = "Brush";
            metadata["Stroke"] = "Brush";
            metadata["StrokeWidth"] = "Number:double";
            metadata["TextColor"] = "Brush";
            metadata["HoverFill"] = "Brush";
            metadata["HoverStroke"] = "Brush";
            metadata["HoverStrokeThickness"] = "Number:double";
            metadata["HoverTextColor"] = "Brush";
            metadata["FillColors"] = "BrushCollection:string";
            metadata["StrokeColors"] = "BrushCollection:string";
            metadata["PrimaryFillColor"] = "Brush";
            metadata["PrimaryStrokeColor"] = "Brush";
            metadata["SecondaryFillColor"] = "Brush";
            metadata["SecondaryStrokeColor"] = "Brush";
            metadata["DataURL"] = "String";
            // Shows the prefixed form: a parenthesized, comma-separated list of tag:name pairs,
            // then the base type. Entries without the parentheses, such as DataURL, have only the
            // base type.
            metadata["SvgPath"] = "(w:SVGPath,wf:SVGPath)String";
            metadata["Svg"] = "(w:SVG,wf:SVG)String";
            metadata["SVGPaths"] = "Array:string";
            // In the prefixed form a name may be followed by a slash and a second name, as with
            // FontFamily/FontFamilyTransform here. Entries may also differ in how many tags they
            // list.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["Id"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            // The prefix maps Disabled to IsDisabled for the three tags listed, and the base type
            // stays "Boolean".
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["Opacity"] = "Number:double";
            metadata["ViewBoxLeft"] = "Number:double";
            metadata["ViewBoxTop"] = "Number:double";
            metadata["ViewBoxWidth"] = "Number:double";
            metadata["ViewBoxHeight"] = "Number:double";
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }
        
        /// <summary>
        /// EnsureMetadata must run before context.Register, or the static field could still be null
        /// when it is passed. The factory and the metadata are both keyed "Icon".
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Icon", () => {
                        return new IconDescription();
                    });
            context.Register("Icon", _metadata);
        }
    }
    
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class IconDescriptionModule {
        
        /// <summary>
        /// Registers ChildContentDescriptionModule before the icon's own metadata. This is the only
        /// module in this file besides the indicators module that calls another module.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            ChildContentDescriptionModule.Register(context);
            IconDescriptionMetadata.Register(context);
        }
    }
    
    /// <summary>
    /// An event-argument description with no properties, only a Type name. A fresh instance
    /// therefore has nothing to flag.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ImageCapturedEventArgsDescription : Description {
        
        public virtual string Type {
            get {
                return "ImageCapturedEventArgs";
            }
        }
        
        public ImageCapturedEventArgsDescription() {
        }
    }
    
    /// <summary>
    /// Same pattern as the other metadata classes, except that FillMetadata adds nothing, so the
    /// shared dictionary stays empty.
    /// </summary>
    public class ImageCapturedEventArgsDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The lazy build still runs once. It produces an empty dictionary, not a null one, so the
        /// later Register call always receives an instance.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Intentionally adds no entries, since ImageCapturedEventArgsDescription declares no
        /// properties.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        }
        
        /// <summary>
        /// Registers the factory and the empty dictionary under "ImageCapturedEventArgs", the same
        /// string the description's Type returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ImageCapturedEventArgs", () => {
                        return new ImageCapturedEventArgsDescription();
                    });
            context.Register("ImageCapturedEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Like ImageCapturedEventArgsDescription, it has only a Type name and an empty constructor.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ImagesChangedEventArgsDescription : Description {
        
        public virtual string Type {
            get {
                return "ImagesChangedEventArgs";
            }
        }
        
        public ImagesChangedEventArgsDescription() {
        }
    }
    
    /// <summary>
    /// Registers ImagesChangedEventArgs with an empty metadata dictionary, following the same
    /// build-once, then register order.
    /// </summary>
    public class ImagesChangedEventArgsDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Creates the dictionary on the first call, then leaves it empty because FillMetadata
        /// writes nothing. MarkSeen is skipped when the context already has it.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// No entries, matching the property-less description class.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        }
        
        /// <summary>
        /// Both registrations use "ImagesChangedEventArgs", which must match the description's Type
        /// string.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ImagesChangedEventArgs", () => {
                        return new ImagesChangedEventArgsDescription();
                    });
            context.Register("ImagesChangedEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// A property-less description whose Type string is "ImageTilesReadyEventArgs".
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ImageTilesReadyEventArgsDescription : Description {
        
        public virtual string Type {
            get {
                return "ImageTilesReadyEventArgs";
            }
        }
        
        public ImageTilesReadyEventArgsDescription() {
        }
    }
    
    /// <summary>
    /// Same shape as the two event-args metadata classes above: an empty shared dictionary plus a
    /// factory.
    /// </summary>
    public class ImageTilesReadyEventArgsDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The static dictionary is built once and stays empty. The HasMetadata check only decides
        /// whether MarkSeen runs.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Writes nothing, so the registered metadata for this type has zero entries.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        }
        
        /// <summary>
        /// EnsureMetadata first, then the factory, then the metadata, all keyed
        /// "ImageTilesReadyEventArgs".
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ImageTilesReadyEventArgs", () => {
                        return new ImageTilesReadyEventArgsDescription();
                    });
            context.Register("ImageTilesReadyEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Its Register body is empty, so it adds nothing to the context.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class IndicatorProxyDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
        }
    }
    
    /// <summary>
    /// Aggregates thirty-five indicator modules by calling each one's Register with the same
    /// context, one after another. Any later registration that reuses a key is up to the context to
    /// handle.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class IndicatorsDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
            // Calls run in the listed order, from AbsoluteVolumeOscillator through
            // WilliamsPercentR. Adding an indicator means adding one more Register call to this
            // list.
            AbsoluteVolumeOscillatorIndicatorDescriptionModule.Register(context);
            AccumulationDistributionIndicatorDescriptionModule.Register(context);
            AverageDirectionalIndexIndicatorDescriptionModule.Register(context);
            AverageTrueRangeIndicatorDescriptionModule.Register(context);
            BollingerBandWidthIndicatorDescriptionModule.Register(context);
            ChaikinOscillatorIndicatorDescriptionModule.Register(context);
            ChaikinVolatilityIndicatorDescriptionModule.Register(context);
            CommodityChannelIndexIndicatorDescriptionModule.Register(context);
            DetrendedPriceOscillatorIndicatorDescriptionModule.Register(context);
            EaseOfMovementIndicatorDescriptionModule.Register(context);
            FastStochasticOscillatorIndicatorDescriptionModule.Register(context);
            ForceIndexIndicatorDescriptionModule.Register(context);
            FullStochasticOscillatorIndicatorDescriptionModule.Register(context);
            MarketFacilitationIndexIndicatorDescriptionModule.Register(context);
            MassIndexIndicatorDescriptionModule.Register(context);
            MedianPriceIndicatorDescriptionModule.Register(context);
            MoneyFlowIndexIndicatorDescriptionModule.Register(context);
            MovingAverageConvergenceDivergenceIndicatorDescriptionModule.Register(context);
            NegativeVolumeIndexIndicatorDescriptionModule.Register(context);
            OnBalanceVolumeIndicatorDescriptionModule.Register(context);
            PercentagePriceOscillatorIndicatorDescriptionModule.Register(context);
            PercentageVolumeOscillatorIndicatorDescriptionModule.Register(context);
            PositiveVolumeIndexIndicatorDescriptionModule.Register(context);
            PriceVolumeTrendIndicatorDescriptionModule.Register(context);
            RateOfChangeAndMomentumIndicatorDescriptionModule.Register(context);
            RelativeStrengthIndexIndicatorDescriptionModule.Register(context);
            SlowStochasticOscillatorIndicatorDescriptionModule.Register(context);
            StandardDeviationIndicatorDescriptionModule.Register(context);
            StochRSIIndicatorDescriptionModule.Register(context);
            TRIXIndicatorDescriptionModule.Register(context);
            TypicalPriceIndicatorDescriptionModule.Register(context);
            UltimateOscillatorIndicatorDescriptionModule.Register(context);
            WeightedCloseIndicatorDescriptionModule.Register(context);
            WilliamsPercentRIndicatorDescriptionModule.Register(context);
            // CustomIndicatorDescriptionModule is registered last, after all the named indicators.
            CustomIndicatorDescriptionModule.Register(context);
        }
    }
}
