using System.Runtime.CompilerServices;

namespace Infragistics.Controls
{
	/// <summary>
	/// This delegate is used to perform actions when the :SeriesViewer is subscribed to in PreviewMouseMove event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public delegate void SeriesViewerManipulationEventHandler(object sender, SeriesViewerManipulationEventArgs e);
}
