/*
 * Holds an integer index together with the item object paired with it.
 */
using System;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class RemovedShiftedRowInfo
    {
        public int Index { get; set; }
        public object Item { get; set; }
    }
}
