using System;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// A paged encapsulated data source object. This is the actual provider used when paging is on.
    /// </summary>
    [System.Runtime.CompilerServices.SuppressWidgetMember]
    [System.Runtime.CompilerServices.XamIgnoreWidget]
    internal class PagedDataSource : LocalDataSource
    {
        #region Internal Properties

        internal IDataSource OriginalDataSource
        {
            get;
            set;
        }

        internal bool IsPageLoaded
        {
            get;
            set;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Creates a new PagedDataSource with a provided pager object.
        /// </summary>
        /// <param name="pager">The IDataSourceLocalDataProvider object to act as the proxy.</param>
        public PagedDataSource(IDataSourceLocalDataProvider pager)
        {
            this.ActualDataProvider = pager;
        }

        #endregion

        #region Public Methods

        public override bool IsPlaceholderItem(int index) {
            return !this.IsPageLoaded;
        }

        ///<summary>
        /// Gets the value of a property in an item at a particular index.
        /// </summary>
        /// <param name="valueName">The key of the property in the item.</param>
        /// <param name="index">The index of the item to get the property value from.</param>
        /// <returns>An Object referencing the particular property of the item.</returns>
        public override object GetItemPropertyAtIndex(int index, string valueName)
        {
            if (OriginalDataSource.IsVirtual)
            {
                DataSourceRowType type = this.GetRowType(index);
                if (type != DataSourceRowType.Normal)
                {
                    return base.GetItemPropertyAtIndex(index, valueName);
                }

                object item = this.GetItemAtIndex(index);

                if (item == null)
                {
                    return null;
                }

                return this.GetItemProperty(item, valueName);
            }
            return base.GetItemPropertyAtIndex(index, valueName);
        }

        /// <summary>
        /// Returns a value of a property within any item in the datasource.
        /// </summary>
        /// <param name="item">The item to query a property for.</param>
        /// <param name="propertyName">The property name.</param>
        /// <returns>The value of the property specified based on the input.</returns>

        public override object GetItemProperty(object item, string propertyName)
        {
            if (item == null)
            {
                return null;
            }

            if (OriginalDataSource.IsVirtual)
            {
                return OriginalDataSource.GetItemProperty(item, propertyName);
            }

            return base.GetItemProperty(item, propertyName);
        }

        /// <summary>
        /// Used to set a schema on the datasource.
        /// </summary>
        /// <param name="schema">The schema to apply to this datasource.</param>
        public void SetSchema(IDataSourceSchema schema)
        {
            if (this.ActualBaseDataProvider != null)
            {
                ((DataSourceLocalDataProvider)this.ActualBaseDataProvider).SetSchema(schema);
                this.QueueAutoRefresh();
            }
        }
        #endregion
    }
}
