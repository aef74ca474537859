using System;
using System.ComponentModel;
using System.Windows.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a sort description binding to raw data.
    /// </summary>
    [TSEmitModuleDefinitions]
    [JsonAPIMarshalByValue]
    [Widget]
    public class ChartSortDescription
    {
        private string _field;
        private ListSortDirection _sortDirection;

        /// <summary>
        /// Creates a new instance of ChartSortDescription.
        /// </summary>
        public ChartSortDescription()
        {
        }
        /// <summary>
        /// Creates a new instance of ChartSortDescription with the specified field.
        /// </summary>
        /// <param name="field">The name of the data property to sort by.</param>
        public ChartSortDescription(string field)
        {
            this.Field = field;
        }

        /// <summary>
        /// Creates a new instance of ChartSortDescription with the specified field and sort direction.
        /// </summary>
        /// <param name="field">The name of the data property to sort by.</param>
        /// <param name="direction">The specified sort direction.</param>
        public ChartSortDescription(string field, ListSortDirection direction)
        {
            this.Field = field;
            this.SortDirection = direction;
        }

        /// <summary>
        /// Represents the name of the property to sort by.
        /// </summary>
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                this._field = value;
            }
        }

        /// <summary>
        /// Represents the direction of sort.
        /// </summary>        
        public ListSortDirection SortDirection
        {
            get
            {
                return this._sortDirection;
            }
            set
            {
                this._sortDirection = value;
            }
        }        

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="other">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            ChartSortDescription otherCSD = other as ChartSortDescription;

            if (otherCSD == null)
            {
                return base.Equals(other);
            }
            return (otherCSD.Field == this.Field && otherCSD.SortDirection == this.SortDirection);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current ChartSortDescription.</returns>
        [TSSuppressWidgetMember]
        public override int GetHashCode()
        {
            return this.Field.GetHashCode() * 17 + (int)this.SortDirection;
        }
    }

    /// <summary>
    /// Represents a collection of chart sort descriptions.
    /// </summary>
    [WidgetTreatAsCollection("Infragistics.Controls.Charts.ChartSortDescription")]
    [Widget]
    public class ChartSortDescriptionCollection : SyncableObservableCollection<ChartSortDescription, SortDescription>
    {
        /// <summary>
        /// Creates a new instance of ChartSortDescriptionCollection.
        /// </summary>
        public ChartSortDescriptionCollection() : base()
        {
            this.Compare = (ChartSortDescription s1, SortDescription s2) => (s1.Field == s2.PropertyName) ? true : false; 
            this.CreateFrom = (SortDescription s2) => {return new ChartSortDescription(s2.PropertyName, s2.Direction);};
            this.CreateTo = (ChartSortDescription s1) => { ListSortDirection d = s1.SortDirection; return new SortDescription(s1.Field, d);};
        }
    }
}
