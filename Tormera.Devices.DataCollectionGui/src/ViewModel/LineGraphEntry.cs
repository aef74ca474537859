/*
 * An immutable time-stamped value that forms one point on a line graph.
 */
using System;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
	class LineGraphEntry<T>
	{
		public LineGraphEntry(DateTime observedAt, T value)
		{
			this.ObservedAt = observedAt;
			this.Value = value;
		}

		public DateTime ObservedAt { get; }

		public T Value { get; }
	}
}
