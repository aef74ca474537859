/*
 * Carries the file an event is about and the merge state describing why it was raised. Both are
 * set once at construction.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Binned;


namespace Telnetix.Device.DataCollection
{
	/// <summary>
	/// Container for binned data merge events.
	/// </summary>
	public class DataMergeEventArgs : EventArgs
	{
		/// <summary>
		/// Marked obsolete as an error, so any call fails to compile.
		/// </summary>
		[Obsolete("Prefer the alternate constructor taking a MergeState",true)]
		// ReSharper disable once UnusedParameter.Local
		public DataMergeEventArgs(AdrBinnedDataFile theFile) : this(theFile, MergeState.Unknown)
		{
		}

		public DataMergeEventArgs(AdrBinnedDataFile theFile, MergeState state)
		{
			File = theFile;
			State = state;
		}

		/// <summary>
		/// Binned data file associated with the event.
		/// </summary>
		public AdrBinnedDataFile File { get; }

		public MergeState State { get; }
	}
}
