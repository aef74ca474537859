/*
 * Deletion-sequence step that, when a site is deleted, only sets the shared session flag so the
 * site list is queried again.
 */
using Tormera.Communications;

namespace Tormera.Viper.DataExplorer.Common
{
    public class DeleteOperationDetected : ISiteDeletionSequenceOperation
    {
        public DeleteOperationDetected()
        {
            // Fixed sequence number orders this step among the site deletion operations.
            SequenceNumber = 600;
        }

        public int SequenceNumber { get; }

        public void PerformDeletionOperationForSite(IndividualSiteDeletionParameters parameters)
        {
            Session.SiteRequeryNeeded = true;
        }
    }
}
