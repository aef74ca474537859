using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// RowsExportingEventArgsDetail is the detail that is sent with RowsExporting event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowExportingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private object _rowData;
        private double _rowIndex;
        private bool _cancel;
        /// <summary>
        /// Gets a Type for JSON serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebRowExportingEventArgsDetail";
            }
        }

        /// <summary>
        /// Initializes a new instance of the WebRowExportingEventArgsDetailDescription class.
        /// </summary>
        public WebRowExportingEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// Exported row data from templates. If this is specified, the returned row data will be used instead of the default one. Note that this only applies for row templates.
        /// </summary>
        [ClientName("rowData")]
        public object RowData
        {
            get
            {
                return _rowData;
            }
            set
            {
                _rowData = value;
                MarkDirty("RowData");
            }
        }

        /// <summary>
        /// The index of the row data. This will help you identify the row data in case it is grouped or being filtered.
        /// </summary>
        [ClientName("rowIndex")]
        public double RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
                MarkDirty("RowIndex");
            }
        }

        /// <summary>
        /// Gets/Sets whether to cancel the event. Canceling this event cancels the exporting for this individual row.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }

        /// <summary>
        /// Set this value to TRUE for types that should be serialized by value.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// This alias will be used in JSON to head the type.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowExportingEventArgsDetail";
    }

    public class WebRowExportingEventArgsDetailDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if(context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RowExportingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["RowData"] = "Unknown";
            metadata["RowIndex"] = "Number:double";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebRowExportingEventArgsDetail", () => {
                return new WebRowExportingEventArgsDetailDescription();
            } );
            
            context.Register("WebRowExportingEventArgsDetail", _metadata);
        }
    }
}
