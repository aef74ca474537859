namespace Infragistics.Controls.Maps
{
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// The handler for <see cref="XamGeographicMap.ShapeRecordFilter"/> and <see cref="MapGeometry.ShapeRecordFilter"/>
	/// </summary>
	/// <param name="sender"><see cref="XamGeographicMap"/> or <see cref="MapGeometry"/></param>
	/// <param name="e"><see cref="ShapeFilterRecordEventArgs"/></param>
	[XamWidget(PagedBinding="true"), UwpWidget, WFWidget(PagingSupported = false), HybridJavaWidget]
	public delegate void ShapeRecordFilterEventHandler(object sender, ShapeFilterRecordEventArgs e);
}
