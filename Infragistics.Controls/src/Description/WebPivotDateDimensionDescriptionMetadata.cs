/*
 * Describes the pivot date dimension, a subtype of the pivot dimension description that adds an
 * enabled flag, a data type, resource strings, a base dimension and an options object. Its
 * metadata dictionary starts with every entry the pivot dimension metadata writes, then overrides
 * and extends them. Finally it drops the plain object marker and adds a Blazor qualified name.
 * EnsureMetadata registers the resource strings, base dimension and options types, so one
 * registration makes every type its properties refer to known to the context. The module class
 * registers only this metadata class.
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
    public class WebPivotDateDimensionDescription : WebPivotDimensionDescription
    {
        /// <summary>
        /// Overrides the base Type, so a date dimension reports WebPivotDateDimension instead of
        /// WebPivotDimension wherever the type name is read.
        /// </summary>
        public override string Type { get {return "WebPivotDateDimension"; } }
        public WebPivotDateDimensionDescription() : base()
        {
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
        WebGridResourceStringsDescription _resourceStrings;
        [ClientName("resourceStrings")]
        public WebGridResourceStringsDescription ResourceStrings
        {
            get { return _resourceStrings; }
            set
            {
            	_resourceStrings = value;
                MarkDirty("ResourceStrings");
            }
        }
        /// <summary>
        /// BaseDimension takes any pivot dimension description, and because this class derives from
        /// that type, another date dimension can be assigned here too.
        /// </summary>
        WebPivotDimensionDescription _baseDimension;
        [ClientName("baseDimension")]
        public WebPivotDimensionDescription BaseDimension
        {
            get { return _baseDimension; }
            set
            {
            	_baseDimension = value;
                MarkDirty("BaseDimension");
            }
        }
        WebPivotDateDimensionOptionsDescription _options;
        [ClientName("options")]
        public WebPivotDateDimensionOptionsDescription Options
        {
            get { return _options; }
            set
            {
            	_options = value;
                MarkDirty("Options");
            }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "PivotDateDimension";
    }

    public class WebPivotDateDimensionDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// This runs as the last step of FillMetadata, so it sees the entries written there from
		/// the pivot dimension. The __isPlainObject key set by that base fill is removed, and the
		/// ContainsKey check only skips the Remove when the key is absent.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			if( metadata.ContainsKey("__isPlainObject") )
			{
				metadata.Remove("__isPlainObject");
			}
			metadata["__qualifiedNameBlazorTS"] = "String:WebPivotDateDimension";
		}

		private static void RegisterOtherTypes(TypeDescriptionContext context)
		{
		}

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
			// RegisterOtherTypes adds nothing. The three registrations that follow match the
			// ResourceStrings, BaseDimension and Options property types. The pivot dimension
			// registration also covers the filtering tree used by the inherited Filter property.
			RegisterOtherTypes(context);
			WebGridResourceStringsDescriptionMetadata.Register(context);
			WebPivotDimensionDescriptionMetadata.Register(context);
			WebPivotDateDimensionOptionsDescriptionMetadata.Register(context);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Filling the base entries first lets the lines below overwrite them. For example,
			// __qualifiedNameTS goes from PivotDimension to PivotDateDimension, and DataType with
			// its two companion keys is rewritten with identical values. ChildLevel, MemberName,
			// Filter, SortDirection, Width, Level, MemberFunctionRef and __marshalByValue stay as
			// the base wrote them.
			WebPivotDimensionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:PivotDateDimension";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Enabled"] = "Boolean";
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["ResourceStrings"] = "ExportedType:WebGridResourceStrings";
			metadata["BaseDimension"] = "ExportedType:WebPivotDimension";
			metadata["Options"] = "ExportedType:WebPivotDateDimensionOptions";
			RegisterOtherMetadata(metadata);

		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	context.RegisterDescriptionConstructor("WebPivotDateDimension", () =>
            {
                return new WebPivotDateDimensionDescription();
            });
            context.Register("WebPivotDateDimension", _metadata);
		}
    }

    /// <summary>
    /// This type contains registration functionality for moduleGeneratorPackageWithSiblingName.controlNameLowercase
    /// It is used internally by Infragistics assemblies. Its internals can change at any time and are
    /// not intended to be used for manual registration or any other purpose.
    /// </summary>
    [DontObfuscate]
    public class WebPivotDateDimensionDescriptionModule
    {
        /// <summary>
        /// This type contains registration functionality for moduleGeneratorPackageWithSiblingName.controlNameLowercase
        /// It is used internally by Infragistics assemblies. Its internals can change at any time and are
        /// not intended to be used for manual registration or any other purpose.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			WebPivotDateDimensionDescriptionMetadata.Register(context);
        }
    }
}
