/*
 * Describes a summaries-changed grid event with one property, an array of column summary
 * descriptions. Its setter stores the array and calls MarkDirty with "SummaryDescriptions".
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridSummaryDescriptionsChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridSummaryDescriptionsChangedEventArgs";
            }
        }



        public GridSummaryDescriptionsChangedEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// Null until assigned; the array reference is stored as passed, with no copy or check of
        /// its elements.
        /// </summary>
        private ColumnSummaryDescriptionDescription[] _summaryDescriptions;
        [ClientName("summaryDescriptions")]
        public ColumnSummaryDescriptionDescription[] SummaryDescriptions
        {
            get
            {
                return _summaryDescriptions;

            }
            set
            {
                _summaryDescriptions = value;
                MarkDirty("SummaryDescriptions");
            }
        }

        

    }
}
