namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for ImageColumn
    /// </summary>
    public class ImageColumnDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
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
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
            metadata["ImageStretchOption@names"] = "Uniform;Fill;None";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object" +
                "";
            metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseD" +
                "ataSource:BaseDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "String";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for ImageColumn
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ImageColumn", () => new ImageColumnDescription());
            context.Register("ImageColumn", _metadata);
        }
    }
}
