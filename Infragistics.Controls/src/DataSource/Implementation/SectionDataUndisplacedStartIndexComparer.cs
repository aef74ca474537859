/*
 * Compares two SectionData values by the left one's RealSectionStartIndex against the right one's
 * SectionStartIndex, so swapping arguments can change the result.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class SectionDataUndisplacedStartIndexComparer : IComparer<SectionData>
    {
        #region IComparer<SectionData> Members

        public int Compare(SectionData x, SectionData y)
        {
            // Example: x.RealSectionStartIndex 5 and y.SectionStartIndex 3 give a positive result,
            // whatever y.RealSectionStartIndex holds.
            return x.RealSectionStartIndex.CompareTo(y.SectionStartIndex);
        }

        #endregion
    }
}
