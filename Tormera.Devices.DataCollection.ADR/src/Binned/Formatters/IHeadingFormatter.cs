/*
 * Turns the limits of a heading's bins into the text that names each bin.
 */
namespace Tormera.Devices.DataCollection.ADR.Binned.Formatters
{
	internal interface IHeadingFormatter
	{
		string GetLowerText(int upper);
		string GetRangeText(int lower, int upper);
		string GetUpperText(int lower, int maximum);
		string GetAllEntriesText();
	}
}
