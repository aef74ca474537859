/*
 * Carries a row index with its expansion state before and after a change, all fixed by the
 * constructor and read-only for handlers.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    public class DataSourceRowExpansionChangedEventArgs : EventArgs
    {
        private bool _oldState;
        private bool _newState;
        /// <summary>
        /// The -1 initializer never survives, since the only constructor overwrites it with the
        /// caller's index, unchecked.
        /// </summary>
        private int _rowIndex = -1;

        public DataSourceRowExpansionChangedEventArgs(int rowIndex, bool oldState, bool newState)
        {
            this._rowIndex = rowIndex;
            this._oldState = oldState;
            this._newState = newState;
        }

        public int RowIndex 
        {
            get
            {
                return this._rowIndex;
            }
        }
        public bool OldState
        {
            get
            {
                return this._oldState;
            }
        }
        public bool NewState
        {
            get
            {
                return this._newState;
            }
        }
    }
}
