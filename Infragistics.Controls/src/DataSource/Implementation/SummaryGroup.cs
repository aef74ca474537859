/*
 * Holds one level's summary rows, which SectionData fills and replaces by position.
 */
namespace Infragistics.Controls.DataSource.Implementation {
    internal class SummaryGroup
    {
        public DataSourceSpecialRow[] Summaries {
            get;
            set;
        }
    }
}
