/*
 * Describes a sorting-changed grid event with one property, an array of column sort descriptions.
 * Its setter stores the array and calls MarkDirty with "SortDescriptions".
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridSortDescriptionsChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridSortDescriptionsChangedEventArgs";
            }
        }



        public GridSortDescriptionsChangedEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// Null until assigned; the array is kept in the order given and is not copied.
        /// </summary>
        private ColumnSortDescriptionDescription[] _sortDescriptions;
        [ClientName("sortDescriptions")]
        public ColumnSortDescriptionDescription[] SortDescriptions
        {
            get
            {
                return _sortDescriptions;

            }
            set
            {
                _sortDescriptions = value;
                MarkDirty("SortDescriptions");
            }
        }

        

    }
}
