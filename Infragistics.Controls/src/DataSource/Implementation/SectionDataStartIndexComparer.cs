/*
 * Orders SectionData instances by ascending SectionStartIndex, for use wherever an
 * IComparer<SectionData> is accepted.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class SectionDataStartIndexComparer : IComparer<SectionData>
    {
        #region IComparer<SectionData> Members

        public int Compare(SectionData x, SectionData y)
        {
            // Equal start indexes return zero, so sections sharing a start compare as equal.
            return x.SectionStartIndex.CompareTo(y.SectionStartIndex);
        }

        #endregion
    }
}
