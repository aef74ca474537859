/*
 * Describes a row-edit-started grid event with the same two properties as the row-edit-ended
 * description: an integer row and an item reference string. Each setter stores its value and then
 * calls MarkDirty with the property name.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridRowEditStartedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridRowEditStartedEventArgs";
            }
        }



        public GridRowEditStartedEventArgsDescription()
            : base()
        {
        }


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

        

		/// <summary>
		/// Null until assigned; the setter does not check the string's content.
		/// </summary>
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
