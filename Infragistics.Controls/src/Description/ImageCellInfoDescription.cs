/*
 * Describes an image cell by three string properties: path, stretch option and resource type. Each
 * setter stores the value and then passes the property's own name to MarkDirty. Type reports
 * "ImageCellInfo", while a static alias names it "ImageCellModel".
 */
namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an ImageCellInfo
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class ImageCellInfoDescription: CellInfoDescription
    {
        private string _imagePath;
        private string _imageStretchOption;
        private string _imageResourceType;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "ImageCellInfo";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the ImageCellInfo class
        /// </summary>
        public ImageCellInfoDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the image resource path
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("imagePath")]
        public string ImagePath
        {
            get
            {
                return this._imagePath;
            }
            set
            {
                this._imagePath = value;
                // The name passed to MarkDirty matches the property name and the "ImagePath" key
                // used in ImageCellInfoDescriptionMetadata, so renaming one means renaming the
                // others.
                this.MarkDirty("ImagePath");
            }
        }
        
        /// <summary>
        /// Sets the ImageStretchOptions
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("imageStretchOption")]
        public string ImageStretchOption
        {
            get
            {
                return this._imageStretchOption;
            }
            set
            {
                // Kept as a string, not an enum; the metadata lists the accepted names as Uniform,
                // Fill and None.
                this._imageStretchOption = value;
                this.MarkDirty("ImageStretchOption");
            }
        }
        
        /// <summary>
        /// Sets the ImageResourceType
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("imageResourceType")]
        public string ImageResourceType
        {
            get
            {
                return this._imageResourceType;
            }
            set
            {
                // Also a plain string; the metadata lists Unspecified, LocalResource, LocalAsset,
                // EmbeddedResource and RemoteResource as its names.
                this._imageResourceType = value;
                this.MarkDirty("ImageResourceType");
            }
        }
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias differs from Type's "ImageCellInfo", so the two names are not interchangeable.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "ImageCellModel";
    }
}
