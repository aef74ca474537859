/*
 * Describes a property editor, registered under "PropertyEditor". It holds the property lists,
 * text and colour settings, theme options and object references. PropertyEditorDescriptionModule
 * first registers the input, checkbox, button, grid, combo and column modules and
 * PropertyEditorPropertyDescriptionDescriptionModule, then this type. Each setter stores the value
 * and calls MarkDirty with the property name. Width, Height and Background get their metadata from
 * RegisterOtherMetadata, which FillMetadata calls last.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide] 
    [System.Runtime.CompilerServices.DontObfuscate] 
    public class PropertyEditorDescription : Description
    {
        /// <summary>
        /// The setters store the array reference itself and do not copy it. Changing an element
        /// after assignment therefore does not call MarkDirty; only assigning the property again
        /// does.
        /// </summary>
        private PropertyEditorPropertyDescriptionDescription[] _actualDataSource;
        /// <summary>
        /// Both arrays share one element type. The metadata maps ActualDataSource to
        /// ActualProperties on w, xam and wf but gives Properties no mapping. Nothing here copies
        /// one array into the other.
        /// </summary>
        private PropertyEditorPropertyDescriptionDescription[] _properties;
        private string _filterPlaceholderText;
        /// <summary>
        /// The metadata lists the names Line, Box, Border and Search. The setter still accepts any
        /// string.
        /// </summary>
        private string _searchInputType;
        private int _rowHeight;


        /// <summary>
        /// In the metadata, all four cell-font properties route web to cellTextStyle through a
        /// transform. CellFontStyle and CellFontWeight map xam and wf onto CellFontFamily with a
        /// style or weight transform, so the three share one target there.
        /// </summary>
        private string _cellFontFamily;
        private double _cellFontSize;
        private string _cellFontStyle;
        private string _cellFontWeight;
        /// <summary>
        /// BaseTheme and Density are strings here. The metadata names seven theme values and four
        /// density values (Auto, Comfortable, Cosy, Compact) without enforcing them.
        /// </summary>
        private string _baseTheme;
        private string _density;
        /// <summary>
        /// The three Ref fields hold strings, while the metadata marks each as "DataRef::object"
        /// mapped on w and wf.
        /// </summary>
        private string _descriptionContextRef;

        private string _componentRendererRef;

        private string _targetRef;
        private string _descriptionType;
        private bool _isHorizontal;
        private bool _isWrappingEnabled;
        private bool _isIndirectModeEnabled;
        private string _backgroundColor;
        private string _textColor;
        private string _width;
        private string _height;
        private string _background;
        /// <summary>
        /// The empty constructor leaves both arrays null, RowHeight at 0 and every string null.
        /// </summary>
        public PropertyEditorDescription()
        {
        }

        /// <summary>
        /// Returns "PropertyEditor", the key used by PropertyEditorDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "PropertyEditor";
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualDataSource")]
        public PropertyEditorPropertyDescriptionDescription[] ActualDataSource { get { return _actualDataSource; } set { this._actualDataSource = value; this.MarkDirty("ActualDataSource"); } }

        [System.Runtime.CompilerServices.ClientName("properties")]
        public PropertyEditorPropertyDescriptionDescription[] Properties { get { return _properties; } set { this._properties = value; this.MarkDirty("Properties"); } }

        [System.Runtime.CompilerServices.ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText { get { return _filterPlaceholderText; } set { this._filterPlaceholderText = value; this.MarkDirty("FilterPlaceholderText"); } }

        [System.Runtime.CompilerServices.ClientName("searchInputType")]
        public string SearchInputType { get { return _searchInputType; } set { this._searchInputType = value; this.MarkDirty("SearchInputType"); } }

        [System.Runtime.CompilerServices.ClientName("rowHeight")]
        public int RowHeight { get { return _rowHeight; } set { this._rowHeight = value; this.MarkDirty("RowHeight"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("cellFontFamily")]
        public string CellFontFamily { get { return _cellFontFamily; } set { this._cellFontFamily = value; this.MarkDirty("CellFontFamily"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("cellFontSize")]
        public double CellFontSize { get { return _cellFontSize; } set { this._cellFontSize = value; this.MarkDirty("CellFontSize"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("cellFontStyle")]
        public string CellFontStyle { get { return _cellFontStyle; } set { this._cellFontStyle = value; this.MarkDirty("CellFontStyle"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("cellFontWeight")]
        public string CellFontWeight { get { return _cellFontWeight; } set { this._cellFontWeight = value; this.MarkDirty("CellFontWeight"); } }

        [System.Runtime.CompilerServices.ClientName("baseTheme")]
        public string BaseTheme { get { return _baseTheme; } set { this._baseTheme = value; this.MarkDirty("BaseTheme"); } }

        [System.Runtime.CompilerServices.ClientName("density")]
        public string Density { get { return _density; } set { this._density = value; this.MarkDirty("Density"); } }

        [System.Runtime.CompilerServices.ClientName("descriptionContextRef")]
        public string DescriptionContextRef { get { return _descriptionContextRef; } set { this._descriptionContextRef = value; this.MarkDirty("DescriptionContextRef"); } }

        [System.Runtime.CompilerServices.ClientName("componentRendererRef")]
        public string ComponentRendererRef { get { return _componentRendererRef; } set { this._componentRendererRef = value; this.MarkDirty("ComponentRendererRef"); } }

        [System.Runtime.CompilerServices.ClientName("targetRef")]
        public string TargetRef { get { return _targetRef; } set { this._targetRef = value; this.MarkDirty("TargetRef"); } }

        [System.Runtime.CompilerServices.ClientName("descriptionType")]
        public string DescriptionType { get { return _descriptionType; } set { this._descriptionType = value; this.MarkDirty("DescriptionType"); } }

        [System.Runtime.CompilerServices.ClientName("isHorizontal")]
        public bool IsHorizontal { get { return _isHorizontal; } set { this._isHorizontal = value; this.MarkDirty("IsHorizontal"); } }

        [System.Runtime.CompilerServices.ClientName("isWrappingEnabled")]
        public bool IsWrappingEnabled { get { return _isWrappingEnabled; } set { this._isWrappingEnabled = value; this.MarkDirty("IsWrappingEnabled"); } }

        [System.Runtime.CompilerServices.ClientName("isIndirectModeEnabled")]
        public bool IsIndirectModeEnabled { get { return _isIndirectModeEnabled; } set { this._isIndirectModeEnabled = value; this.MarkDirty("IsIndirectModeEnabled"); } }

        [System.Runtime.CompilerServices.ClientName("backgroundColor")]
        public string BackgroundColor { get { return _backgroundColor; } set { this._backgroundColor = value; this.MarkDirty("BackgroundColor"); } }

        [System.Runtime.CompilerServices.ClientName("textColor")]
        public string TextColor { get { return _textColor; } set { this._textColor = value; this.MarkDirty("TextColor"); } }

        /// <summary>
        /// Width, Height and Background have no ClientName attribute. Width and Height use
        /// DimensionTransform on w and xam, and Background maps to BackColor with ColorTransform on
        /// wf only. Background is kept separate from BackgroundColor, and the two never share a
        /// value.
        /// </summary>
        public string Width { get { return _width; } set { this._width = value; this.MarkDirty("Width"); } }

        public string Height { get { return _height; } set { this._height = value; this.MarkDirty("Height"); } }

        public string Background { get { return _background; } set { this._background = value; this.MarkDirty("Background"); } }
    }
}
