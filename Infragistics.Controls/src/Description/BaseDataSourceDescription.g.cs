namespace Infragistics.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Models;
    using Infragistics.Models.Attributes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a description of a <see cref="d:Infragistics.Controls.Description.BaseDataSource"/> for markup.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class BaseDataSourceDescription : Description
    {
        #region Members

        private bool _isReadOnly;
        private bool _isBatchingEnabled;
        private int _actualCount;
        private int _firstVisibleIndexRequested;
        private int _lastVisibleIndexRequested;
        private bool _deferAutoRefresh;
        private string[] _primaryKey;
        private string[] _propertiesRequested;
        private string _sectionHeaderDisplayMode;
        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        private bool _includeSummaryRowsInSection;
        private bool _isSectionSummaryRowsAtBottom;
        private bool _isSectionHeaderNormalRow;
        private bool _isSectionContentVisible;
        private bool _shouldEmitSectionHeaders;
        private bool _shouldEmitSectionFooters;
        private bool _shouldEmitShiftedRows;
        private bool _shouldEmitSummaryRows;
        private string _schemaChanged;
        private string _rowExpansionChanged;


        #endregion // Members

        #region Description Overrides

        /// <summary>
        /// Gets the type name for this markup object.
        /// </summary>
        public virtual string Type
        {
            get { return "BaseDataSource"; }
        }

        #endregion // Description Overrides

        #region Constructor

        /// <summary>
        /// Instantiates an instance of the <see cref="Infragistics.Controls.Description.BaseDataSourceDescription"/> class.
        /// </summary>
        public BaseDataSourceDescription()
        {
        }

        #endregion // Constructor

        #region Public Properties



        /// <summary>
        /// Gets or sets the value of the IsReadOnly property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsReadOnly"/>
        [ClientName("isReadOnly")]
        public bool IsReadOnly
        {
            get { return this._isReadOnly; }
            set 
            { 
				this._isReadOnly = value; 
                this.MarkDirty("IsReadOnly");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsBatchingEnabled property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsBatchingEnabled"/>
        [ClientName("isBatchingEnabled")]
        public bool IsBatchingEnabled
        {
            get { return this._isBatchingEnabled; }
            set 
            { 
				this._isBatchingEnabled = value; 
                this.MarkDirty("IsBatchingEnabled");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ActualCount property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.ActualCount"/>
        [ClientName("actualCount")]
        public int ActualCount
        {
            get { return this._actualCount; }
            set 
            { 
				this._actualCount = value; 
                this.MarkDirty("ActualCount");
            }
        }


        /// <summary>
        /// Gets or sets the value of the FirstVisibleIndexRequested property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.FirstVisibleIndexRequested"/>
        [ClientName("firstVisibleIndexRequested")]
        public int FirstVisibleIndexRequested
        {
            get { return this._firstVisibleIndexRequested; }
            set 
            { 
				this._firstVisibleIndexRequested = value; 
                this.MarkDirty("FirstVisibleIndexRequested");
            }
        }


        /// <summary>
        /// Gets or sets the value of the LastVisibleIndexRequested property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.LastVisibleIndexRequested"/>
        [ClientName("lastVisibleIndexRequested")]
        public int LastVisibleIndexRequested
        {
            get { return this._lastVisibleIndexRequested; }
            set 
            { 
				this._lastVisibleIndexRequested = value; 
                this.MarkDirty("LastVisibleIndexRequested");
            }
        }


        /// <summary>
        /// Gets or sets the value of the DeferAutoRefresh property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.DeferAutoRefresh"/>
        [ClientName("deferAutoRefresh")]
        public bool DeferAutoRefresh
        {
            get { return this._deferAutoRefresh; }
            set 
            { 
				this._deferAutoRefresh = value; 
                this.MarkDirty("DeferAutoRefresh");
            }
        }


        /// <summary>
        /// Gets or sets the value of the PrimaryKey property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.PrimaryKey"/>
        [ClientName("primaryKey")]
        public string[] PrimaryKey
        {
            get { return this._primaryKey; }
            set 
            { 
				this._primaryKey = value; 
                this.MarkDirty("PrimaryKey");
            }
        }


        /// <summary>
        /// Gets or sets the value of the PropertiesRequested property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.PropertiesRequested"/>
        [ClientName("propertiesRequested")]
        public string[] PropertiesRequested
        {
            get { return this._propertiesRequested; }
            set 
            { 
				this._propertiesRequested = value; 
                this.MarkDirty("PropertiesRequested");
            }
        }


        /// <summary>
        /// Gets or sets the value of the SectionHeaderDisplayMode property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.SectionHeaderDisplayMode"/>
        [ClientName("sectionHeaderDisplayMode")]
        public string SectionHeaderDisplayMode
        {
            get { return this._sectionHeaderDisplayMode; }
            set 
            { 
				this._sectionHeaderDisplayMode = value; 
                this.MarkDirty("SectionHeaderDisplayMode");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsSectionCollapsable property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsSectionCollapsable"/>
        [ClientName("isSectionCollapsable")]
        public bool IsSectionCollapsable
        {
            get { return this._isSectionCollapsable; }
            set 
            { 
				this._isSectionCollapsable = value; 
                this.MarkDirty("IsSectionCollapsable");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsSectionExpandedDefault property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsSectionExpandedDefault"/>
        [ClientName("isSectionExpandedDefault")]
        public bool IsSectionExpandedDefault
        {
            get { return this._isSectionExpandedDefault; }
            set 
            { 
				this._isSectionExpandedDefault = value; 
                this.MarkDirty("IsSectionExpandedDefault");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IncludeSummaryRowsInSection property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IncludeSummaryRowsInSection"/>
        [ClientName("includeSummaryRowsInSection")]
        public bool IncludeSummaryRowsInSection
        {
            get { return this._includeSummaryRowsInSection; }
            set 
            { 
				this._includeSummaryRowsInSection = value; 
                this.MarkDirty("IncludeSummaryRowsInSection");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsSectionSummaryRowsAtBottom property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsSectionSummaryRowsAtBottom"/>
        [ClientName("isSectionSummaryRowsAtBottom")]
        public bool IsSectionSummaryRowsAtBottom
        {
            get { return this._isSectionSummaryRowsAtBottom; }
            set 
            { 
				this._isSectionSummaryRowsAtBottom = value; 
                this.MarkDirty("IsSectionSummaryRowsAtBottom");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsSectionHeaderNormalRow property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsSectionHeaderNormalRow"/>
        [ClientName("isSectionHeaderNormalRow")]
        public bool IsSectionHeaderNormalRow
        {
            get { return this._isSectionHeaderNormalRow; }
            set 
            { 
				this._isSectionHeaderNormalRow = value; 
                this.MarkDirty("IsSectionHeaderNormalRow");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsSectionContentVisible property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.IsSectionContentVisible"/>
        [ClientName("isSectionContentVisible")]
        public bool IsSectionContentVisible
        {
            get { return this._isSectionContentVisible; }
            set 
            { 
				this._isSectionContentVisible = value; 
                this.MarkDirty("IsSectionContentVisible");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ShouldEmitSectionHeaders property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.ShouldEmitSectionHeaders"/>
        [ClientName("shouldEmitSectionHeaders")]
        public bool ShouldEmitSectionHeaders
        {
            get { return this._shouldEmitSectionHeaders; }
            set 
            { 
				this._shouldEmitSectionHeaders = value; 
                this.MarkDirty("ShouldEmitSectionHeaders");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ShouldEmitSectionFooters property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.ShouldEmitSectionFooters"/>
        [ClientName("shouldEmitSectionFooters")]
        public bool ShouldEmitSectionFooters
        {
            get { return this._shouldEmitSectionFooters; }
            set 
            { 
				this._shouldEmitSectionFooters = value; 
                this.MarkDirty("ShouldEmitSectionFooters");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ShouldEmitShiftedRows property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.ShouldEmitShiftedRows"/>
        [ClientName("shouldEmitShiftedRows")]
        public bool ShouldEmitShiftedRows
        {
            get { return this._shouldEmitShiftedRows; }
            set 
            { 
				this._shouldEmitShiftedRows = value; 
                this.MarkDirty("ShouldEmitShiftedRows");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ShouldEmitSummaryRows property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BaseDataSourceDescription.ShouldEmitSummaryRows"/>
        [ClientName("shouldEmitSummaryRows")]
        public bool ShouldEmitSummaryRows
        {
            get { return this._shouldEmitSummaryRows; }
            set 
            { 
				this._shouldEmitSummaryRows = value; 
                this.MarkDirty("ShouldEmitSummaryRows");
            }
        }



        /// <summary>
        /// Gets or sets the value of the SchemaChangedRef property for this description instance in markup.
        /// This is a native property, and accepts values of type String from both JavaScript and XAML.
        /// </summary>
        /// <seealso cref="P:Infragistics.Description.BaseDataSourceDescription.SchemaChangedRef"/>
        [NativeProperty]
        [ClientName("schemaChangedRef")]
        public string SchemaChangedRef
        {
            get { return this._schemaChanged; }
            set 
            { 
				this._schemaChanged = value; 
                this.MarkDirty("SchemaChangedRef");
            }
        }



        /// <summary>
        /// Gets or sets the value of the RowExpansionChangedRef property for this description instance in markup.
        /// This is a native property, and accepts values of type String from both JavaScript and XAML.
        /// </summary>
        /// <seealso cref="P:Infragistics.Description.BaseDataSourceDescription.RowExpansionChangedRef"/>
        [NativeProperty]
        [ClientName("rowExpansionChangedRef")]
        public string RowExpansionChangedRef
        {
            get { return this._rowExpansionChanged; }
            set 
            { 
				this._rowExpansionChanged = value; 
                this.MarkDirty("RowExpansionChangedRef");
            }
        }

        #endregion // Public Properties
    }
}
