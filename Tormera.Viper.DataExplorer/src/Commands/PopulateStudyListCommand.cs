/*
 * Rebuilds the study list on a worker thread from the selected sites, or from every available site
 * when none is selected. Each site that passes the site filter clauses contributes the study
 * entries the FiltersChangeManager holds for it, and calendar and date selections are then
 * cleared. When filters are active, the status line reports the studies shown, the total studies
 * for the sites in scope and the number of those sites. The totals come from the manager's cached
 * counts, not from a new query.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using Tormera.Common.Commands;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class PopulateStudyListCommand : WpfAsyncCommandBase<object>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(PopulateStudyListCommand));
        private readonly SiteListViewModel _siteListViewModel;
        private readonly StudyListViewModel _studyViewModel;
        private readonly FiltersChangeManager _filtersChangeManager;
        /// <summary>
        /// Sum of the manager's total-study counts for the sites in scope; recomputed by
        /// GetTotalStudiesCounter on each run and read by Build_FilterMatches_Text.
        /// </summary>
        private int _studiesForSelectedSites;

        public PopulateStudyListCommand(SiteListViewModel siteListViewModel, StudyListViewModel studyViewModel, FiltersChangeManager filtersChangeManager)
        {
            _siteListViewModel = siteListViewModel;
            _studyViewModel = studyViewModel;
            _filtersChangeManager = filtersChangeManager;
        }

        protected override Task InternalExecuteAsync(object parameter)
        {
            return Task.Run(() =>
            {
                _logger.Debug("Populating study list.");
                var stopWatch = new Stopwatch();
                stopWatch.Start();

                // An explicit selection narrows the list; with nothing selected, every available
                // site is used.
                if (_siteListViewModel.Sites.SelectedItems.Count > 0)
                {
                    PopulateStudiesFrom(_siteListViewModel.Sites.SelectedItems);
                }
                else
                {
                    PopulateStudiesFrom(_siteListViewModel.Sites.AvailableItems.Select(s => s.Item));
                }

                Build_FilterMatches_Text();
                stopWatch.Stop();
                var ts = stopWatch.Elapsed;

                _logger.DebugFormat("Operation took {0}", ts);
            });
        }

        private void PopulateStudiesFrom(IEnumerable<SiteEntryViewModel> items)
        {
            _logger.Debug("PopulateStudiesFrom");
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            _logger.Debug("Clear on StudyListViewModel");
            // Clearing first makes each run replace the list instead of appending to it.
            _studyViewModel.Clear();
            // Site filter clauses are applied again to the chosen sites, so a site excluded by
            // them adds no studies even if it is selected.
            foreach (var site in ApplySiteFilters(items.Select(s => s.Site).AsQueryable()))
            {
                _logger.Debug($"Adding entries for {site.DeviceDetail.Name}");
                    _studyViewModel.AddRange(_filtersChangeManager.StudyEntriesForSite(site));
            }
            _logger.Debug("Clear selected days");
            // Earlier calendar and date selections are dropped so they cannot point at studies
            // that are no longer listed.
            _studyViewModel.CalendarSelectedDays.Clear();
            _logger.Debug("Clear selected studies");
            _studyViewModel.SelectedDates.Clear();
            stopWatch.Stop();
            _logger.Debug($"PopulateStudiesFrom took {stopWatch.Elapsed}");
        }

        private void Build_FilterMatches_Text()
        {
            // With 3 sites selected this is 3; with none selected it is the number of available
            // sites, for example 7.
            var sitesWithDataCounter =
                _siteListViewModel.Sites.SelectedItems.Count > 0
                    ? _siteListViewModel.Sites.SelectedItems.Count
                    : (_siteListViewModel.Sites.AvailableItems.Count != _filtersChangeManager.NumberOfSitesWithMatchedStudies
                          ? _siteListViewModel.Sites.AvailableItems.Count
                          : _filtersChangeManager.NumberOfSitesWithMatchedStudies);
            // Must run before the format below, which reads _studiesForSelectedSites.
            GetTotalStudiesCounter();
            if (_filtersChangeManager.FilterClauses.Count == 0)
                _studyViewModel.Filter_Text = Resources.StudyListNoFiltersActive;
            else
                _studyViewModel.Filter_Text = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.FilterMatches_Text, _studyViewModel.AvailableItems.Count(), _studiesForSelectedSites, sitesWithDataCounter);
        }

        private void GetTotalStudiesCounter()
        {
            _studiesForSelectedSites = 0;
            var sites = _siteListViewModel.Sites.SelectedItems.ToList();
            // With no selection and all matched sites listed, the manager's overall total is used
            // instead of summing site by site.
            if (sites.Count == 0 && _siteListViewModel.Sites.AvailableItems.Count == _filtersChangeManager.NumberOfSitesWithMatchedStudies)
            {
                _studiesForSelectedSites = _filtersChangeManager.StudiesTotalCounter;
            }
            else
            {
                if (sites.Count > 0)
                {
                    foreach (var site in sites)
                    {
                        // Adds up the cached per-site totals for the selected sites only.
                        _studiesForSelectedSites += _filtersChangeManager.CachedCountOfTotalStudiesForSite(site.Site.Id);
                    }
                }
                else
                {
                    // Otherwise adds up every available site; ToList takes a snapshot before the
                    // loop.
                    foreach (var site in _siteListViewModel.Sites.AvailableItems.ToList())
                    {
                        _studiesForSelectedSites += _filtersChangeManager.CachedCountOfTotalStudiesForSite(site.Item.Site.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Chains the site query clauses in list order, in the same way as PopulateSiteListCommand.
        /// </summary>
        private IQueryable<ISite> ApplySiteFilters(IQueryable<ISite> arg)
        {
            foreach (var filterClause in _filtersChangeManager.FilterClauses.OfType<ISiteQuery>())
            {
                arg = filterClause.Apply(arg);
            }

            return arg;
        }

    }
}
