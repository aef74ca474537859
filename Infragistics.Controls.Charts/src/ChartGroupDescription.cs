using System;
using System.ComponentModel;
using System.Windows.Markup;
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a group by description when binding a series to raw data.
    /// </summary>
    [TSEmitModuleDefinitions]
    [JsonAPIMarshalByValue]
    [Widget]
    public class ChartGroupDescription : ChartSortDescription
    {
        /// <summary>
        /// Creates a new instance of ChartGroupDescription.
        /// </summary>
        public ChartGroupDescription()
        {
            this.HasResolvedSchema = false;
            this.ResolvedPropertySchema = DataSourceSchemaPropertyType.String;
        }
        /// <summary>
        /// Creates a new instance of ChartGroupDescription with the specified field.
        /// </summary>
        /// <param name="field">The name of the data property to group by.</param>
        public ChartGroupDescription(string field) : base(field)
        {
            this.HasResolvedSchema = false;
            this.ResolvedPropertySchema = DataSourceSchemaPropertyType.String;
        }

        /// <summary>
        /// Creates a new instance of ChartGroupDescription with the specified field and sort direction.
        /// </summary>
        /// <param name="field">The name of the data property to group by.</param>
        /// <param name="direction">The specified sort direction the to group by.</param>
        public ChartGroupDescription(string field, ListSortDirection direction) : base(field, direction)
        {
            this.HasResolvedSchema = false;
            this.ResolvedPropertySchema = DataSourceSchemaPropertyType.String;
        }

        internal bool HasResolvedSchema { get; set; }
        internal DataSourceSchemaPropertyType ResolvedPropertySchema { get; set; }
    }

    /// <summary>
    /// Represents a collection of chart group descriptions for raw data.
    /// </summary>
    [WidgetTreatAsCollection("Infragistics.Controls.Charts.ChartGroupDescription")]
    [Widget]
    public class ChartGroupDescriptionCollection : SyncableObservableCollection<ChartGroupDescription, SortDescription>
    {
        /// <summary>
        /// Creates a new instance of ChartGroupDescriptionCollection.
        /// </summary>
        public ChartGroupDescriptionCollection()
            : base()
        {
            this.Compare = (ChartGroupDescription s1, SortDescription s2) => (s1.Field == s2.PropertyName) ? true : false;
            this.CreateFrom = (SortDescription s2) => { return new ChartGroupDescription(s2.PropertyName, s2.Direction); };
            this.CreateTo = (ChartGroupDescription s1) => { ListSortDirection d = s1.SortDirection; return new SortDescription(s1.Field, d); };
        }
    }
}
