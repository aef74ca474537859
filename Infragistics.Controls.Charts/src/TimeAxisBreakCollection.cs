using System.Collections.ObjectModel;
using Infragistics.Collections.Scoped;
using System.Runtime.CompilerServices;
#if !AVALONIA
using System.Windows;
using System.Windows.Controls;
#else
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Media;
#endif

namespace Infragistics.Controls.Charts
{
    [Widget]
	[WFWidget]
    public class TimeAxisBreakCollection : ObservableCollection<TimeAxisBreak>
    {
		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisBreakCollection"/> class.
		/// </summary>
		public TimeAxisBreakCollection()
			: base() { }

		#endregion
	}
}
