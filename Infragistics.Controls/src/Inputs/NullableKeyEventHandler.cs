using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Inputs
{
	/// <summary>
	/// Defines a key event handler delegate.
	/// </summary>
	[XamWidget, UwpWidget, WpfWidget]
	public delegate void KeyEventHandler(object sender, KeyEventArgs args);
}
