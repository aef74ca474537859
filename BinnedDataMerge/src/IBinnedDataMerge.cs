using System;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Provides an interface to support the merging of one out more native ADR binned data
    /// files into a single output file per virtual site as defined.
    /// </summary>
    public interface IBinnedDataMerge
    {
        /// <summary>
        /// Occurs when a file is not required to be merged and can be discarded.
        /// </summary>
        event EventHandler<DataMergeEventArgs> OnFileNotUsed;

        /// <summary>
        /// Occurs when a merged file is created as a result of an input file being added to a virtual site.
        /// </summary>
        event EventHandler<DataMergeEventArgs> OnMergedFileReady;

        /// <summary>
        /// Sets or gets the amount of time to offset the file start date with in order to determine grouping.
        /// </summary>
        TimeSpan MaximumAge { get; set; }

        /// <summary>
        /// Adds a new source ADR binned data file to be processed.
        /// </summary>
        /// <param name="file">Reference to the source file.</param>
        void AddSourceFile(AdrBinnedDataFile file);

        /// <summary>
        /// Causes the current files and sites to be evaluated to see if they can
        /// generate a merged output file.
        /// </summary>
        void ProcessCurrentFiles();

        /// <summary>
        /// Signals that the component is done processing files and requests any cached information to be flushed to the output files
        /// </summary>
        event EventHandler<DataMergeEventArgs> OnFileProcessingComplete;
    }
}
