using System.Collections.ObjectModel;
using Infragistics.Collections.Scoped;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [Widget]
	[WFWidget]
    public class TimeAxisIntervalCollection : ObservableCollection<TimeAxisInterval>
    {
		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisIntervalCollection"/> class.
		/// </summary>
		public TimeAxisIntervalCollection()
			: base() { }

		#endregion
	}
}
