/*
 * Rebuilds the site list on a worker thread. It clears the list and has the FiltersChangeManager
 * refresh its matching-study counts. It then queries sites with the site-level filter clauses
 * applied and keeps only those the manager reports as having matching studies. Finally it writes a
 * status line that shows the total sites with data when there are no filters, or the matches
 * against that total when there are. Timings are logged at debug level.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using log4net;

using Tormera.Communications;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using Tormera.Common.Commands;
using Tormera.Common.Extensions;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class PopulateSiteListCommand : WpfUiAsyncCommandBase<object>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(PopulateSiteListCommand));
        private readonly SiteListViewModel _siteList;
        private readonly ISiteRepository _siteRepository;
        /// <summary>
        /// Number of sites added in the current run; reset at the start of each run and used only
        /// for the status text.
        /// </summary>
        private int _sitesFilterMatchesCounter;
        private readonly FiltersChangeManager _filtersChangeManager;

        public PopulateSiteListCommand(SiteListViewModel viewModel, ISiteRepository siteRepository, FiltersChangeManager filtersChangeManager)
        {
            _siteList = viewModel;
            _siteRepository = siteRepository;
            _filtersChangeManager = filtersChangeManager;
        }

        protected override bool CanExecuteInternal(object parameter)
        {
            // Blocks a second run while one is in progress, so two runs never clear and fill the
            // list at the same time.
            return !CurrentlyExecuting;
        }

        protected override async Task InternalExecuteAsync(object parameter)
        {
            await Task.Run(() =>
            {
                _logger.Debug("Populating site list.");

                _sitesFilterMatchesCounter = 0;
                var stopWatch = new Stopwatch();
                stopWatch.Start();
                _siteList.Sites.Clear();
                // Waits synchronously on the refresh inside the worker task, because
                // HasStudiesForSite below reads those counts.
                _filtersChangeManager.UpdateMatchingStudyCounts().Wait();

                _logger.Debug($"PopulateSiteNumberList took {stopWatch.Elapsed}");
                foreach (var site in _siteRepository.QuerySites(ApplySiteFilters))
                {
                    // Sites that pass the site filters but have no matching studies are left out.
                    if (_filtersChangeManager.HasStudiesForSite(site.Id))
                    {
                        var studyEntry = SiteEntryViewModel.BuildFromSiteDetails(site);
                        _sitesFilterMatchesCounter++;

                        _siteList.Sites.Add(studyEntry);
                    }
                }

                if (_filtersChangeManager.FilterClauses.Count == 0)
                {
                    _siteList.Filter_Text =
                        string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.SiteListNoFiltersActive,
                            _filtersChangeManager.NumberOfSitesWithData);
                }
                else
                {
                    // For example, 4 matching sites out of 10 with data formats the matches text
                    // with 4 and 10.
                    _siteList.Filter_Text =
                        string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.SiteFilterMatches_Text,
                            _sitesFilterMatchesCounter, _filtersChangeManager.NumberOfSitesWithData);
                }
                stopWatch.Stop();
                var ts = stopWatch.Elapsed;

                _logger.DebugFormat("Operation took {0}", ts);

            });
        }

        /// <summary>
        /// Chains every clause that is a site query onto the query in list order; with no such
        /// clauses the query is returned unchanged.
        /// </summary>
        private IQueryable<ISite> ApplySiteFilters(IQueryable<ISite> arg)
        {
            foreach (var filterClause in _filtersChangeManager.FilterClauses.OfType<ISiteQuery>())
            {
                arg = filterClause.Apply(arg);
            }

            return arg;
        }

        /// <summary>
        /// Auto-properties with no initializer, so both stay null.
        /// </summary>
        public override string Text { get; }
        public override string ToolTip { get; }
    }
}
