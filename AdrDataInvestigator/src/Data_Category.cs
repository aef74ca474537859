/*
 * Enumerates three data categories: speed, weight and length.
 */
namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    public enum Data_Category
    {
        Speed,
        Weight,
        Length
    }
}
