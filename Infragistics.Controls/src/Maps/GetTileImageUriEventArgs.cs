namespace Infragistics.Controls.Maps
{
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Delegate event handler to handle the <see cref="XamTileMapLayer.GetTileImageUri"/> event.
	/// </summary>
    [TSWidget]
	public delegate void GetTileImageUriEventHandler(System.Object sender, GetTileImageUriArgs e);
}
