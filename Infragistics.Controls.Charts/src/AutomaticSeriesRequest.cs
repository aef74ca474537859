/*
 * Describes one requested automatic series, with its purpose and where it should be placed
 * relative to other series.
 */
namespace Infragistics.Controls.Charts
{
    internal class AutomaticSeriesRequest
    {
        public AutomaticSeriesPurpose Purpose { get; set; }
        public Series Series { get; set; }
        public Series AfterSeries { get; set; }
        public Series BeforeSeries { get; set; }
        public bool IsOverlay { get; set; }
        public bool IsUnderlay { get; set; }
    }
}
