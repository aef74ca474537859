namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Holds information about a specific speed pace request.
    /// </summary>
    public class PaceDetail
    {
        /// <summary>
        /// The speed that the pace example begins at.
        /// </summary>
        public int StartSpeed { get; set; }
        /// <summary>
        /// How many records fall within the specific range of pace speeds.
        /// </summary>
        public int InBandCount { get; set; }
        /// <summary>
        /// The total number of counts that were recorded.
        /// </summary>
        public int TotalCount { get; set; }
    }
}
