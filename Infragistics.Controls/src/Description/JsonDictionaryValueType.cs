/*
 * Tags a JSON dictionary value as number, boolean, string or null.
 */
namespace Infragistics.Controls.Description
{
	internal enum JsonDictionaryValueType
	{
		NumberValue,
		BooleanValue,
		StringValue,
		NullValue
	}
}
