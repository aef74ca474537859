/*
 * Declares a notice that the row at an index changed from one expansion state to another.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[TSWidget(DontHide=true), DontHide]
	public interface ISupportsExpansionChangeNotifications
	{
		void NotifyRowExpansionChanged(int index, bool oldState, bool newState);
	}
}
