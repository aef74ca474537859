using Infragistics.Controls.Charts;

namespace Infragistics.Controls
{
	/// <summary>
	/// Callback signature taking only a Series, with no sender or event arguments.
	/// </summary>
	internal delegate void SeriesAnimatingEventHandler(Series series);
}
