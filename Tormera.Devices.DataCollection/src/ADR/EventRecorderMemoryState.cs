using System;

using Tormera.Devices.DataCollection;

namespace Tormera.Devices.DataCollection.ADR
{
	public enum EventRecorderMemoryState
	{
		/// <summary>
		/// In the process of querying the state of the memory
		/// </summary>
		NotReady,
		/// <summary>
		/// In the process of erasing all memory
		/// </summary>
		Erasing,
		/// <summary>
		/// Actively recording event data
		/// </summary>
		Recording,
		/// <summary>
		/// Memory has been checked, has enough space for recording and is not in session
		/// </summary>
		Ready,
	}
}
