using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.CommonHeader;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Methods relatging to ADR file metadata.
    /// </summary>
    public interface ISiteHelper
    {
        /// <summary>
        /// Construct a device object from the header of an ADR file using the abstract factory default.
        /// </summary>
        IDevice CreateDeviceBasedOn(BaseFileHeader baseFileHeader, JObject metadata);

        /// <summary>
        /// Gets a location from the provided header information
        /// </summary>
        ILocation GetLocationFrom(BaseFileHeader baseFileHeader, JObject metadata);

        /// <summary>
        /// Gets the site associated with the provided ADR file metadata.
        /// </summary>
        ISite GetSiteAssociatedWith(BaseFileHeader baseFileHeader);

        /// <summary>
        /// Create a site record from the ADR file metadata provided.
        /// </summary>
        ISite CreateSiteBasedOn(BaseFileHeader baseFileHeader, JObject metadata, IDevice device,
            bool persistForFutureUse);

        /// <summary>
        /// Postcondition: A new site exists with the same name as the file metadata specifies.  If the
        /// file specifies latitude and longitude then the site has a point corresponding to those coordinates, and an
        /// inbound corridor with an Array whose latitude and longitude match those coordinates.
        /// </summary>
        bool UpdateLocationFromMetadata(ISite site, JObject metadata);

        /// <summary>
        /// Create a Site based on a device identity.
        /// </summary>
        /// <param name="device">Device Identity probably retrieved from a data collection device.</param>
        /// <param name="location">Location relating to the device.</param>
        /// <param name="stationType">Solar or Cellular solutions.</param>
        /// <param name="persistForFutureUse">Set to true to persist, else false</param>
        ISite CreateSiteBasedOn(IDevice device, ILocation location, StationType stationType,
            bool persistForFutureUse);
    }
}
