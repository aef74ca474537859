namespace Infragistics.Controls.Maps
{
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// The CancellingMultiScaleImage event is used when the user stops downloading the image before it is done downloading.
	/// </summary>
    [TSWidget]
	public delegate void CancellingMultiScaleImageEventHandler(object sender, CancellingMultiScaleImageEventArgs args);
}
