/*
 * Holds the settable state of a DataGridPager. This covers the paging values, a data source given
 * either by reference or as a BaseDataSourceDescription, font, background and border settings, and
 * a page-changed event reference. Every setter stores its value and calls MarkDirty with the
 * property name, which matches the key in DataGridPagerDescriptionMetadata. There is no equality
 * check, so reassigning the same value still marks it dirty. No setter validates or relates
 * values, so page size, page count and current page accept any int, including zero or negative.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes  <see cref="DataGridPager"/>.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class DataGridPagerDescription : Description
    {
        private string _pagerText;
        private int _pageSize;
        private int _pageCount;
        private string _dataSourceRef;
        /// <summary>
        /// Kept apart from _dataSourceRef. Both are stored and marked independently, and the
        /// metadata maps both keys to the same ItemsSource name.
        /// </summary>
        private BaseDataSourceDescription _dataSource;
        private int _currentPage;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _background;
        private string _border;
        /// <summary>
        /// Backs PageChangedRef. The field name drops the Ref suffix, but the dirty key and client
        /// name keep it.
        /// </summary>
        private string _pageChanged;

        /// <summary>
        /// Gets the type that the control represents.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the type name used by DataGridPagerDescriptionMetadata.Register.
                return "DataGridPager";
            }
        }

        public DataGridPagerDescription()
        {
        }

        [ClientName("pagerText")]
        public string PagerText
        {
            get
            {
                return this._pagerText;
            }
            set
            {
                this._pagerText = value;
                this.MarkDirty("PagerText");
            }
        }

        [ClientName("pageSize")]
        public int PageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
                // Any int is stored unchecked and marked dirty. Nothing here recomputes PageCount
                // from it.
                this.MarkDirty("PageSize");
            }
        }

        [ClientName("pageCount")]
        public int PageCount
        {
            get
            {
                return this._pageCount;
            }
            set
            {
                this._pageCount = value;
                this.MarkDirty("PageCount");
            }
        }

        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return this._dataSourceRef;
            }
            set
            {
                this._dataSourceRef = value;
                this.MarkDirty("DataSourceRef");
            }
        }

        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                this._dataSource = value;
                // Assigning null still marks DataSource dirty, and it does not touch
                // DataSourceRef.
                this.MarkDirty("DataSource");
            }
        }

        [ClientName("currentPage")]
        public int CurrentPage
        {
            get
            {
                return this._currentPage;
            }
            set
            {
                this._currentPage = value;
                // Not clamped against PageCount. For example, CurrentPage 7 with PageCount 5 is
                // stored as 7.
                this.MarkDirty("CurrentPage");
            }
        }

        /// <summary>
        /// NativeProperty marks the four font properties and PageChangedRef. The metadata routes
        /// the font values through per-platform transforms.
        /// </summary>
        [NativeProperty()]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                this._fontFamily = value;
                this.MarkDirty("FontFamily");
            }
        }

        [NativeProperty()]
        [ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                this._fontSize = value;
                this.MarkDirty("FontSize");
            }
        }

        [NativeProperty()]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return this._fontStyle;
            }
            set
            {
                this._fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }

        [NativeProperty()]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }

        [ClientName("background")]
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                // Background and Border are plain strings here but are typed as Brush in the
                // metadata.
                this.MarkDirty("Background");
            }
        }

        [ClientName("border")]
        public string Border
        {
            get
            {
                return this._border;
            }
            set
            {
                this._border = value;
                this.MarkDirty("Border");
            }
        }

        [NativeProperty()]
        [ClientName("pageChangedRef")]
        public string PageChangedRef
        {
            get
            {
                return this._pageChanged;
            }
            set
            {
                this._pageChanged = value;
                // Marks PageChangedRef, not PageChanged, which matches the metadata key.
                this.MarkDirty("PageChangedRef");
            }
        }
    }
}
