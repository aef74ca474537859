namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Enumeration to categorize the state of a file being considered for merging.
    /// </summary>
    public enum MergeState
    {
        /// <summary>
        /// Indicates the state is unknown
        /// </summary>
        Unknown,

        /// <summary>
        /// Signals the file has no corresponding virtual site and is not used.
        /// </summary>
        NoCorrespondingVirtualSite,

        /// <summary>
        /// Signals the component is waiting on an input file that is required to complete a merged output file.
        /// </summary>
        MissingCompanionData,

        /// <summary>
        /// Indicates the component is flushing file from the cache to produce merged output.
        /// </summary>
        FlushingCachedData,

        /// <summary>
        /// Signals that the merged output file has just been generated.
        /// </summary>
        SuccessfulMergeInput,

        /// <summary>
        /// Signals that a merged output file is being used as an input to produce a higher order merged output file.
        /// </summary>
        SuccessfulMergeOutput
    }
}
