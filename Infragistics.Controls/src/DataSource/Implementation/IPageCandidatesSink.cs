/*
 * Accepts page candidates with a priority, removes them, and maps a page index to an array of
 * ints.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
	internal interface IPageCandidatesSink
	{
		int[] TransformPage(int pageIndex);
		bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority);
		void RemoveCandidate(int pageIndex);
	}
}
