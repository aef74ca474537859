using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents detail for RowDragStartEventArgsDetail. RowDragStartEventArgsDetail
    /// is the detail that is sent with RowDragStart event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowDragStartEventArgsDetailDescription : Description
    {
        private object _dragDirective;
        private WebRowTypeDescription _dragData;
        private bool _cancel;
        private object _owner;
        /// <summary>
        /// Gets a Type for JSON serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebRowDragStartEventArgsDetail";
            }
        }

        /// <summary>
        /// Initializes a new instance of the WebRowDragStartEventArgsDetailDescription class.
        /// </summary>
        public WebRowDragStartEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// DragDirective. (for more information, please refer to `RowDragStartEventArgs` documentation)
        /// </summary>
        [ClientName("dragDirective")]
        public object DragDirective
        {
            get
            {
                return _dragDirective;
            }
            set
            {
                _dragDirective = value;
                MarkDirty("DragDirective");
            }
        }

        /// <summary>
        /// DragData. (for more information, please refer to `RowDragStartEventArgs` documentation)
        /// </summary>
        [ClientName("dragData")]
        public WebRowTypeDescription DragData
        {
            get
            {
                return _dragData;
            }
            set
            {
                _dragData = value;
                MarkDirty("DragData");
            }
        }

        /// <summary>
        /// Gets/Sets whether to cancel the event.
        /// Canceling this event may stop some default functionality of the component from executing and the associated _Done methods.(for more information, please refer to `RowDragStartEventArgs` documentation)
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
        /// Owner. (for more information, please refer to `RowDragStartEventArgs` documentation)
        /// </summary>
        [ClientName("owner")]
        public object Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
                MarkDirty("Owner");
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
        private static string __marshalByValueAlias = "RowDragStartEventArgsDetail";
    }

    public class WebRowDragStartEventArgsDetailDescriptionMetadata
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
            WebRowTypeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowDragStartEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["DragDirective"] = "Unknown";
            metadata["DragData"] = "ExportedType:WebRowType";
            metadata["Cancel"] = "Boolean";
            metadata["Owner"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebRowDragStartEventArgsDetail", () => {
                return new WebRowDragStartEventArgsDetailDescription();
            } );
            
            context.Register("WebRowDragStartEventArgsDetail", _metadata);
        }
    }
}
