/*
 * Internal delegate mapping a data item to a label object, flagging calls made from an
 * abbreviator.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate object GetLabelForItemHandler(object item, bool fromAbbreviator);
}
