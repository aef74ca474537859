/*
 * Plain counts of studies archived and not archived, with no change notification.
 */
namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class ArchiveProcessSummaryViewModel
    {
        public int ArchivedSuccessfully { get; set; }

        public int NotArchived { get; set; }
    }
}
