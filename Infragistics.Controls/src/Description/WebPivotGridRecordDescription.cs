/*
 * Describes one pivot grid record as a plain client object and registers its metadata. The record
 * holds a records reference, a numeric level and the dimensions that lead to it. Setters store the
 * value and mark the C# property name dirty. The metadata class fills its static dictionary once
 * and registers the pivot dimension metadata the first time a context sees it. It then publishes a
 * constructor and the dictionary under "WebPivotGridRecord".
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
    public class WebPivotGridRecordDescription : Description
    {
        private string _recordsRef;
        /// <summary>
        /// Stored as a double to match the "Number:double" metadata entry; whole levels such as 0,
        /// 1 and 2 are represented exactly.
        /// </summary>
        private double _level;
        private WebPivotDimensionDescription[] _dimensions;

        public virtual string Type { get { return "WebPivotGridRecord"; } }

        [ClientName("recordsRef")]
        public string RecordsRef
        {
            get
            {
                return _recordsRef;
            }
            set
            {
                _recordsRef = value;
                MarkDirty("RecordsRef");
            }
        }

        [ClientName("level")]
        public double Level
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


        public WebPivotGridRecordDescription()
        {
        }
    }

    public class WebPivotGridRecordDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The only dependent it registers is the dimension metadata, because RecordsRef and Level
        /// are a string and a number.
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
            WebPivotDimensionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridRecord";
            metadata["__packageNameWC"] = "String:grids";

            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // These flags are shared with the column, keys and value metadata, whereas the pivot
            // grid metadata removes __skipSuffix.
            metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

            metadata["RecordsRef"] = "(w:Records,wf:Records)DataRef:object";
            metadata["Level"] = "Number:double";

            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
        }

        /// <summary>
        /// Runs EnsureMetadata first, then registers the factory and the dictionary under
        /// "WebPivotGridRecord" on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGridRecord", () => { return new WebPivotGridRecordDescription(); } );
            context.Register("WebPivotGridRecord", _metadata);
        }
    }
}
