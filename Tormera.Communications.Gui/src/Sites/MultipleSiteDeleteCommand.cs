/*
 * Deletes sites: for each site, every registered deletion step runs in the order of its sequence
 * number (removing the site's data folder, its imported studies, its poll history, ...), then the
 * site itself is deleted. The problems the steps report are collected in the parameters.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using Tormera.Common.Commands;
using Tormera.Communications;

namespace Tormera.Common
{
    public class MultipleSiteDeleteCommand : WpfCommandBase<MultipleSiteDeleteCommandParameters>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(MultipleSiteDeleteCommand));
        private readonly ISiteRepository _siteRepository;
        private readonly IEnumerable<ISiteDeletionSequenceOperation> _deletionSteps;

        public MultipleSiteDeleteCommand(ISiteRepository siteRepository, IEnumerable<ISiteDeletionSequenceOperation> deletionSteps)
        {
            _siteRepository = siteRepository;
            _deletionSteps = deletionSteps;
        }

        protected override bool CanExecuteInternal(MultipleSiteDeleteCommandParameters parameter)
        {
            return parameter != null && parameter.Sites.Count > 0;
        }

        protected override void ExecuteInternal(MultipleSiteDeleteCommandParameters parameter)
        {
            var steps = _deletionSteps.OrderBy(s => s.SequenceNumber).ToList();
            foreach (var site in parameter.Sites)
            {
                _logger.InfoFormat("Deleting site {0}{1}.", site.DeviceDetail?.Name, parameter.RemoveAssociatedData ? " and its data" : string.Empty);
                var siteParameters = new IndividualSiteDeletionParameters(site, parameter.RemoveAssociatedData);
                foreach (var step in steps)
                {
                    step.PerformDeletionOperationForSite(siteParameters);
                }

                _siteRepository.Delete(site);
                parameter.ProblemFolders.AddRange(siteParameters.Problems);
            }
        }
    }
}
