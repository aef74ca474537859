using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the event that is raised when Rows are being exported. Rows Exporting event is cancelable.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowExportingEventArgsDescription : Description
    {
        private WebRowExportingEventArgsDetailDescription _detail;
        /// <summary>
        /// Gets a Type for JSON serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebRowExportingEventArgs";
            }
        }

        /// <summary>
        /// Initializes a new instance of the WebRowExportingEventArgsDescription class.
        /// </summary>
        public WebRowExportingEventArgsDescription()
        {
        }

        /// <summary>
        /// Rows Exporting event detail
        /// </summary>
        [ClientName("detail")]
        public WebRowExportingEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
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
        private static string __marshalByValueAlias = "RowExportingEventArgs";
    }

    public class WebRowExportingEventArgsDescriptionMetadata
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
            WebRowExportingEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowExportingEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebRowExportingEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebRowExportingEventArgs", () => {
                return new WebRowExportingEventArgsDescription();
            } );
            
            context.Register("WebRowExportingEventArgs", _metadata);
        }
    }
}
