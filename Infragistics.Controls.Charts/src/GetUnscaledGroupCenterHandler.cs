using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the delegate that returns the center for the specified index.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	public delegate double GetUnscaledGroupCenterHandler(int index);
}
