/*
 * Declares a type whose only member is an empty parameterless constructor.
 */
namespace Tormera.Devices.DataCollection.Reporting;

internal class DataValidationColors
{
    public DataValidationColors()
    {
    }
}
