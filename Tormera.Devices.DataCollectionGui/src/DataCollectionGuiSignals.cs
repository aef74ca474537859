/*
 * Signal names used as keys for application signals, each equal to its own field name.
 */
namespace Tormera.Devices.DataCollectionGui
{
    internal static class DataCollectionGuiSignals
    {
        public static readonly string SiteConnectionParametersChanged = nameof(SiteConnectionParametersChanged);
        public static readonly string SitesDeleted = nameof(SitesDeleted);
    }
}
