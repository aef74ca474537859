namespace Infragistics.Controls.Maps
{
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// The DownloadingMultiScaleImage event is used when the user is waiting for the image to download before it is displayed.
	/// </summary>
    [TSWidget]
	public delegate void DownloadingMultiScaleImageEventHandler(object sender, DownloadingMultiScaleImageEventArgs args);
}
