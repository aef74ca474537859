/*
 * Holds the grid of rows for the interval being counted. PrepareNewInterval replaces the grid with
 * fresh rows indexed by section and then row, each spanning the interval with zeroed columns.
 * GetCurrentIntervalRecords yields the rows section by section, in row order within each section.
 */
using System.Collections.Generic;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Operations;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class ReportableDataHelper<TRowType> where TRowType : ReportableBinnedDataRow, new()
	{
		public TRowType[,] CurrentInterval { get; set; }

		public void PrepareNewInterval(IntervalDetails newIntervalDetails, int sections, int rows, int columns)
		{
			CurrentInterval = PrepareCurrentInterval(newIntervalDetails, sections, rows, columns);
		}

		public TRowType[,] PrepareCurrentInterval(IntervalDetails newIntervalDetails, int sections, int rows, int columns)
		{
			var rowCounter = new TRowType[sections, rows];
			// Cells are filled from the last index down, but each cell's SectionSort and RowSort
			// equal its position. For example, 2 sections and 3 rows give six rows with sort pairs
			// (0,0) to (1,2).
			for (var sorter = sections - 1; sorter >= 0; sorter--)
			{
				var verticalSorter = rows - 1;
				while (verticalSorter >= 0)
				{
					// Every column starts at 0 instead of null, so counts can be incremented
					// directly. Zero columns give an empty array.
					rowCounter[sorter, verticalSorter] = new TRowType()
					{
						RowSort = verticalSorter,
						SectionSort = sorter,
						Started = newIntervalDetails.Start,
						Finished = newIntervalDetails.End,
						ColumnValues = Enumerable.Repeat(0 as int?, columns).ToArray()
					};
					verticalSorter--;
				}
			}
			return rowCounter;
		}

		public IEnumerable<TRowType> GetCurrentIntervalRecords()
		{
			// Must follow PrepareNewInterval, because CurrentInterval is null until a grid is
			// prepared. Iteration is lazy, so cells are read only as the caller enumerates them.
			for (var sectionIndex = 0; sectionIndex < CurrentInterval.GetLength(0); sectionIndex++)
			{
				for (var rowIndex = 0; rowIndex < CurrentInterval.GetLength(1); rowIndex++)
				{
					yield return CurrentInterval[sectionIndex, rowIndex];
				}
			}
		}
	}
}
