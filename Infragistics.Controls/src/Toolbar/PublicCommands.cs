using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Toolbar
{
	/// <summary>
	/// Wrapper-class of <see cref="ObservableCollection{T}"/> storing ToolCommandArgument objects
	/// </summary>
	[WidgetAttribute()]
	internal class ToolCommandArgumentCollection : ObservableCollection<ToolCommandArgument>
	{
		public ToolCommandArgumentCollection()
		{
		}
	}

} // namespace Infragistics.Controls.Toolbar
