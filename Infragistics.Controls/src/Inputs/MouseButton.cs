using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace Infragistics.Controls.Inputs
{
	/// <summary>
	/// Specifies whether a mouse button is up or down.
	/// </summary>
	[DontHide]
	[XamWidget, UwpWidget, WFWidget, HybridJavaWidget]
	public enum MouseButton
	{
		/// <summary>
		/// Left button
		/// </summary>
		Left,
		
		/// <summary>
		/// Middle button
		/// </summary>
		Middle,
		/// <summary>
		/// Right button
		/// </summary>
		Right,
		
		/// <summary>
		/// Unknown button
		/// </summary>
		Unkown
	};
}
