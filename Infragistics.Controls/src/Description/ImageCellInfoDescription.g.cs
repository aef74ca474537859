namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for ImageCellInfo
    /// </summary>
    public class ImageCellInfoDescriptionMetadata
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
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["ImagePath"] = "String";
            metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
            metadata["ImageStretchOption@names"] = "Uniform;Fill;None";
            metadata["ImageResourceType"] = "ExportedType:string:ImageResourceType";
            metadata["ImageResourceType@names"] = "Unspecified;LocalResource;LocalAsset;EmbeddedResource;RemoteResource";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for ImageCellInfo
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ImageCellInfo", () => new ImageCellInfoDescription());
            context.Register("ImageCellInfo", _metadata);
        }
    }
}
