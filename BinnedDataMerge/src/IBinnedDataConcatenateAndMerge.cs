using Tormera.Devices.DataCollection.ADR;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Provides the ability to concatenate (in temporal order) one or more files from within a single site
    /// and then to merge the files from one or more sites to produce a single output file per virtual site as defined.
    /// </summary>
    public interface IBinnedDataConcatenateAndMerge : IBinnedDataMerge
    {
        /// <summary>
        /// Holds all the information needed to produce the required output sites (as defined by the XML configuration file)
        /// Each output site is a virtual site
        /// </summary>
        VirtualSiteCollection OutputSites { get; set; }
    }
}
