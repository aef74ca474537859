/*
 * Per-lookup cache state for SectionMap: a five-slot ring of recently found sections, their list
 * positions, and the current slot.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
    internal class SectionSearchData
    {
        public SectionData[] LastFoundSection
        {
            get;
            internal set;
        }

        public int LastFoundSectionBufferIndex
        {
            get;
            internal set;
        }

        public int[] LastFoundSectionIndex
        {
            get;
            internal set;
        }
    }
}
