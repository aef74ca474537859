/*
 * Pairs a data item with its position as two mutable fields that raise no change notifications.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [XamWidget]
    [UwpWidget]
    public class FunnelDataContext
    {
        private object _item;
        private int _index;

        public object Item
        {
            get { return _item; }
            set { _item = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
    }
}
