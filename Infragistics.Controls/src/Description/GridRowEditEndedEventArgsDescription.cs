/*
 * Describes a row-edit-ended grid event with an integer row and an item reference string. Each
 * setter stores the value and calls MarkDirty with the same name used as the property's key in the
 * metadata map.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridRowEditEndedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridRowEditEndedEventArgs";
            }
        }



        public GridRowEditEndedEventArgsDescription()
            : base()
        {
        }


		/// <summary>
		/// Defaults to 0; the setter accepts any int, including negatives, without a range check.
		/// </summary>
		private int _row;
        [ClientName("row")]
        public int Row
        {
            get
            {
                return _row;

            }
            set
            {
                _row = value;
                MarkDirty("Row");
            }
        }

        

		private string _itemRef;
        [ClientName("itemRef")]
        public String ItemRef
        {
            get
            {
                return _itemRef;

            }
            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }

        

    }
}
