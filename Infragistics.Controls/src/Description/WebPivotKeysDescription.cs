/*
 * Describes a set of pivot key settings as a plain, by-value client object made of six strings:
 * Children, Records, Aggregations, Level, and the column and row dimension separators. Each setter
 * stores its string and marks the C# property name dirty. The metadata class lists every property
 * as a String and needs no other types. It publishes a constructor and the dictionary under
 * "WebPivotKeys".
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
    public class WebPivotKeysDescription : Description
    {
        /// <summary>
        /// All six fields stay null until set, and nothing in this class fills in default values.
        /// </summary>
        private string _children;
        private string _records;
        private string _aggregations;
        /// <summary>
        /// Level is a string here, unlike the double Level of the pivot grid record description.
        /// </summary>
        private string _level;
        private string _columnDimensionSeparator;
        private string _rowDimensionSeparator;

        public virtual string Type { get { return "WebPivotKeys"; } }

        [ClientName("children")]
        public string Children
        {
            get
            {
                return _children;
            }
            set
            {
                _children = value;
                MarkDirty("Children");
            }
        }

        [ClientName("records")]
        public string Records
        {
            get
            {
                return _records;
            }
            set
            {
                _records = value;
                MarkDirty("Records");
            }
        }

        [ClientName("aggregations")]
        public string Aggregations
        {
            get
            {
                return _aggregations;
            }
            set
            {
                _aggregations = value;
                MarkDirty("Aggregations");
            }
        }

        [ClientName("level")]
        public string Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                MarkDirty("Level");
            }
        }

        /// <summary>
        /// The separators are plain strings with no length or content check, so an empty or
        /// multi-character value is stored as given.
        /// </summary>
        [ClientName("columnDimensionSeparator")]
        public string ColumnDimensionSeparator
        {
            get
            {
                return _columnDimensionSeparator;
            }
            set
            {
                _columnDimensionSeparator = value;
                MarkDirty("ColumnDimensionSeparator");
            }
        }

        [ClientName("rowDimensionSeparator")]
        public string RowDimensionSeparator
        {
            get
            {
                return _rowDimensionSeparator;
            }
            set
            {
                _rowDimensionSeparator = value;
                MarkDirty("RowDimensionSeparator");
            }
        }
        
        /// <summary>
        /// Mirrors the "__marshalByValue" metadata flag, and the alias equals the
        /// "__qualifiedNameTS" name, PivotKeys.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotKeys";


        public WebPivotKeysDescription()
        {
        }
    }

    public class WebPivotKeysDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the dictionary once per process and marks the context as having seen it. With only
        /// string properties there is no dependent type to register, so the HasMetadata early
        /// return only skips MarkSeen.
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotKeys";
            metadata["__packageNameWC"] = "String:grids";

            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // This type sets both __isPlainObject and __marshalByValue, as the pivot value
            // metadata also does.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

            metadata["Children"] = "String";
            metadata["Records"] = "String";
            metadata["Aggregations"] = "String";
            metadata["Level"] = "String";
            metadata["ColumnDimensionSeparator"] = "String";
            metadata["RowDimensionSeparator"] = "String";
        }

        /// <summary>
        /// Runs EnsureMetadata first, then registers the factory and the dictionary under
        /// "WebPivotKeys" on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotKeys", () => { return new WebPivotKeysDescription(); } );
            context.Register("WebPivotKeys", _metadata);
        }
    }
}
