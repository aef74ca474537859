/*
 * Holds the ring series a doughnut chart draws; the chart listens for its change notifications to
 * rebuild its rings.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	[TSWidget]
	public class RingSeriesCollection : ObservableCollection<RingSeriesBase>
	{
		#region Constructor

		public RingSeriesCollection()
		{
		}

		#endregion // Constructor
	}
}
