/*
 * Declares serializable description objects for chart, grid and layout types, and registers each
 * one with a TypeDescriptionContext under a string type name. Each description class keeps plain
 * property values and calls MarkDirty with the property's name on every set. Its paired Metadata
 * class builds, once per process, a static dictionary from property names to type strings, then
 * registers a factory lambda and that dictionary under the same name. Registering some types also
 * registers the types they refer to, so one Module.Register call can register several names. For
 * example, RingSeries also registers Ring, which in turn registers RingSeriesBase.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description for the relative strength index indicator; it adds only Period to what
    /// StrategyBasedIndicatorDescription holds.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class RelativeStrengthIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
        private int _period;

        /// <summary>
        /// The returned string is the same key that
        /// RelativeStrengthIndexIndicatorDescriptionMetadata.Register uses for both the constructor
        /// and the metadata, so the two must stay identical.
        /// </summary>
        public override string Type { get { return "RelativeStrengthIndexIndicator"; } }

        public RelativeStrengthIndexIndicatorDescription()
        {}

        /// <summary>
        /// The client name is the camel-case "period", while MarkDirty receives the C# name
        /// "Period", which is also the metadata key.
        /// </summary>
        [ClientName("period")]
        public int Period { 
            get { return _period; }
            // No range check is made, so zero or negative periods are stored as given, and
            // MarkDirty runs even when the new value equals the old one.
            set {
                this._period = value;
                MarkDirty("Period");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Builds and registers the property-type table for the indicator description; Register is the
    /// entry point and EnsureMetadata is its first step.
    /// </summary>
    public  class RelativeStrengthIndexIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Static, so it is filled once on first use and the same dictionary instance is handed to
        /// every context that registers this type.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Lazily fills the shared dictionary, then returns early if the context already reports
        /// it; otherwise it marks the dictionary as seen.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check makes FillMetadata run only on the first call in the process; later
            // calls reuse the filled dictionary regardless of context.
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            // Returning here only leaves EnsureMetadata; Register still goes on to register the
            // constructor and the metadata for this name.
            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the base class keys first and then adds its own, so a key with the same name set
        /// later would overwrite the base entry through the indexer.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            // The type string pairs a kind with a qualifier after the colon; here the property is
            // tagged as an integer number.
            metadata["Period"] = "Number:int";
        }

        /// <summary>
        /// Order matters: EnsureMetadata must run before context.Register, because on the first
        /// call _metadata is still null until it is filled.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda creates a new, default-valued description each time the context invokes
            // it for this name.
            context.RegisterDescriptionConstructor("RelativeStrengthIndexIndicator", 
                 () => new RelativeStrengthIndexIndicatorDescription());

            // Passes the shared static dictionary itself rather than a copy, so all contexts see
            // the same instance.
            context.Register("RelativeStrengthIndexIndicator", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{



    /// <summary>
    /// Entry point that lets callers register this indicator through one static call, which
    /// forwards to the metadata class.
    /// </summary>
    [DontObfuscate()]
    public  class RelativeStrengthIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RelativeStrengthIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Describes render-request event arguments with a single Animate flag.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class RenderRequestedEventArgsDescription : Description
    {
        private bool _animate;

        public virtual string Type { get { return "RenderRequestedEventArgs"; } }

        public RenderRequestedEventArgsDescription()
        {}

        [ClientName("animate")]
        public bool Animate { 
            get { return _animate; }
            set {
                this._animate = value;
                // The dirty mark uses the name "Animate", which matches the metadata key in
                // RenderRequestedEventArgsDescriptionMetadata.FillMetadata.
                MarkDirty("Animate");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    public  class RenderRequestedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        /// <summary>
        /// This type has no base FillMetadata call, so its dictionary holds exactly one entry,
        /// Animate mapped to "Boolean".
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["Animate"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("RenderRequestedEventArgs", 
                 () => new RenderRequestedEventArgsDescription());

            context.Register("RenderRequestedEventArgs", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Describes a named responsive phase with a delay in milliseconds.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ResponsivePhaseDescription : Description
    {
        private string _name;
        private int _delayMilliseconds;

        public virtual string Type { get { return "ResponsivePhase"; } }

        public ResponsivePhaseDescription()
        {}

        [ClientName("name")]
        public string Name { 
            get { return _name; }
            set {
                this._name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// DelayMilliseconds is an int with no bounds check; a value of 0 or below is stored as is.
        /// </summary>
        [ClientName("delayMilliseconds")]
        public int DelayMilliseconds { 
            get { return _delayMilliseconds; }
            set {
                this._delayMilliseconds = value;
                MarkDirty("DelayMilliseconds");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    public  class ResponsivePhaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The dictionary ends with two entries: Name as "String" and DelayMilliseconds as
        /// "Number:int".
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["Name"] = "String";
            metadata["DelayMilliseconds"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ResponsivePhase", 
                 () => new ResponsivePhaseDescription());

            context.Register("ResponsivePhase", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Describes a responsive state: a name, a width range, a manual flag and three event
    /// references for entering, entered and exited.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ResponsiveStateDescription : Description
    {
        private string _name;
        private double _minimumWidth;
        private double _maximumWidth;
        private bool _isManualState;
        private string _stateEntering;
        private string _stateEntered;
        private string _stateExited;

        public virtual string Type { get { return "ResponsiveState"; } }

        public ResponsiveStateDescription()
        {}

        [ClientName("name")]
        public string Name { 
            get { return _name; }
            set {
                this._name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// MinimumWidth and MaximumWidth are set independently with no check between them, so a
        /// minimum of 800 and a maximum of 400 are both kept as given.
        /// </summary>
        [ClientName("minimumWidth")]
        public double MinimumWidth { 
            get { return _minimumWidth; }
            set {
                this._minimumWidth = value;
                MarkDirty("MinimumWidth");
            }
        }

        [ClientName("maximumWidth")]
        public double MaximumWidth { 
            get { return _maximumWidth; }
            set {
                this._maximumWidth = value;
                MarkDirty("MaximumWidth");
            }
        }

        [ClientName("isManualState")]
        public bool IsManualState { 
            get { return _isManualState; }
            set {
                this._isManualState = value;
                MarkDirty("IsManualState");
            }
        }

        /// <summary>
        /// The backing field is _stateEntering, while the property, client name and MarkDirty name
        /// all carry the Ref suffix; the metadata key is StateEnteringRef as well.
        /// </summary>
        [NativeProperty()]
        [ClientName("stateEnteringRef")]
        public string StateEnteringRef { 
            get { return _stateEntering; }
            set {
                this._stateEntering = value;
                MarkDirty("StateEnteringRef");
            }
        }

        [NativeProperty()]
        [ClientName("stateEnteredRef")]
        public string StateEnteredRef { 
            get { return _stateEntered; }
            set {
                this._stateEntered = value;
                MarkDirty("StateEnteredRef");
            }
        }

        [NativeProperty()]
        [ClientName("stateExitedRef")]
        public string StateExitedRef { 
            get { return _stateExited; }
            set {
                this._stateExited = value;
                MarkDirty("StateExitedRef");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Along with its own table, this class registers the three event-argument descriptions that
    /// the state's event references point to.
    /// </summary>
    public  class ResponsiveStateDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             // The three nested Register calls come after MarkSeen and after the early return, so
             // a context that already reports this dictionary skips them here.
             context.MarkSeen(_metadata);
            // Each nested Register runs its own EnsureMetadata, constructor and metadata
            // registration, so the event-argument names are registered before "ResponsiveState".
            ResponsiveStateEnteringEventArgsDescriptionMetadata.Register(context);
            ResponsiveStateEnteredEventArgsDescriptionMetadata.Register(context);
            ResponsiveStateExitedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["Name"] = "String";
            metadata["MinimumWidth"] = "Number:double";
            metadata["MaximumWidth"] = "Number:double";
            metadata["IsManualState"] = "Boolean";
            // Event-reference properties use a type string with an empty middle part followed by
            // the client-side event name, such as stateEntering for StateEnteringRef.
            metadata["StateEnteringRef"] = "EventRef::stateEntering";
            metadata["StateEnteredRef"] = "EventRef::stateEntered";
            metadata["StateExitedRef"] = "EventRef::stateExited";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ResponsiveState", 
                 () => new ResponsiveStateDescription());

            context.Register("ResponsiveState", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Carries no properties of its own; only its Type name distinguishes it.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ResponsiveStateEnteredEventArgsDescription : Description
    {

        public virtual string Type { get { return "ResponsiveStateEnteredEventArgs"; } }

        public ResponsiveStateEnteredEventArgsDescription()
        {}
    }
}

namespace Infragistics.Controls.Description
{





    public  class ResponsiveStateEnteredEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Left empty, so the table registered for this name has zero entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ResponsiveStateEnteredEventArgs", 
                 () => new ResponsiveStateEnteredEventArgsDescription());

            // The empty dictionary is still registered, so the context knows the name and its
            // constructor even though it holds no properties.
            context.Register("ResponsiveStateEnteredEventArgs", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Another property-less event-argument description, registered through
    /// ResponsiveStateDescriptionMetadata.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ResponsiveStateEnteringEventArgsDescription : Description
    {

        public virtual string Type { get { return "ResponsiveStateEnteringEventArgs"; } }

        public ResponsiveStateEnteringEventArgsDescription()
        {}
    }
}

namespace Infragistics.Controls.Description
{





    public  class ResponsiveStateEnteringEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Empty like the other event-argument tables, so the registered dictionary has no entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ResponsiveStateEnteringEventArgs", 
                 () => new ResponsiveStateEnteringEventArgsDescription());

            context.Register("ResponsiveStateEnteringEventArgs", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Property-less description for the state-exited event arguments.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ResponsiveStateExitedEventArgsDescription : Description
    {

        public virtual string Type { get { return "ResponsiveStateExitedEventArgs"; } }

        public ResponsiveStateExitedEventArgsDescription()
        {}
    }
}

namespace Infragistics.Controls.Description
{





    public  class ResponsiveStateExitedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        /// <summary>
        /// No entries are added, so "ResponsiveStateExitedEventArgs" is registered with an empty
        /// table.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ResponsiveStateExitedEventArgs", 
                 () => new ResponsiveStateExitedEventArgsDescription());

            context.Register("ResponsiveStateExitedEventArgs", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Describes a ring: its index, inner extent, breadth, control size, center point and the ring
    /// series it belongs to.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class RingDescription : Description
    {
        private int _index;
        private double _innerExtend;
        /// <summary>
        /// ControlSize and Center hold nested description objects; setting either marks only this
        /// ring's property dirty and does not copy the object.
        /// </summary>
        private SizeDescription _controlSize;
        private PointDescription _center;
        private RingSeriesBaseDescription _ringSeries;
        private double _ringBreadth;

        public virtual string Type { get { return "Ring"; } }

        public RingDescription()
        {}

        [ClientName("index")]
        public int Index { 
            get { return _index; }
            set {
                this._index = value;
                MarkDirty("Index");
            }
        }

        [ClientName("innerExtend")]
        public double InnerExtend { 
            get { return _innerExtend; }
            set {
                this._innerExtend = value;
                MarkDirty("InnerExtend");
            }
        }

        [ClientName("controlSize")]
        public SizeDescription ControlSize { 
            get { return _controlSize; }
            set {
                this._controlSize = value;
                MarkDirty("ControlSize");
            }
        }

        [ClientName("center")]
        public PointDescription Center { 
            get { return _center; }
            set {
                this._center = value;
                MarkDirty("Center");
            }
        }

        /// <summary>
        /// Holds a reference to a series description; RingSeriesDescription holds a Ring in turn,
        /// so the two can point at each other.
        /// </summary>
        [ClientName("ringSeries")]
        public RingSeriesBaseDescription RingSeries { 
            get { return _ringSeries; }
            set {
                this._ringSeries = value;
                MarkDirty("RingSeries");
            }
        }

        [ClientName("ringBreadth")]
        public double RingBreadth { 
            get { return _ringBreadth; }
            set {
                this._ringBreadth = value;
                MarkDirty("RingBreadth");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Registers the Ring description and, on a context that has not reported this table, the
    /// RingSeriesBase description it refers to.
    /// </summary>
    public  class RingDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
            // Registered because RingSeries is typed "ExportedType:RingSeriesBase" in the table
            // below.
            RingSeriesBaseDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["Index"] = "Number:int";
            metadata["InnerExtend"] = "Number:double";
            metadata["ControlSize"] = "Size";
            metadata["Center"] = "Point";
            // ExportedType entries name another registered description type rather than a
            // primitive, here RingSeriesBase.
            metadata["RingSeries"] = "ExportedType:RingSeriesBase";
            metadata["RingBreadth"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Ring", 
                 () => new RingDescription());

            context.Register("Ring", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Ring series description that adds a Ring reference to what RingSeriesBaseDescription
    /// carries.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class RingSeriesDescription : RingSeriesBaseDescription
    {
        /// <summary>
        /// Typed as RingDescription, and in the metadata as "ExportedType:Ring";
        /// RingSeriesDescriptionMetadata registers Ring because of it.
        /// </summary>
        private RingDescription _ring;

        public override string Type { get { return "RingSeries"; } }

        public RingSeriesDescription()
        {}

        [ClientName("ring")]
        public RingDescription Ring { 
            get { return _ring; }
            set {
                this._ring = value;
                MarkDirty("Ring");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    public  class RingSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
            // Trace for a fresh context: RingSeries marks its table, then Ring.Register marks
            // Ring's table and registers RingSeriesBase, then Ring's constructor and table, and
            // only then does control return to register "RingSeries".
            RingDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Starts from the RingSeriesBase table, so the final dictionary holds every base key
            // plus "Ring".
            RingSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Ring"] = "ExportedType:Ring";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("RingSeries", 
                 () => new RingSeriesDescription());

            context.Register("RingSeries", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Single entry point for the ring series; through the nested metadata calls it also registers
    /// Ring and RingSeriesBase.
    /// </summary>
    [DontObfuscate()]
    public  class RingSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RingSeriesDescriptionMetadata.Register(context);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Row separator description with no properties beyond DefinitionBaseDescription; only its Type
    /// name differs.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class RowSeparatorDescription : DefinitionBaseDescription
    {

        public override string Type { get { return "RowSeparator"; } }

        public RowSeparatorDescription()
        {}
    }
}

namespace Infragistics.Controls.Description
{





    public  class RowSeparatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // With nothing added after the base call, this table has the same keys and type
            // strings as the DefinitionBase table.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("RowSeparator", 
                 () => new RowSeparatorDescription());

            context.Register("RowSeparator", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    [DontObfuscate()]
    public  class RowSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Registering through the module yields one name, "RowSeparator"; no nested
            // registrations are made.
            RowSeparatorDescriptionMetadata.Register(context);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Row separator cell information, inheriting every property from CellInfoDescription.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class RowSeparatorInfoDescription : CellInfoDescription
    {

        public override string Type { get { return "RowSeparatorInfo"; } }

        public RowSeparatorInfoDescription()
        {}

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias string "RowSeparatorModel" differs from the Type name "RowSeparatorInfo"
        /// returned above.
        /// </summary>
        [DontObfuscate()]
        private static string __marshalByValueAlias = "RowSeparatorModel";
    }
}

namespace Infragistics.Controls.Description
{





    public  class RowSeparatorInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Copies the CellInfo table unchanged, so this type's metadata matches its base.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("RowSeparatorInfo", 
                 () => new RowSeparatorInfoDescription());

            context.Register("RowSeparatorInfo", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Scale legend description that adds no properties to LegendBaseDescription.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ScaleLegendDescription : LegendBaseDescription
    {

        public override string Type { get { return "ScaleLegend"; } }

        public ScaleLegendDescription()
        {}
    }
}

namespace Infragistics.Controls.Description
{





    public  class ScaleLegendDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys come only from LegendBaseDescriptionMetadata, so this dictionary matches the
            // base legend table.
            LegendBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ScaleLegend", 
                 () => new ScaleLegendDescription());

            context.Register("ScaleLegend", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Describes scaler parameters holding one double reference value.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ScalerParamsDescription : Description
    {
        private double _referenceValue;

        public virtual string Type { get { return "ScalerParams"; } }

        public ScalerParamsDescription()
        {}

        [ClientName("referenceValue")]
        public double ReferenceValue { 
            get { return _referenceValue; }
            set {
                this._referenceValue = value;
                MarkDirty("ReferenceValue");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    public  class ScalerParamsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            // The only entry is ReferenceValue, tagged as a double number.
            metadata["ReferenceValue"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ScalerParams", 
                 () => new ScalerParamsDescription());

            context.Register("ScalerParams", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Scatter area series description that adds color-scale settings to the triangulation series
    /// description it extends.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public  class ScatterAreaSeriesDescription : ScatterTriangulationSeriesDescription
    {
        private ColorScaleDescription _colorScale;
        private string _colorMemberPath;
        private ColorScaleDescription _actualColorScale;
        private string _colorMemberAsLegendLabel;
        private string _colorMemberAsLegendUnit;

        public override string Type { get { return "ScatterAreaSeries"; } }

        public ScatterAreaSeriesDescription()
        {}

        [ClientName("colorScale")]
        public ColorScaleDescription ColorScale { 
            get { return _colorScale; }
            set {
                this._colorScale = value;
                MarkDirty("ColorScale");
            }
        }

        [ClientName("colorMemberPath")]
        public string ColorMemberPath { 
            get { return _colorMemberPath; }
            set {
                this._colorMemberPath = value;
                MarkDirty("ColorMemberPath");
            }
        }

        /// <summary>
        /// ActualColorScale is stored separately from ColorScale and has its own dirty mark;
        /// setting one never changes the other.
        /// </summary>
        [ClientName("actualColorScale")]
        public ColorScaleDescription ActualColorScale { 
            get { return _actualColorScale; }
            set {
                this._actualColorScale = value;
                MarkDirty("ActualColorScale");
            }
        }

        [ClientName("colorMemberAsLegendLabel")]
        public string ColorMemberAsLegendLabel { 
            get { return _colorMemberAsLegendLabel; }
            set {
                this._colorMemberAsLegendLabel = value;
                MarkDirty("ColorMemberAsLegendLabel");
            }
        }

        [ClientName("colorMemberAsLegendUnit")]
        public string ColorMemberAsLegendUnit { 
            get { return _colorMemberAsLegendUnit; }
            set {
                this._colorMemberAsLegendUnit = value;
                MarkDirty("ColorMemberAsLegendUnit");
            }
        }
    }
}

namespace Infragistics.Controls.Description
{





    public  class ScatterAreaSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }

            if (context.HasMetadata(_metadata)) {
                    return;
                }
             context.MarkSeen(_metadata);
            // Registered because both ColorScale and ActualColorScale are typed
            // "ExportedType:ColorScale".
            ColorScaleDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base triangulation keys are added first, and the five color entries after them; for
            // example, the resulting table contains every base key plus ColorScale,
            // ColorMemberPath, ActualColorScale, ColorMemberAsLegendLabel and
            // ColorMemberAsLegendUnit.
            ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ColorScale"] = "ExportedType:ColorScale";
            metadata["ColorMemberPath"] = "String";
            metadata["ActualColorScale"] = "ExportedType:ColorScale";
            metadata["ColorMemberAsLegendLabel"] = "String";
            metadata["ColorMemberAsLegendUnit"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ScatterAreaSeries", 
                 () => new ScatterAreaSeriesDescription());

            context.Register("ScatterAreaSeries", _metadata);
        }
    }
}

namespace Infragistics.Controls.Description
{





    /// <summary>
    /// Entry point for the scatter area series; one call registers "ScatterAreaSeries" and, through
    /// the nested call, the ColorScale description it refers to.
    /// </summary>
    [DontObfuscate()]
    public  class ScatterAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ScatterAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
