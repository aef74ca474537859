/*
 * Event data for a file left out of merging, with a state giving the reason, such as having no
 * corresponding virtual site.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Telnetix.Device.DataCollection
{
	/// <summary>
	/// Container for binned data merge "not used" events.
	/// </summary>
	public class FileNotUsedEventArgs : DataMergeEventArgs
	{
		[Obsolete("Prefer the alternate constructor taking a MergeState",true)]
		// ReSharper disable once UnusedParameter.Local
		public FileNotUsedEventArgs(AdrBinnedDataFile theFile) : base(theFile, MergeState.Unknown)
		{
		}

	    public FileNotUsedEventArgs(AdrBinnedDataFile theFile, MergeState state) : base(theFile, state)
	    {
	    }
	}
}
