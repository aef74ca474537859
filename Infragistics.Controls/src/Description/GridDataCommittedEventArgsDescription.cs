/*
 * Carries a data-commit result as a description: an integer commit identifier and an array of
 * aggregated change results. Setting either property stores the value and reports the property
 * name through MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridDataCommittedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridDataCommittedEventArgs";
            }
        }



        public GridDataCommittedEventArgsDescription()
            : base()
        {
        }


		private int _commitID;
        [ClientName("commitID")]
        public int CommitID
        {
            get
            {
                return _commitID;

            }
            set
            {
                _commitID = value;
                MarkDirty("CommitID");
            }
        }

        

		/// <summary>
		/// The setter keeps the array reference it is given, so later changes to that array's
		/// elements do not call MarkDirty.
		/// </summary>
		private DataSourceAggregatedResultDescription[] _changes;
        [ClientName("changes")]
        public DataSourceAggregatedResultDescription[] Changes
        {
            get
            {
                return _changes;

            }
            set
            {
                _changes = value;
                MarkDirty("Changes");
            }
        }

        

    }
}
