/*
 * Describes one pivot value as a plain, by-value client object. It holds the member it reads, a
 * display name, the active aggregator and an array of aggregators, an enabled flag, free-form
 * styles, a data type name and a formatter reference. Setters store the value and mark the C#
 * property name dirty. The metadata class fills its static dictionary once and registers the
 * aggregator metadata when a context first sees it. It then publishes a constructor and the
 * dictionary under "WebPivotValue". The column and template-context metadata register this type as
 * one of their dependents.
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
    public class WebPivotValueDescription : Description
    {
        private string _member;
        private string _displayName;
        /// <summary>
        /// Aggregate holds a single aggregator description, while AggregateList is an array that
        /// the metadata describes as a collection.
        /// </summary>
        private WebPivotAggregatorDescription _aggregate;
        private WebPivotAggregatorDescription[] _aggregateList;
        /// <summary>
        /// Enabled reads false until it is set.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// Typed as object and described as "Unknown" in metadata, so any styles value is stored
        /// without checks.
        /// </summary>
        private Object _styles;
        /// <summary>
        /// Kept as a plain string here, although the metadata gives it a list of nine allowed
        /// names.
        /// </summary>
        private string _dataType;
        private string _formatter;

        public virtual string Type { get { return "WebPivotValue"; } }

        [ClientName("member")]
        public string Member
        {
            get
            {
                return _member;
            }
            set
            {
                _member = value;
                MarkDirty("Member");
            }
        }

        [ClientName("displayName")]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }

        [ClientName("aggregate")]
        public WebPivotAggregatorDescription Aggregate
        {
            get
            {
                return _aggregate;
            }
            set
            {
                _aggregate = value;
                MarkDirty("Aggregate");
            }
        }

        [ClientName("aggregateList")]
        public WebPivotAggregatorDescription[] AggregateList
        {
            get
            {
                return _aggregateList;
            }
            set
            {
                _aggregateList = value;
                MarkDirty("AggregateList");
            }
        }

        [ClientName("enabled")]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                MarkDirty("Enabled");
            }
        }

        [ClientName("styles")]
        public Object Styles
        {
            get
            {
                return _styles;
            }
            set
            {
                _styles = value;
                MarkDirty("Styles");
            }
        }

        [ClientName("dataType")]
        public string DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }

        /// <summary>
        /// Like the pivot grid's event references, the backing field drops the "Ref" suffix while
        /// MarkDirty uses the full name. Metadata types it as an EventRef without the customEvent
        /// marker.
        /// </summary>
        [NativeProperty]
        [ClientName("formatterRef")]
        public string FormatterRef { get { return _formatter; } set { _formatter = value; this.MarkDirty("FormatterRef"); } }

        
        /// <summary>
        /// Mirrors the "__marshalByValue" metadata flag, and the alias equals the
        /// "__qualifiedNameTS" name, PivotValue.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotValue";


        public WebPivotValueDescription()
        {
        }
    }

    public class WebPivotValueDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The only dependent is the aggregator metadata, which the Aggregate and AggregateList
        /// entries refer to.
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
            WebPivotAggregatorDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotValue";
            metadata["__packageNameWC"] = "String:grids";

            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

            metadata["Member"] = "String";

            metadata["DisplayName"] = "String";

            metadata["Aggregate"] = "ExportedType:WebPivotAggregator";

            // Described as a Collection of WebPivotAggregator entries, while the C# property stays
            // a plain array.
            metadata["AggregateList"] = "Collection:WebPivotAggregator:PivotAggregatorCollection:WebPivotAggregator";

            metadata["Enabled"] = "Boolean";

            metadata["Styles"] = "Unknown";


            // DataType stays a C# string but is exported as GridColumnDataType. The "@stringUnion"
            // annotation lists the platforms where it is a string union, and "@names" gives the
            // nine names in order, from String to Image.
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";

            metadata["DataType@stringUnion"] = "WebComponents;React";
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";

            metadata["FormatterRef"] = "EventRef::formatter";
        }

        /// <summary>
        /// Fills the metadata, then registers the factory and the dictionary under "WebPivotValue"
        /// on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotValue", () => { return new WebPivotValueDescription(); } );
            context.Register("WebPivotValue", _metadata);
        }
    }
}
