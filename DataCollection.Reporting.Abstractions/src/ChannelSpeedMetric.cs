namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// The individual statistics for a single channel.
    /// </summary>
    public class ChannelSpeedMetric
    {
        /// <summary>
        /// The channel to which the speed metrics applies to.
        /// </summary>
        public int Channel { get; set; }

        /// <summary>
        /// The average speed for the given channel.
        /// </summary>
        public int AverageSpeed { get; set; }

        /// <summary>
        /// The standard deviation (sigma) for the speeds recorded on the given channel.
        /// </summary>
        public int StandardDeviation { get; set; }

        /// <summary>
        /// The total number of vehicles recorded on the specified channel for the period (including zero speed vehicles).
        /// </summary>
        public int TotalVehicles { get; set; }

        /// <summary>
        /// The total number of vehicles considered when calculating the average and the standard deviation.
        /// </summary>
        public int SampleSize { get; set; }
    }
}
