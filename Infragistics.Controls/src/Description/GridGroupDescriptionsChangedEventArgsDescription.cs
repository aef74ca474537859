/*
 * Describes a grouping-changed grid event with a single property, an array of column group
 * descriptions. Its setter stores the array and passes "GroupDescriptions" to MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridGroupDescriptionsChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridGroupDescriptionsChangedEventArgs";
            }
        }



        public GridGroupDescriptionsChangedEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// Null until assigned; the array is kept by reference and not copied.
        /// </summary>
        private ColumnGroupDescriptionDescription[] _groupDescriptions;
        [ClientName("groupDescriptions")]
        public ColumnGroupDescriptionDescription[] GroupDescriptions
        {
            get
            {
                return _groupDescriptions;

            }
            set
            {
                _groupDescriptions = value;
                MarkDirty("GroupDescriptions");
            }
        }

        

    }
}
