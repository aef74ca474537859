/*
 * A configuration message that carries a new set of selected item indices.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class UserSelectedItemsChangedMessage : ConfigurationMessage
	{
        private int[] _selectedItems;

        public int[] SelectedItems
		{
			get { return _selectedItems; }
			set { _selectedItems = value; }
		}

        public override string ToString()
        {
            string result = "UserSelectedItemsChanged[";
            // Indices run together with no separator, so {1, 2} prints
            // UserSelectedItemsChanged[12]; a null array throws.
            foreach (int i in this.SelectedItems) result += i.ToString();
            result += "]";
            return result; 
        }
	}
}
