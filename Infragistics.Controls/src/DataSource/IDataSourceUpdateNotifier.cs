/*
 * Receives change notices: an actualized index range from startIndex to endIndex, plus set, clear,
 * insert and remove of single items.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[TSWidget(DontHide=true), DontHide]
    public interface IDataSourceUpdateNotifier
    {       
        void RangeActualized(int startIndex, int endIndex);
		
		void NotifySetItem(int index, object oldItem, object newItem);

        void NotifyClearItems();

        void NotifyInsertItem(int index, object newItem);

        void NotifyRemoveItem(int index, object oldItem);
    }
}
