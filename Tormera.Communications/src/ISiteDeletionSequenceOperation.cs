/*
 * One site-deletion step, which carries a sequence number and acts on the parameters for one site.
 */
namespace Tormera.Communications;

public interface ISiteDeletionSequenceOperation
{
  int SequenceNumber { get; }

  void PerformDeletionOperationForSite(IndividualSiteDeletionParameters parameters);
}
