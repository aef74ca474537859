/*
 * Describes the pivot dimension and the types built around it: a dimension detail with the same
 * properties, event arguments that carry a detail, and a strategy with no properties. Each
 * description class keeps values in plain fields and records changes through MarkDirty under the
 * property name, which is also the key of that property's metadata entry. Each metadata class
 * lazily fills one static dictionary and registers it with a constructor factory. EnsureMetadata
 * then registers the types its properties refer to: event arguments pull in the detail, the detail
 * pulls in the dimension and the filtering tree, and the dimension pulls in the filtering tree.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.CompilerServices;
using Infragistics.WebClient;
using Infragistics.Controls;
using Infragistics.BlazorHelpers.Runtime;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotDimensionDescription : Description
    {
        public virtual string Type { get {return "WebPivotDimension"; } }
        public WebPivotDimensionDescription() : base()
        {
        }
        /// <summary>
        /// ChildLevel points at another dimension of the same type, so dimensions can form a chain
        /// of levels. Each link is a separate description that records its own dirty properties.
        /// </summary>
        WebPivotDimensionDescription _childLevel;
        [ClientName("childLevel")]
        public WebPivotDimensionDescription ChildLevel
        {
            get { return _childLevel; }
            set
            {
            	_childLevel = value;
                MarkDirty("ChildLevel");
            }
        }
        string _memberName;
        [ClientName("memberName")]
        public string MemberName
        {
            get { return _memberName; }
            set
            {
            	_memberName = value;
                MarkDirty("MemberName");
            }
        }
        bool _enabled;
        [ClientName("enabled")]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
            	_enabled = value;
                MarkDirty("Enabled");
            }
        }
        WebFilteringExpressionsTreeDescription _filter;
        [ClientName("filter")]
        public WebFilteringExpressionsTreeDescription Filter
        {
            get { return _filter; }
            set
            {
            	_filter = value;
                MarkDirty("Filter");
            }
        }
        string _sortDirection;
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get { return _sortDirection; }
            set
            {
            	_sortDirection = value;
                MarkDirty("SortDirection");
            }
        }
        string _dataType;
        [ClientName("dataType")]
        public string DataType
        {
            get { return _dataType; }
            set
            {
            	_dataType = value;
                MarkDirty("DataType");
            }
        }
        string _width;
        [ClientName("width")]
        public string Width
        {
            get { return _width; }
            set
            {
            	_width = value;
                MarkDirty("Width");
            }
        }
        /// <summary>
        /// Level is stored as a double, and its metadata entry is Number:double rather than an
        /// integer type.
        /// </summary>
        double _level;
        [ClientName("level")]
        public double Level
        {
            get { return _level; }
            set
            {
            	_level = value;
                MarkDirty("Level");
            }
        }
        /// <summary>
        /// The backing field is named _memberFunction, while the property and its dirty name are
        /// MemberFunctionRef. The metadata entry for it is an EventRef form naming memberFunction,
        /// not a plain String.
        /// </summary>
        string _memberFunction;
        [NativeProperty]
        [ClientName("memberFunctionRef")]
        public string MemberFunctionRef
        {
            get { return _memberFunction; }
            set
            {
            	_memberFunction = value;
                MarkDirty("MemberFunctionRef");
            }
        }
        /// <summary>
        /// These static fields are not read anywhere in this class. The metadata dictionary carries
        /// its own separate __marshalByValue entry.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "PivotDimension";
    }

    public class WebPivotDimensionDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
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
			// This calls the class's own Register because of the ChildLevel self-reference. If
			// HasMetadata reports the dictionary that MarkSeen just recorded, the inner call
			// returns from EnsureMetadata at once and registers the constructor and metadata. When
			// control returns to the outer Register, it registers them a second time.
			Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimension";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// This plain object marker is the key that the date dimension metadata removes after
			// it copies these entries into its own dictionary.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ChildLevel"] = "ExportedType:WebPivotDimension";
			metadata["MemberName"] = "String";
			metadata["Enabled"] = "Boolean";
			metadata["Filter"] = "ExportedType:WebFilteringExpressionsTree";
			// The companion @names key lists three allowed names separated by semicolons: None,
			// Asc and Desc.
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			metadata["SortDirection@names"] = "None;Asc;Desc";
			// DataType has two companion keys: @stringUnion names two targets, and @names lists
			// nine values, from String through Image.
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["Width"] = "String";
			metadata["Level"] = "Number:double";
			metadata["MemberFunctionRef"] = "EventRef::memberFunction";
		}
        /// <summary>
        /// A date dimension's Register reaches this method through its dependency list, so
        /// registering a date dimension also registers the plain dimension under its own name.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	context.RegisterDescriptionConstructor("WebPivotDimension", () =>
            {
                return new WebPivotDimensionDescription();
            });
            context.Register("WebPivotDimension", _metadata);
		}
    }

    /// <summary>
    /// Carries the same nine properties as WebPivotDimensionDescription but derives from
    /// Description directly. A detail is therefore not a pivot dimension and cannot be assigned to
    /// ChildLevel or BaseDimension.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotDimensionDetailDescription : Description
    {
        public virtual string Type { get {return "WebPivotDimensionDetail"; } }
        public WebPivotDimensionDetailDescription() : base()
        {
        }
        WebPivotDimensionDescription _childLevel;
        [ClientName("childLevel")]
        public WebPivotDimensionDescription ChildLevel
        {
            get { return _childLevel; }
            set
            {
            	_childLevel = value;
                MarkDirty("ChildLevel");
            }
        }
        string _memberName;
        [ClientName("memberName")]
        public string MemberName
        {
            get { return _memberName; }
            set
            {
            	_memberName = value;
                MarkDirty("MemberName");
            }
        }
        bool _enabled;
        [ClientName("enabled")]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
            	_enabled = value;
                MarkDirty("Enabled");
            }
        }
        WebFilteringExpressionsTreeDescription _filter;
        [ClientName("filter")]
        public WebFilteringExpressionsTreeDescription Filter
        {
            get { return _filter; }
            set
            {
            	_filter = value;
                MarkDirty("Filter");
            }
        }
        string _sortDirection;
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get { return _sortDirection; }
            set
            {
            	_sortDirection = value;
                MarkDirty("SortDirection");
            }
        }
        string _dataType;
        [ClientName("dataType")]
        public string DataType
        {
            get { return _dataType; }
            set
            {
            	_dataType = value;
                MarkDirty("DataType");
            }
        }
        string _width;
        [ClientName("width")]
        public string Width
        {
            get { return _width; }
            set
            {
            	_width = value;
                MarkDirty("Width");
            }
        }
        double _level;
        [ClientName("level")]
        public double Level
        {
            get { return _level; }
            set
            {
            	_level = value;
                MarkDirty("Level");
            }
        }
        string _memberFunction;
        [NativeProperty]
        [ClientName("memberFunctionRef")]
        public string MemberFunctionRef
        {
            get { return _memberFunction; }
            set
            {
            	_memberFunction = value;
                MarkDirty("MemberFunctionRef");
            }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "PivotDimensionDetail";
    }

    public class WebPivotDimensionDetailDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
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
			// The detail's ChildLevel is typed as a pivot dimension, so the dimension type is
			// registered here rather than the detail itself. The filtering tree is registered for
			// the Filter property.
			WebPivotDimensionDescriptionMetadata.Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);

		}
		/// <summary>
		/// The property entries are the same as in the dimension metadata, but __isPlainObject is
		/// left out, while __marshalByValue and __skipSuffix are kept.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimensionDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ChildLevel"] = "ExportedType:WebPivotDimension";
			metadata["MemberName"] = "String";
			metadata["Enabled"] = "Boolean";
			metadata["Filter"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			metadata["SortDirection@names"] = "None;Asc;Desc";
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["Width"] = "String";
			metadata["Level"] = "Number:double";
			metadata["MemberFunctionRef"] = "EventRef::memberFunction";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	context.RegisterDescriptionConstructor("WebPivotDimensionDetail", () =>
            {
                return new WebPivotDimensionDetailDescription();
            });
            context.Register("WebPivotDimensionDetail", _metadata);
		}
    }

    [DontHide]
    [DontObfuscate]
    public class WebPivotDimensionEventArgsDescription : Description
    {
        public virtual string Type { get {return "WebPivotDimensionEventArgs"; } }
        public WebPivotDimensionEventArgsDescription() : base()
        {
        }
        /// <summary>
        /// Assigning a new detail marks only Detail dirty on the event arguments. Later changes
        /// made through the detail's own setters are recorded on the detail instance instead.
        /// </summary>
        WebPivotDimensionDetailDescription _detail;
        [ClientName("detail")]
        public WebPivotDimensionDetailDescription Detail
        {
            get { return _detail; }
            set
            {
            	_detail = value;
                MarkDirty("Detail");
            }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "PivotDimensionEventArgs";
    }

    public class WebPivotDimensionEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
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
			// Registering the detail cascades to the pivot dimension and the filtering tree. One
			// registration of the event arguments therefore makes four types known to the context.
			WebPivotDimensionDetailDescriptionMetadata.Register(context);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Unlike the detail and dimension metadata, this dictionary has no __skipSuffix entry.
			// It keeps __marshalByValue.
			metadata["__qualifiedNameTS"] = "String:PivotDimensionEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPivotDimensionDetail";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	context.RegisterDescriptionConstructor("WebPivotDimensionEventArgs", () =>
            {
                return new WebPivotDimensionEventArgsDescription();
            });
            context.Register("WebPivotDimensionEventArgs", _metadata);
		}
    }

    /// <summary>
    /// Has no properties beyond Type, so a strategy description carries nothing but its type name
    /// and never calls MarkDirty from its own code.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotDimensionStrategyDescription : Description
    {
        public virtual string Type { get {return "WebPivotDimensionStrategy"; } }
        public WebPivotDimensionStrategyDescription() : base()
        {
        }
    }

    public class WebPivotDimensionStrategyDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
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
			// No dependency registration follows, since the strategy has no properties that refer
			// to other types.
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimensionStrategy";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// The strategy is marked as a plain object and a skip-suffix type, but unlike the
			// dimension it gets no __marshalByValue entry.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	// The factory returns a new strategy description on each invocation. With no
        	// properties to set, every instance differs only by identity.
        	context.RegisterDescriptionConstructor("WebPivotDimensionStrategy", () =>
            {
                return new WebPivotDimensionStrategyDescription();
            });
            context.Register("WebPivotDimensionStrategy", _metadata);
		}
    }
}
