/*
 * Carries a schema and a count, fixed at construction, to handlers of a data provider's schema
 * change; neither value is checked, so Schema may be null.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    public class DataSourceDataProviderSchemaChangedEventArgs : EventArgs
    {
        private int _count;
        private IDataSourceSchema _schema;

        public DataSourceDataProviderSchemaChangedEventArgs(IDataSourceSchema schema, int currentCount)
        {
            this._schema = schema;
            // Count reports the value passed as currentCount, unchanged.
            this._count = currentCount;
        }

        public IDataSourceSchema Schema
        {
            get
            {
                return this._schema;
            }
        }

        public int Count
        {
            get
            {
                return this._count;
            }
        }
    }
}
