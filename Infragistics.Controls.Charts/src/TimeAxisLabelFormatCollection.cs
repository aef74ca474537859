using System.Collections.ObjectModel;
using Infragistics.Collections.Scoped;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [Widget]
	[WFWidget]
    public class TimeAxisLabelFormatCollection : ObservableCollection<TimeAxisLabelFormat>
    {
		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisLabelFormatCollection"/> class.
		/// </summary>
		public TimeAxisLabelFormatCollection()
			: base() { }

		#endregion
	}
}
