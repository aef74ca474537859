/*
 * A model update that carries the indices of the selected items.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class SelectedItemsChangedMessage : ModelUpdateMessage
	{
		private int[] _selectedItems;

		public int[] SelectedItems
		{
			get { return _selectedItems; }
			set { _selectedItems = value; }
		}

		public override string ToString()
		{
			string result = "SelectedItemsChangedMessage[";
			// Indices are appended with no separator, so {3, 7} gives
			// SelectedItemsChangedMessage[37]; a null array throws.
			foreach (int i in this.SelectedItems) result += i.ToString();
			result += "]";
			return result;
        }
    }
}
