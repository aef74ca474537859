/*
 * Event data for a file rejected for age. Its state is always FlushingCachedData.
 */
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Telnetix.Device.DataCollection
{
	public class FileOutOfDateEventArgs : DataMergeEventArgs
	{
		/// <summary>
		/// Initialize an expired binned data file.
		/// </summary>
		/// <param name="theFile">The binned data file in question.</param>
		public FileOutOfDateEventArgs(AdrBinnedDataFile theFile) : base(theFile, MergeState.FlushingCachedData)
		{
		}
	}
}
