/*
 * Internal enum of three category modes, pinned to integer values 0, 1 and 2.
 */
namespace Infragistics.Controls.Charts
{
	internal enum CategoryMode
	{
		Mode0 = 0,
		Mode1 = 1,
		Mode2 = 2
	}
}
