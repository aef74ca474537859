using System;
using Tormera.Core.Extensions;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Core.IO.Events;
using Tormera.Core.Collections;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Provides support to collect files and sites that can be used to merged source information into a single
    /// virtual site file.
    /// </summary>
    public interface IVirtualSite
    {
        /// <summary>
        /// Occurs when a merged output file is ready.
        /// </summary>
        event EventHandler<DataMergeEventArgs> OnMergedFileReady;

        /// <summary>
        /// Signals that the component is done processing files and requests any cached information to be flushed to the output files
        /// </summary>
        event EventHandler<DataMergeEventArgs> OnFileProcessingComplete;
        /// <summary>
        /// Used to identify the virtual site with which the files and sites are to be associated with in the merged output.
        /// </summary>
        string SiteId { get; set; }

        /// <summary>
        /// Used to identify the virtual station with which the files and sites are to be associated with in the merged output.
        /// </summary>
        string StationNumber { get; set; }

        /// <summary>
        /// Used to hold the original sites and sites that were used to catalog the current files available for merging.
        /// </summary>
        SourceSiteCollection SourceSites { get; set; }

        /// <summary>
        /// Specifies the maximum number of channels that is needed based on the source files/sites available.
        /// </summary>
        int Channels { get ; set; }

        /// <summary>
        /// Specifies the maximum number of arrays that is needed based on the source files/sites available.
        /// </summary>
        int Arrays { get ; set; }

        /// <summary>
        /// Gets the number of files that have not yet been processed.
        /// </summary>
        int UnprocessedFileCount { get; }

        /// <summary>
        /// Adds a file to be managed by the virtual site configuration.
        /// </summary>
        /// <param name="file">Reference to the file that has been added to the collection</param>
        void AddFile(AdrBinnedDataFile file);

        /// <summary>
        /// Causes the added files and sites to be evaluated for merging to occur.
        /// </summary>
        void ProcessFiles();

        /// <summary>
        /// Causes the given source site to be added to the list of tracked source sites
        /// </summary>
        void AppendSourceSite(SourceSite site);
    }
}
