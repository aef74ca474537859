/*
 * Describes a pivot grid column as a plain client-side data object and registers that type's
 * metadata. WebPivotGridColumnDescription holds a field name, a dimension array and one pivot
 * value. Each setter stores the new value and then reports the C# property name through MarkDirty.
 * WebPivotGridColumnDescriptionMetadata builds one static dictionary of type flags and property
 * type strings on first use. It passes that dictionary, with a constructor factory, to a
 * TypeDescriptionContext under the key "WebPivotGridColumn".
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Infragistics.Framework.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;



namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotGridColumnDescription : Description
    {
        private string _field;
        private WebPivotDimensionDescription[] _dimensions;
        private WebPivotValueDescription _value;

        /// <summary>
        /// Equals the key that the metadata class uses for both its constructor registration and
        /// its metadata registration.
        /// </summary>
        public virtual string Type { get { return "WebPivotGridColumn"; } }

        [ClientName("field")]
        public string Field
        {
            get
            {
                return _field;
            }
            set
            {
                _field = value;
                // Dirty tracking uses the C# property name, not the camel-case client name from
                // ClientName, and the metadata keys below use the same C# names.
                MarkDirty("Field");
            }
        }

        [ClientName("dimensions")]
        public WebPivotDimensionDescription[] Dimensions
        {
            get
            {
                return _dimensions;
            }
            set
            {
                _dimensions = value;
                MarkDirty("Dimensions");
            }
        }

        [ClientName("value")]
        public WebPivotValueDescription Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }


        public WebPivotGridColumnDescription()
        {
        }
    }

    public class WebPivotGridColumnDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the shared dictionary once per process, because the static field outlives any
        /// context. It registers the dependent dimension and value metadata only for a context that
        /// has not yet seen this dictionary. Example: the first call on context A fills the
        /// dictionary and registers both dependents. A second call on A returns at the HasMetadata
        /// check. A call on a new context B reuses the filled dictionary but registers the
        /// dependents again.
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
            // Marking comes before the dependent registrations. If one of them leads back into
            // this method for the same context, it can stop at the HasMetadata check.
            context.MarkSeen(_metadata);
            WebPivotDimensionDescriptionMetadata.Register(context);
            WebPivotValueDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys starting with "__" are type-level flags. The others are keyed by C# property name
        /// and give each property's type as a string, for example an array of dimension
        /// descriptions for Dimensions.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridColumn";
            metadata["__packageNameWC"] = "String:grids";

            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

            metadata["Field"] = "String";

            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";

            metadata["Value"] = "ExportedType:WebPivotValue";
        }

        /// <summary>
        /// EnsureMetadata runs first so the dictionary is filled before it is passed on. The
        /// constructor and metadata registrations then run on every call, even when EnsureMetadata
        /// returned early.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGridColumn", () => { return new WebPivotGridColumnDescription(); } );
            context.Register("WebPivotGridColumn", _metadata);
        }
    }
}
