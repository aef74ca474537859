namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an ImageColumn
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class ImageColumnDescription: DataGridColumnDescription
    {
        private string _imageStretchOption;
        private string _editorType;
        private string _editorDataSourceRef;
        private Infragistics.Controls.Description.BaseDataSourceDescription _editorDataSource;
        private string _editorTextField;
        private string _editorValueField;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "ImageColumn";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the ImageColumn class
        /// </summary>
        public ImageColumnDescription()
        {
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
                this._imageStretchOption = value;
                this.MarkDirty("ImageStretchOption");
            }
        }
        
        /// <summary>
        /// Gets or sets the column editor type
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("editorType")]
        public string EditorType
        {
            get
            {
                return this._editorType;
            }
            set
            {
                this._editorType = value;
                this.MarkDirty("EditorType");
            }
        }
        
        /// <summary>
        /// Gets or sets a reference to a data source to be used as combo data source, applied only if Editor is of type Combo
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get
            {
                return this._editorDataSourceRef;
            }
            set
            {
                this._editorDataSourceRef = value;
                this.MarkDirty("EditorDataSourceRef");
            }
        }
        
        /// <summary>
        /// Gets or sets a data source to be used as combo data source, applied only if Editor is of type Combo
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("editorDataSource")]
        public BaseDataSourceDescription EditorDataSource
        {
            get
            {
                return this._editorDataSource;
            }
            set
            {
                this._editorDataSource = value;
                this.MarkDirty("EditorDataSource");
            }
        }
        
        /// <summary>
        /// Gets / sets the name of a text field in an ItemsSource that contains the text of an checkbox item.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("editorTextField")]
        public string EditorTextField
        {
            get
            {
                return this._editorTextField;
            }
            set
            {
                this._editorTextField = value;
                this.MarkDirty("EditorTextField");
            }
        }
        
        /// <summary>
        /// Gets / sets the name of a value field in an ItemsSource that contains the value of a checkbox item.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("editorValueField")]
        public string EditorValueField
        {
            get
            {
                return this._editorValueField;
            }
            set
            {
                this._editorValueField = value;
                this.MarkDirty("EditorValueField");
            }
        }
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __canMarshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "ImageColumn";
    }
}
