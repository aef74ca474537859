/*
 * Declares operations on binned data files: appending one file to another while reporting problems
 * to a handler, and moving interval end times by a span.
 */
using System;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
	public interface IDataInvestigatorOperations
	{
		AdrBinnedDataFile AppendFile(AdrBinnedDataFile initialData, AdrBinnedDataFile dataToAppend, ProblemHandler dataInvestigatorProblemHandler);
		void UpdateIntervalEndTime(AdrBinnedDataFile initialData, BinnedDataInterval firstInterval, TimeSpan adjustBy);
	}
}
