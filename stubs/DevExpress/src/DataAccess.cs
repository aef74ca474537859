// Stand-in for DevExpress (stubs/DevExpress): the object data source the report designer places on a
// report. At design time it holds only the type of the bound object (a schema); the reports get their
// data at print time (DataSourceDemanded), so a band bound to a schema-only source reads its rows from
// the report's data instead.
using System;
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource()
        {
        }

        public ObjectDataSource(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>A <see cref="Type"/> (schema only) or the data object itself.</summary>
        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public string Name { get; set; }

        /// <summary>True when the source names a type and holds no data.</summary>
        internal bool IsSchemaOnly => DataSource is null or Type;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
