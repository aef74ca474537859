/*
 * Describes chart indicators, axes, series, a filter expression and pie slice contexts as property
 * bags, and registers each one with a TypeDescriptionContext under a string key. Each description
 * class keeps its values in backing fields. Every setter stores the value and then calls MarkDirty
 * with the property's name, which is the same string used as that property's metadata key. Each
 * metadata class builds one static dictionary for its type on first use: it copies the parent's
 * entries through the parent's FillMetadata, then adds the type's own entries. Register runs
 * EnsureMetadata before giving the context that dictionary and a constructor lambda, and the two
 * axis modules register a base module before their own type.
 */
using Infragistics;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Query;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Maps;
using Infragistics.Shared.Serialization;
using Infragistics.Shared;
using Infragistics.Controls.Editors;
using Infragistics.Selection;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Layouts.Primitives;
using System;
using Infragistics.Collections;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;
using System.Collections.ObjectModel;
using Infragistics.Windows.Helpers;
using Infragistics.Controls.Drawing;
using Infragistics.Controls.Charts;
using System.Windows;
using Infragistics.Shared.Serialization.Standard;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids.Controllers;
namespace Infragistics.Controls.Description
{
    // class OnBalanceVolumeIndicatorDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class OnBalanceVolumeIndicatorDescription

        : Infragistics.Controls.Description.StrategyBasedIndicatorDescription
    {

        /// <summary>
        /// Returns the key that the metadata class below passes to RegisterDescriptionConstructor
        /// and Register, so the two strings have to match.
        /// </summary>
        public override string Type
        {
            get
            {
                return "OnBalanceVolumeIndicator";
            }
        }

    }

    // end class OnBalanceVolumeIndicatorDescription

    // class OnBalanceVolumeIndicatorDescriptionMetadata

    public partial class OnBalanceVolumeIndicatorDescriptionMetadata

    {

        /// <summary>
        /// One dictionary shared by every context for the life of the process. It stays null until
        /// the first EnsureMetadata call fills it, and later calls reuse that same instance without
        /// filling it again.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        /// <summary>
        /// Builds the cached dictionary on first use, then marks it as seen in the given context
        /// only if HasMetadata returns false. For this type nothing else is registered inside that
        /// branch.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // A new dictionary is created only while the static field is null, so FillMetadata
                // runs at most once per type from this path.
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The check is made for each context, not once per process. A new context finds the
            // cached dictionary unmarked and marks it again, but the dictionary is not refilled.
            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

            }
        }

        /// <summary>
        /// Adds no entries of its own, so this type's metadata is exactly the strategy-based
        /// indicator base entries.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            Infragistics.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Order matters here. EnsureMetadata must run first, because it is what makes _metadata
        /// non-null before it is passed to context.Register.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a new description every time it is invoked, so no instance is
            // shared between callers.
            context.RegisterDescriptionConstructor("OnBalanceVolumeIndicator", () => new OnBalanceVolumeIndicatorDescription());
            // Uses the same key as the constructor registration above and the Type property, so
            // the constructor and the metadata are filed under one name.
            context.Register("OnBalanceVolumeIndicator", _metadata);
        }
    }

    // end class OnBalanceVolumeIndicatorDescriptionMetadata

    // class OnBalanceVolumeIndicatorDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class OnBalanceVolumeIndicatorDescriptionModule
    {
        /// <summary>
        /// Only forwards to the metadata class. Unlike the two axis modules further down, it
        /// registers no base module first.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.OnBalanceVolumeIndicatorDescriptionMetadata.Register(context);
        }
    }

    // end class OnBalanceVolumeIndicatorDescriptionModule

    // class OperationFilterExpressionDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class OperationFilterExpressionDescription

        : Infragistics.Controls.Description.FilterExpressionDescription
    {

        /// <summary>
        /// Null until assigned. MarkDirty is called only from the setter, so a property left at its
        /// default never triggers a MarkDirty call.
        /// </summary>
        private string _propertyName

;

        [System.Runtime.CompilerServices.ClientNameAttribute("propertyName")]
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }

            set
            {
                this._propertyName = value;

                // This name is also the metadata key set in FillMetadata below, so renaming one
                // requires renaming the other.
                this.MarkDirty("PropertyName");
            }
        }

        private string _valueRef

;

        [System.Runtime.CompilerServices.ClientNameAttribute("valueRef")]
        public string ValueRef
        {
            get
            {
                return this._valueRef;
            }

            set
            {
                // Any string is accepted, including null; the setter stores it without checking.
                this._valueRef = value;

                this.MarkDirty("ValueRef");
            }
        }

        /// <summary>
        /// Holds a nested filter expression, so an operation node can form a tree together with
        /// Right. Nothing here checks for null, so either operand may be left unset.
        /// </summary>
        private Infragistics.Controls.Description.FilterExpressionDescription _left

;

        [System.Runtime.CompilerServices.ClientNameAttribute("left")]
        public Infragistics.Controls.Description.FilterExpressionDescription Left
        {
            get
            {
                return this._left;
            }

            set
            {
                this._left = value;

                this.MarkDirty("Left");
            }
        }

        private Infragistics.Controls.Description.FilterExpressionDescription _right

;

        [System.Runtime.CompilerServices.ClientNameAttribute("right")]
        public Infragistics.Controls.Description.FilterExpressionDescription Right
        {
            get
            {
                return this._right;
            }

            set
            {
                this._right = value;

                this.MarkDirty("Right");
            }
        }

        /// <summary>
        /// Kept as a string rather than an enum. The accepted spellings are the 16 names listed
        /// under Operator@names in the metadata, from None through Grouping, but this setter does
        /// not validate the value.
        /// </summary>
        private string _operator

;

        [System.Runtime.CompilerServices.ClientNameAttribute("operator")]
        public string Operator
        {
            get
            {
                return this._operator;
            }

            set
            {
                this._operator = value;

                this.MarkDirty("Operator");
            }
        }

        /// <summary>
        /// Overrides the base filter expression key with this type's own key.
        /// </summary>
        public override string Type
        {
            get
            {
                return "OperationFilterExpression";
            }
        }

        /// <summary>
        /// A private static flag set to true. The alias field below equals the Type key
        /// "OperationFilterExpression".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "OperationFilterExpression";

    }

    // end class OperationFilterExpressionDescription

    // class OperationFilterExpressionDescriptionMetadata

    public partial class OperationFilterExpressionDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        /// <summary>
        /// Unlike the other metadata classes here, the not-yet-seen branch also registers the
        /// parent FilterExpression metadata into the same context, so the base type is registered
        /// wherever this one is.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                // The dictionary is marked before the parent is registered. If HasMetadata reports
                // dictionaries given to MarkSeen, any further call for this type with the same
                // context takes the skip path, even while the parent registration is still
                // running.
                context.MarkSeen(_metadata);

                Infragistics.Controls.Description.FilterExpressionDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // Base entries are added first. The indexer assignments that follow overwrite any key
            // the base already set, so this type's entry wins on a duplicate name.
            Infragistics.Controls.Description.FilterExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata["PropertyName"] = "String";
            // PropertyName is described as a plain String, but ValueRef's entry ends in DataRef,
            // so the two are described differently even though both fields are C# strings.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            // Left and Right get the same entry, matching their shared C# type
            // FilterExpressionDescription. C# allows any subclass of that type to be assigned to
            // either operand.
            metadata["Left"] = "ExportedType:IFilterExpression";
            metadata["Right"] = "ExportedType:IFilterExpression";
            // The three-part form names the stored C# type, string, followed by the enumeration
            // name whose members are listed in the matching @names entry.
            metadata["Operator"] = "ExportedType:string:FilterExpressionOperatorType";
            // The names are separated by semicolons with no spaces, 16 in all. Splitting on ';'
            // gives "None" at index 0 and "Grouping" at index 15.
            metadata["Operator@names"] = "None;Equal;NotEqual;GreaterThan;GreaterThanOrEqual;LessThan;LessThanOrEqual;And;Or;Not;Add;Subtract;Multiply;Divide;Modulo;Grouping";
        }

        /// <summary>
        /// Same order as the other Register methods. Here EnsureMetadata may register the
        /// FilterExpression base before this type's own constructor and metadata are added.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OperationFilterExpression", () => new OperationFilterExpressionDescription());
            context.Register("OperationFilterExpression", _metadata);
        }
    }

    // end class OperationFilterExpressionDescriptionMetadata

    // class OrdinalTimeXAxisDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class OrdinalTimeXAxisDescription

        : Infragistics.Controls.Description.CategoryXAxisDescription
    {

        /// <summary>
        /// Recorded in metadata as a plain String. The setter stores the text unchanged.
        /// </summary>
        private string _dateTimeMemberPath

;

        [System.Runtime.CompilerServices.ClientNameAttribute("dateTimeMemberPath")]
        public string DateTimeMemberPath
        {
            get
            {
                return this._dateTimeMemberPath;
            }

            set
            {
                this._dateTimeMemberPath = value;

                this.MarkDirty("DateTimeMemberPath");
            }
        }

        /// <summary>
        /// Stored as a string. The three accepted names are listed under LabellingMode@names in the
        /// metadata, and the setter does not check them.
        /// </summary>
        private string _labellingMode

;

        [System.Runtime.CompilerServices.ClientNameAttribute("labellingMode")]
        public string LabellingMode
        {
            get
            {
                return this._labellingMode;
            }

            set
            {
                this._labellingMode = value;

                this.MarkDirty("LabellingMode");
            }
        }

        /// <summary>
        /// The array is stored as the reference given. Changing an element in place does not go
        /// through this setter, so MarkDirty("LabelFormats") runs only when a whole array is
        /// assigned.
        /// </summary>
        private Infragistics.Controls.Description.TimeAxisLabelFormatDescription[] _labelFormats

;

        [System.Runtime.CompilerServices.ClientNameAttribute("labelFormats")]
        public Infragistics.Controls.Description.TimeAxisLabelFormatDescription[] LabelFormats
        {
            get
            {
                return this._labelFormats;
            }

            set
            {
                this._labelFormats = value;

                this.MarkDirty("LabelFormats");
            }
        }

        /// <summary>
        /// DateTime is a value type, so an unset minimum reads as default(DateTime), not null. The
        /// setter does not compare it with MaximumValue.
        /// </summary>
        private DateTime _minimumValue

;

        [System.Runtime.CompilerServices.ClientNameAttribute("minimumValue")]
        public DateTime MinimumValue
        {
            get
            {
                return this._minimumValue;
            }

            set
            {
                this._minimumValue = value;

                this.MarkDirty("MinimumValue");
            }
        }

        /// <summary>
        /// Set independently of MinimumValue; nothing here keeps the maximum above the minimum.
        /// </summary>
        private DateTime _maximumValue

;

        [System.Runtime.CompilerServices.ClientNameAttribute("maximumValue")]
        public DateTime MaximumValue
        {
            get
            {
                return this._maximumValue;
            }

            set
            {
                this._maximumValue = value;

                this.MarkDirty("MaximumValue");
            }
        }

        public override string Type
        {
            get
            {
                return "OrdinalTimeXAxis";
            }
        }

    }

    // end class OrdinalTimeXAxisDescription

    // class OrdinalTimeXAxisDescriptionMetadata

    public partial class OrdinalTimeXAxisDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        /// <summary>
        /// Only marks the dictionary as seen. The parent CategoryXAxis type is registered by the
        /// module class below, not from here.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // Copies every category X axis entry first, then adds six keys: DateTimeMemberPath,
            // LabellingMode, LabellingMode@names, LabelFormats, MinimumValue and MaximumValue.
            Infragistics.Controls.Description.CategoryXAxisDescriptionMetadata.FillMetadata(metadata);
            metadata["DateTimeMemberPath"] = "String";
            metadata["LabellingMode"] = "ExportedType:string:TimeAxisLabellingMode";
            // Three allowed names, so splitting on ';' gives Auto, Normal and Compressed in that
            // order.
            metadata["LabellingMode@names"] = "Auto;Normal;Compressed";
            // The colon-separated parts name the element type, the collection type and the element
            // type again. The C# property itself is a plain array.
            metadata["LabelFormats"] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
            // Both bounds are described as Date in metadata, while the C# fields are DateTime.
            metadata["MinimumValue"] = "Date";
            metadata["MaximumValue"] = "Date";
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OrdinalTimeXAxis", () => new OrdinalTimeXAxisDescription());
            context.Register("OrdinalTimeXAxis", _metadata);
        }
    }

    // end class OrdinalTimeXAxisDescriptionMetadata

    // class OrdinalTimeXAxisDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class OrdinalTimeXAxisDescriptionModule
    {
        /// <summary>
        /// Registers the CategoryXAxis module first, so the context receives the base axis before
        /// this derived axis. Swapping the two calls reverses that order.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.CategoryXAxisDescriptionModule.Register(context);
            Infragistics.Controls.Description.OrdinalTimeXAxisDescriptionMetadata.Register(context);
        }
    }

    // end class OrdinalTimeXAxisDescriptionModule

    // class PercentagePriceOscillatorIndicatorDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PercentagePriceOscillatorIndicatorDescription

        : Infragistics.Controls.Description.StrategyBasedIndicatorDescription
    {

        /// <summary>
        /// Defaults to 0 until assigned. The setter accepts any int, including a negative value or
        /// one larger than LongPeriod.
        /// </summary>
        private int _shortPeriod

;

        [System.Runtime.CompilerServices.ClientNameAttribute("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return this._shortPeriod;
            }

            set
            {
                this._shortPeriod = value;

                this.MarkDirty("ShortPeriod");
            }
        }

        /// <summary>
        /// Like ShortPeriod, this has no range check, and the two periods are never compared.
        /// </summary>
        private int _longPeriod

;

        [System.Runtime.CompilerServices.ClientNameAttribute("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return this._longPeriod;
            }

            set
            {
                this._longPeriod = value;

                this.MarkDirty("LongPeriod");
            }
        }

        /// <summary>
        /// Key shared with the constructor and metadata registrations in the class below.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PercentagePriceOscillatorIndicator";
            }
        }

    }

    // end class PercentagePriceOscillatorIndicatorDescription

    // class PercentagePriceOscillatorIndicatorDescriptionMetadata

    public partial class PercentagePriceOscillatorIndicatorDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        /// <summary>
        /// Only marks the dictionary as seen. The strategy-based indicator entries are copied in by
        /// FillMetadata, but that base type is not registered here as a separate entry.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            Infragistics.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            // Both periods use the "Number:int" form, matching the int fields and the same pair of
            // entries in the volume oscillator below.
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PercentagePriceOscillatorIndicator", () => new PercentagePriceOscillatorIndicatorDescription());
            context.Register("PercentagePriceOscillatorIndicator", _metadata);
        }
    }

    // end class PercentagePriceOscillatorIndicatorDescriptionMetadata

    // class PercentagePriceOscillatorIndicatorDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PercentagePriceOscillatorIndicatorDescriptionModule
    {
        /// <summary>
        /// Forwards to the metadata class only; no base module is registered first.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.PercentagePriceOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }

    // end class PercentagePriceOscillatorIndicatorDescriptionModule

    // class PercentageVolumeOscillatorIndicatorDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PercentageVolumeOscillatorIndicatorDescription

        : Infragistics.Controls.Description.StrategyBasedIndicatorDescription
    {

        /// <summary>
        /// Same shape as the price oscillator: two int periods, each setter passing its own name to
        /// MarkDirty.
        /// </summary>
        private int _shortPeriod

;

        [System.Runtime.CompilerServices.ClientNameAttribute("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return this._shortPeriod;
            }

            set
            {
                this._shortPeriod = value;

                this.MarkDirty("ShortPeriod");
            }
        }

        private int _longPeriod

;

        [System.Runtime.CompilerServices.ClientNameAttribute("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return this._longPeriod;
            }

            set
            {
                this._longPeriod = value;

                this.MarkDirty("LongPeriod");
            }
        }

        /// <summary>
        /// Key that must match the strings used in this type's Register method.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PercentageVolumeOscillatorIndicator";
            }
        }

    }

    // end class PercentageVolumeOscillatorIndicatorDescription

    // class PercentageVolumeOscillatorIndicatorDescriptionMetadata

    public partial class PercentageVolumeOscillatorIndicatorDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // Base indicator entries go in first, so ShortPeriod and LongPeriod overwrite any base
            // key with the same name.
            Infragistics.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PercentageVolumeOscillatorIndicator", () => new PercentageVolumeOscillatorIndicatorDescription());
            context.Register("PercentageVolumeOscillatorIndicator", _metadata);
        }
    }

    // end class PercentageVolumeOscillatorIndicatorDescriptionMetadata

    // class PercentageVolumeOscillatorIndicatorDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PercentageVolumeOscillatorIndicatorDescriptionModule
    {
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            // Forwards only, like the price oscillator module.
            Infragistics.Controls.Description.PercentageVolumeOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }

    // end class PercentageVolumeOscillatorIndicatorDescriptionModule

    // class PercentChangeYAxisDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PercentChangeYAxisDescription

        : Infragistics.Controls.Description.NumericYAxisDescription
    {

        /// <summary>
        /// Declares no properties, so its metadata is the numeric Y axis entries alone.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PercentChangeYAxis";
            }
        }

    }

    // end class PercentChangeYAxisDescription

    // class PercentChangeYAxisDescriptionMetadata

    public partial class PercentChangeYAxisDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // Copies only the numeric Y axis entries and adds nothing.
            Infragistics.Controls.Description.NumericYAxisDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PercentChangeYAxis", () => new PercentChangeYAxisDescription());
            context.Register("PercentChangeYAxis", _metadata);
        }
    }

    // end class PercentChangeYAxisDescriptionMetadata

    // class PercentChangeYAxisDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PercentChangeYAxisDescriptionModule
    {
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            // Registers the numeric Y axis module before this type, the same pattern as the
            // ordinal time axis module.
            Infragistics.Controls.Description.NumericYAxisDescriptionModule.Register(context);
            Infragistics.Controls.Description.PercentChangeYAxisDescriptionMetadata.Register(context);
        }
    }

    // end class PercentChangeYAxisDescriptionModule

    // class PieSliceDataContextDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PieSliceDataContextDescription

        : Infragistics.Controls.Description.DataContextDescription
    {

        /// <summary>
        /// A double with no range check, so the setter accepts any value, including NaN or a
        /// negative number.
        /// </summary>
        private double _percentValue

;

        [System.Runtime.CompilerServices.ClientNameAttribute("percentValue")]
        public double PercentValue
        {
            get
            {
                return this._percentValue;
            }

            set
            {
                this._percentValue = value;

                this.MarkDirty("PercentValue");
            }
        }

        /// <summary>
        /// Defaults to false until assigned. Like the other setters, it calls MarkDirty even when
        /// the new value equals the old one.
        /// </summary>
        private bool _isOthersSlice

;

        [System.Runtime.CompilerServices.ClientNameAttribute("isOthersSlice")]
        public bool IsOthersSlice
        {
            get
            {
                return this._isOthersSlice;
            }

            set
            {
                this._isOthersSlice = value;

                this.MarkDirty("IsOthersSlice");
            }
        }

        public override string Type
        {
            get
            {
                return "PieSliceDataContext";
            }
        }

        /// <summary>
        /// As in OperationFilterExpressionDescription, a static true flag paired with an alias
        /// equal to the Type key.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "PieSliceDataContext";

    }

    // end class PieSliceDataContextDescription

    // class PieSliceDataContextDescriptionMetadata

    public partial class PieSliceDataContextDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // After the data context base entries, this adds a "__marshalByValue" Boolean entry
            // named after the static flag above, then the two slice properties.
            Infragistics.Controls.Description.DataContextDescriptionMetadata.FillMetadata(metadata);
            metadata["__marshalByValue"] = "Boolean";
            metadata["PercentValue"] = "Number:double";
            metadata["IsOthersSlice"] = "Boolean";
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PieSliceDataContext", () => new PieSliceDataContextDescription());
            context.Register("PieSliceDataContext", _metadata);
        }
    }

    // end class PieSliceDataContextDescriptionMetadata

    // class PieSliceOthersContextDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PieSliceOthersContextDescription

        : Infragistics.Controls.Description.Description
    {

        /// <summary>
        /// Returns the key used by the metadata class below. This class declares no properties of
        /// its own.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "PieSliceOthersContext";
            }
        }

    }

    // end class PieSliceOthersContextDescription

    // class PieSliceOthersContextDescriptionMetadata

    public partial class PieSliceOthersContextDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                // Marks the dictionary as seen even though it is empty, so HasMetadata returns
                // true for it afterwards in this context.
                context.MarkSeen(_metadata);

            }
        }

        /// <summary>
        /// Adds nothing and calls no base FillMetadata, so Register gives the context an empty
        /// dictionary for this type.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            // EnsureMetadata still has to run first so that _metadata is an empty dictionary, not
            // null, when it reaches context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PieSliceOthersContext", () => new PieSliceOthersContextDescription());
            context.Register("PieSliceOthersContext", _metadata);
        }
    }

    // end class PieSliceOthersContextDescriptionMetadata

    // class PointSeriesDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PointSeriesDescription

        : Infragistics.Controls.Description.HorizontalAnchoredCategorySeriesDescription
    {

        /// <summary>
        /// Overrides the anchored category series key. This class adds no properties.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PointSeries";
            }
        }

    }

    // end class PointSeriesDescription

    // class PointSeriesDescriptionMetadata

    public partial class PointSeriesDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // The whole metadata for this series is the horizontal anchored category series
            // entries.
            Infragistics.Controls.Description.HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PointSeries", () => new PointSeriesDescription());
            context.Register("PointSeries", _metadata);
        }
    }

    // end class PointSeriesDescriptionMetadata

    // class PointSeriesDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PointSeriesDescriptionModule
    {
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            // Forwards to the metadata class without registering a base module.
            Infragistics.Controls.Description.PointSeriesDescriptionMetadata.Register(context);
        }
    }

    // end class PointSeriesDescriptionModule

    // class PolarAreaSeriesDescription

    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PolarAreaSeriesDescription

        : Infragistics.Controls.Description.PolarLineSeriesBaseDescription
    {

        /// <summary>
        /// Stored as a string. The accepted names are listed under UnknownValuePlotting@names, and
        /// the setter does not validate them.
        /// </summary>
        private string _unknownValuePlotting

;

        [System.Runtime.CompilerServices.ClientNameAttribute("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return this._unknownValuePlotting;
            }

            set
            {
                this._unknownValuePlotting = value;

                this.MarkDirty("UnknownValuePlotting");
            }
        }

        public override string Type
        {
            get
            {
                return "PolarAreaSeries";
            }
        }

    }

    // end class PolarAreaSeriesDescription

    // class PolarAreaSeriesDescriptionMetadata

    public partial class PolarAreaSeriesDescriptionMetadata

    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata
=

null;

        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == false)
            {
                context.MarkSeen(_metadata);

                
            }
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // The polar line series base entries come first, so the UnknownValuePlotting entry
            // added next overwrites any base key with that name.
            Infragistics.Controls.Description.PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            // Two names, so splitting on ';' gives exactly LinearInterpolate and DontPlot.
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
        }

        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PolarAreaSeries", () => new PolarAreaSeriesDescription());
            context.Register("PolarAreaSeries", _metadata);
        }
    }

    // end class PolarAreaSeriesDescriptionMetadata

    // class PolarAreaSeriesDescriptionModule

    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public partial class PolarAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Forwards only; the polar line series base is not registered from this module.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.PolarAreaSeriesDescriptionMetadata.Register(context);
        }
    }

    // end class PolarAreaSeriesDescriptionModule
}
