/*
 * A readable and writable setup block holding the site identity and vehicle length limits. The
 * numeric values are nullable, so each can be left unset.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface ISiteSettings : IAdrObjectBlock
    {
        /// <summary>
        /// The site identifier.
        /// </summary>
        string SiteId { get; set; }

        /// <summary>
        /// The station number.
        /// </summary>
        string StationNumber { get; set; }

        /// <summary>
        /// The maximum vehicle length.
        /// </summary>
        int? MaximumVehicleLength { get; set; }

        /// <summary>
        /// The maximum inter axle distance.
        /// </summary>
        int? MaximumInterAxleDistance { get; set; }

        /// <summary>
        /// The setup file level.
        /// </summary>
        byte? DataFileHeaderLevel { get; set; }

        /// <summary>
        /// Takes a SiteSetting value, and that enum has no member for 8.
        /// </summary>
        void CreateIfNotPresent(SiteSetting id);
    }
}
