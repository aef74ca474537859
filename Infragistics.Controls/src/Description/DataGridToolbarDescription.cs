/*
 * Holds the settable state of a DataGridToolbar. This covers the target grid reference, the title
 * text with its font and color, background colors, and column chooser and column pinning switches
 * with their texts and titles. It also holds four border widths, the density and the base theme.
 * Each setter stores its value and calls MarkDirty with the property's own name, which is also its
 * key in DataGridToolbarDescriptionMetadata. No setter compares old and new values or checks
 * ranges, so repeated values and negative widths are both stored and marked.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes  <see cref="DataGridToolbar"/>.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class DataGridToolbarDescription : Description
    {
        /// <summary>
        /// A reference string for the grid the toolbar acts on. The metadata maps it to TargetGrid
        /// for two platform prefixes.
        /// </summary>
        private string _targetGridRef;
        private string _toolbarTitle;
        private string _toolbarTitleFontFamily;
        private double _toolbarTitleFontSize;
        private string _toolbarTitleFontStyle;
        private string _toolbarTitleFontWeight;
        private string _toolbarTitleColor;
        private string _backgroundColor;
        private string _dialogBackgroundColor;
        /// <summary>
        /// The two bool fields switch the column chooser and column pinning. Each has separate text
        /// and title fields below, which are stored whether or not the switch is set.
        /// </summary>
        private bool _columnChooser;
        private string _columnChooserText;
        private string _columnChooserTitle;
        private bool _columnPinning;
        private string _columnPinningText;
        private string _columnPinningTitle;
        /// <summary>
        /// Four separate widths, one per side. For one prefix the metadata joins them into
        /// BorderWidth.Bottom, .Left, .Right and .Top.
        /// </summary>
        private double _borderWidthBottom;
        private double _borderWidthLeft;
        private double _borderWidthRight;
        private double _borderWidthTop;
        private string _density;
        private string _baseTheme;

        /// <summary>
        /// Gets the type that the control represents.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the name that DataGridToolbarDescriptionMetadata registers under.
                return "DataGridToolbar";
            }
        }

        public DataGridToolbarDescription()
        {
        }

        [ClientName("targetGridRef")]
        public string TargetGridRef
        {
            get
            {
                return this._targetGridRef;
            }
            set
            {
                this._targetGridRef = value;
                // Stored as a reference string, not a grid object, so nothing here checks that the
                // grid exists.
                this.MarkDirty("TargetGridRef");
            }
        }

        [ClientName("toolbarTitle")]
        public string ToolbarTitle
        {
            get
            {
                return this._toolbarTitle;
            }
            set
            {
                this._toolbarTitle = value;
                this.MarkDirty("ToolbarTitle");
            }
        }

        /// <summary>
        /// The four title font properties carry NativeProperty. The metadata routes them through
        /// per-platform transforms, and for the web prefix into a single toolbarTitleStyle value.
        /// </summary>
        [NativeProperty()]
        [ClientName("toolbarTitleFontFamily")]
        public string ToolbarTitleFontFamily
        {
            get
            {
                return this._toolbarTitleFontFamily;
            }
            set
            {
                this._toolbarTitleFontFamily = value;
                this.MarkDirty("ToolbarTitleFontFamily");
            }
        }

        [NativeProperty()]
        [ClientName("toolbarTitleFontSize")]
        public double ToolbarTitleFontSize
        {
            get
            {
                return this._toolbarTitleFontSize;
            }
            set
            {
                this._toolbarTitleFontSize = value;
                this.MarkDirty("ToolbarTitleFontSize");
            }
        }

        [NativeProperty()]
        [ClientName("toolbarTitleFontStyle")]
        public string ToolbarTitleFontStyle
        {
            get
            {
                return this._toolbarTitleFontStyle;
            }
            set
            {
                this._toolbarTitleFontStyle = value;
                this.MarkDirty("ToolbarTitleFontStyle");
            }
        }

        [NativeProperty()]
        [ClientName("toolbarTitleFontWeight")]
        public string ToolbarTitleFontWeight
        {
            get
            {
                return this._toolbarTitleFontWeight;
            }
            set
            {
                this._toolbarTitleFontWeight = value;
                this.MarkDirty("ToolbarTitleFontWeight");
            }
        }

        [ClientName("toolbarTitleColor")]
        public string ToolbarTitleColor
        {
            get
            {
                return this._toolbarTitleColor;
            }
            set
            {
                this._toolbarTitleColor = value;
                // ToolbarTitleColor, BackgroundColor and DialogBackgroundColor are strings here
                // and are typed Brush in the metadata.
                this.MarkDirty("ToolbarTitleColor");
            }
        }

        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                this._backgroundColor = value;
                this.MarkDirty("BackgroundColor");
            }
        }

        [ClientName("dialogBackgroundColor")]
        public string DialogBackgroundColor
        {
            get
            {
                return this._dialogBackgroundColor;
            }
            set
            {
                this._dialogBackgroundColor = value;
                this.MarkDirty("DialogBackgroundColor");
            }
        }

        [ClientName("columnChooser")]
        public bool ColumnChooser
        {
            get
            {
                return this._columnChooser;
            }
            set
            {
                this._columnChooser = value;
                // Setting this to false leaves ColumnChooserText and ColumnChooserTitle unchanged.
                this.MarkDirty("ColumnChooser");
            }
        }

        [ClientName("columnChooserText")]
        public string ColumnChooserText
        {
            get
            {
                return this._columnChooserText;
            }
            set
            {
                this._columnChooserText = value;
                this.MarkDirty("ColumnChooserText");
            }
        }

        [ClientName("columnChooserTitle")]
        public string ColumnChooserTitle
        {
            get
            {
                return this._columnChooserTitle;
            }
            set
            {
                this._columnChooserTitle = value;
                this.MarkDirty("ColumnChooserTitle");
            }
        }

        [ClientName("columnPinning")]
        public bool ColumnPinning
        {
            get
            {
                return this._columnPinning;
            }
            set
            {
                this._columnPinning = value;
                // Setting this to false leaves ColumnPinningText and ColumnPinningTitle unchanged.
                this.MarkDirty("ColumnPinning");
            }
        }

        [ClientName("columnPinningText")]
        public string ColumnPinningText
        {
            get
            {
                return this._columnPinningText;
            }
            set
            {
                this._columnPinningText = value;
                this.MarkDirty("ColumnPinningText");
            }
        }

        [ClientName("columnPinningTitle")]
        public string ColumnPinningTitle
        {
            get
            {
                return this._columnPinningTitle;
            }
            set
            {
                this._columnPinningTitle = value;
                this.MarkDirty("ColumnPinningTitle");
            }
        }

        [ClientName("borderWidthBottom")]
        public double BorderWidthBottom
        {
            get
            {
                return this._borderWidthBottom;
            }
            set
            {
                this._borderWidthBottom = value;
                // A negative or NaN width is stored and marked as given, with no clamping here.
                this.MarkDirty("BorderWidthBottom");
            }
        }

        [ClientName("borderWidthLeft")]
        public double BorderWidthLeft
        {
            get
            {
                return this._borderWidthLeft;
            }
            set
            {
                this._borderWidthLeft = value;
                this.MarkDirty("BorderWidthLeft");
            }
        }

        [ClientName("borderWidthRight")]
        public double BorderWidthRight
        {
            get
            {
                return this._borderWidthRight;
            }
            set
            {
                this._borderWidthRight = value;
                this.MarkDirty("BorderWidthRight");
            }
        }

        [ClientName("borderWidthTop")]
        public double BorderWidthTop
        {
            get
            {
                return this._borderWidthTop;
            }
            set
            {
                this._borderWidthTop = value;
                this.MarkDirty("BorderWidthTop");
            }
        }

        [ClientName("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                // Any string is stored. Nothing here checks it against Auto, Comfortable, Cosy or
                // Compact.
                this.MarkDirty("Density");
            }
        }

        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                // Also unchecked against the BaseControlTheme names in the metadata. An unknown
                // name is stored and marked dirty like any other.
                this.MarkDirty("BaseTheme");
            }
        }
    }
}
