/*
 * A captioned list of graph points. The Add overload wraps a time and a value into a
 * LineGraphEntry and appends it to the list.
 */
using System;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
	class LineGraphSource<TType>
		: List<LineGraphEntry<TType>>
		where TType : struct
	{
		public LineGraphSource(string caption)
		{
			this.Caption = caption;
		}

		public string Caption { get; }
		
		public void Add(DateTime observedAt, TType value)
		{
			this.Add(new LineGraphEntry<TType>(observedAt, value));
		}
	}
}
