/*
 * Fills and registers the metadata for WebRowTypeDescription under "WebRowType". It then registers
 * every description type its properties refer to: group record, validation state, cell, the row
 * type itself, tree record and grid base directive. The dictionary is built once and shared, and
 * the per-context seen mark keeps this dependency walk from repeating.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebRowTypeDescription" /> type.
    /// </summary>
    public class WebRowTypeDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Must come before the dependent registrations. The Register(context) call below
            // re-enters this method for the same type, and only the HasMetadata check that sees
            // this mark stops it from recursing without end.
            context.MarkSeen(_metadata);
            WebGroupByRecordDescriptionMetadata.Register(context);
            WebGridValidationStateDescriptionMetadata.Register(context);
            WebCellTypeDescriptionMetadata.Register(context);
            // Registers this type from within its own EnsureMetadata because Children and
            // RowParent refer back to WebRowType. The re-entry returns at the HasMetadata check,
            // and this nested Register still installs the constructor and metadata.
            Register(context);
            WebTreeGridRecordDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowType";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Index and ViewIndex are written as "Number:double", matching the double properties
            // in the description.
            metadata["Index"] = "Number:double";
            metadata["ViewIndex"] = "Number:double";
            metadata["IsGroupByRow"] = "Boolean";
            metadata["IsSummaryRow"] = "Boolean";
            metadata["GroupRow"] = "ExportedType:WebGroupByRecord";
            metadata["Key"] = "Unknown";
            metadata["Validation"] = "ExportedType:WebGridValidationState";
            metadata["Data"] = "Unknown";
            // Array entries carry the element description type and a second name, here
            // WebCellTypeDescription and CellType; Children uses the same form with
            // WebRowTypeDescription and RowType.
            metadata["Cells"] = "Array:WebCellTypeDescription:CellType";
            metadata["Disabled"] = "Boolean";
            metadata["Pinned"] = "Boolean";
            metadata["Selected"] = "Boolean";
            metadata["Expanded"] = "Boolean";
            metadata["Deleted"] = "Boolean";
            metadata["InEditMode"] = "Boolean";
            metadata["Children"] = "Array:WebRowTypeDescription:RowType";
            metadata["RowParent"] = "(wc:Parent)ExportedType:WebRowType";
            metadata["HasChildren"] = "Boolean";
            metadata["TreeRow"] = "ExportedType:WebTreeGridRecord";
            metadata["AddRowUI"] = "Boolean";
            metadata["Focused"] = "Boolean";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebRowTypeDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowType", () => new WebRowTypeDescription());
            context.Register("WebRowType", _metadata);
        }

        public WebRowTypeDescriptionMetadata()
        {
        }
    }

}
