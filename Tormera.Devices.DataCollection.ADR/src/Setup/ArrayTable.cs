/*
 * Setup table of ArrayDetails entries that starts empty and gives each entry the name "Array"
 * through TableEntryName.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ArrayTable : SetupObjectTable<ArrayDetails>
    {
        #region Construction

        public ArrayTable() : base(Array.Empty<ArrayDetails>()) { }

        #endregion

        #region Protected Properties

        protected internal override string TableEntryName => "Array";

        #endregion
    }
}
