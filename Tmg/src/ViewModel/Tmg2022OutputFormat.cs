namespace Tmg.ViewModel
{
    /// <summary>
    /// Chosen Output formats for TMG generation for 2022
    /// </summary>
    public enum Tmg2022OutputFormat
    {
        /// <summary>
        /// Pipe-delimited format - applicable for both hourly and 15 min data
        /// </summary>
        PipeDelimited,

        /// <summary>
        /// Fixed format hourly
        /// </summary>
        FixedFormat,
    }
}
