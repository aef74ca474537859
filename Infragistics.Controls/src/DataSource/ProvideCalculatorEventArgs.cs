/*
 * Handler signature taking a sender and ProvideCalculatorEventArgs.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[WidgetAttribute]
	public delegate void ProvideCalculatorEventHandler(object sender, ProvideCalculatorEventArgs args);
}
