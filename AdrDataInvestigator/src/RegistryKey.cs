/*
 * Category names for unit settings, matching the strings DataFileProcessor.Load passes to the
 * registry helpers.
 */
namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    internal static class RegistryKey
    {
        public static string Speed = "Speed";
        public static string Length = "Length";
        public static string Weight = "Weight";
    }
}
