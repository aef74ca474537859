/*
 * Holds the active filter clauses, applies them to stored studies and keeps them between sessions
 * when the PersistFilters setting is on. The constructor restores stored clauses, and assigning
 * FilterClauses stores them again and flags the session for site and study requery. StudiesForSite
 * and StudyEntriesForSite run each IStudyQuery clause over one site's studies and turn the results
 * into view models. UpdateMatchingStudyCounts rebuilds per-site totals in the background into the
 * dictionary read by CachedCountOfTotalStudiesForSite and HasStudiesForSite.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Core;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Helpers;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.ViewModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Tormera.Viper.DataExplorer.Models
{
	public class FiltersChangeManager : NotifyPropertyChangedBase
	{
		private readonly IDataPersistence _persistUsing;
		private readonly IContext _context;
		private readonly ILog _logger = LogManager.GetLogger(typeof(FiltersChangeManager));
		private int _numberOfSitesWithMatchedStudies;
		private int _studiesTotalCounter;
		private int _sitesWithData;
		private List<IFilterBase> _currentFilterClauses = new();
		internal const string PersistFilterSettingName = "PersistFilters";
		internal const string StoredFilterSettingName = "Filters";

		public int NumberOfSitesWithData
		{
			get => _sitesWithData;
			private set => SetField(ref _sitesWithData, value);
		}

		public int NumberOfSitesWithMatchedStudies
		{
			get => _numberOfSitesWithMatchedStudies;
			private set => SetField(ref _numberOfSitesWithMatchedStudies, value);
		}

		public int StudiesTotalCounter
		{
			get => _studiesTotalCounter;
			private set => SetField(ref _studiesTotalCounter, value);
		}

		/// <summary>
		/// Only assignment stores the filters and requests requery; calling Add or Remove on the
		/// returned list does neither.
		/// </summary>
		public List<IFilterBase> FilterClauses
		{
			get => _currentFilterClauses;
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(nameof(value), "Value cannot be null.");
				}

				_currentFilterClauses = value;

				StoreSelectedFiltersIfApplicable();
				Session.SiteRequeryNeeded = true;
				Session.StudyRequeryNeeded = true;
			}
		}

		/// <summary>
		/// Per-site totals keyed by site id, replaced as a whole by UpdateMatchingStudyCounts;
		/// sites with no studies have no entry.
		/// </summary>
		private Dictionary<int, FilterMatchDetails> _studyMatchDetails = new();

		public FiltersChangeManager(IDataPersistence persistUsing, IContext context)
		{
			_persistUsing = persistUsing;
			_context = context;

			_logger.Info("FiltersChangeManager");

			// Restoring also catches its own errors, so a bad stored value leaves the manager with
			// no clauses instead of failing construction.
			try
			{
				RestoreStoredFiltersIfApplicable();
			}
			catch (Exception ex)
			{
				_logger.Error("FiltersChangeManager", ex);
			}
		}

		/// <summary>
		/// This is an iterator, so nothing runs until enumeration starts, and the closing debug
		/// line is written only once every entry has been enumerated.
		/// </summary>
		internal IEnumerable<StudyEntryViewModel> StudyEntriesForSite(Communications.ISite site)
		{
			_logger.Debug($"Getting study entries for site {site.DeviceDetail.Name}");
			string dataFolder = new FileUtility().GetAbsolutePath(site.LocalDataManager.DataFolder, StandardFolder.ProgramData);
			IEnumerable<ImportedStudy> studies = StudiesForSite(site.Id);
			var binnedStudySummaries = new Dictionary<int, BinnedStudy>();
			var count = 0;
			foreach (ImportedStudy study in studies)
			{
				string filePath = Path.Combine(dataFolder, study.FilePath);

				// A nonzero Pvr gives a PVR summary; otherwise a binned summary is built, and the
				// study number passed is StudyIndex + 1, so index 0 becomes study 1.
				if (study.Pvr != 0)
				{
					yield return new StudyEntryViewModel(site, new DataCollection.Reporting.Abstractions.PvrStudySummary(
						study.Id,
						study.Pvr,
						filePath))
					{
						StartDate = study.DeviceLocalStart,
						EndDate = study.DeviceLocalFinish,
						ImportedDateUtc = study.ImportedUtc,
						ProcessedDateUtc = study.ProcessedUtc,
						StudyValidationState = (ValidationState)study.ValidationState,
					};
				}
				else
				{
					// Studies without binned details use key default (0). The summary argument is
					// built on every iteration, before the lookup, because it is a plain argument.
					BinnedStudy newBinnedStudy = binnedStudySummaries.GetValueOrDefault(study.BinnedStudyDetail?.Id ?? default, BuildBinnedStudySummaryFrom(study.BinnedStudyDetail), true);

					yield return new StudyEntryViewModel(site, new DataCollection.Reporting.Abstractions.BinnedStudySummary(
						study.Id,
						newBinnedStudy,
						study.StudyIndex + 1,
						filePath))
					{
						StartDate = study.DeviceLocalStart,
						EndDate = study.DeviceLocalFinish,
						ImportedDateUtc = study.ImportedUtc,
						ProcessedDateUtc = study.ProcessedUtc,
						StudyValidationState = (ValidationState)study.ValidationState,
					};
				}

				count++;
			}

			_logger.Debug($"All {count} entries for site {site.DeviceDetail.Name} returned.");
		}

		private BinnedStudy BuildBinnedStudySummaryFrom(BinnedStudyDetail? binnedStudyDetail)
		{
			// A missing detail yields a BinnedStudy with its default mapping and headings.
			if (binnedStudyDetail == null)
			{
				// No BinnedStudyDetail, so return an empty BinnedStudy
				return new BinnedStudy(1);
			}

			var bs = new BinnedStudy(1)
			{
				FlowMapping = BuildIntegerArrayFromString(binnedStudyDetail.FlowMapping)
			};
			// Only the first three headings are filled, one from each HeadingNType and
			// HeadingNLimits pair.
			bs.Headings[0].Type = binnedStudyDetail.Heading1Type;
			bs.Headings[0].Limits = BuildIntegerArrayFromString(binnedStudyDetail.Heading1Limits);
			bs.Headings[1].Type = binnedStudyDetail.Heading2Type;
			bs.Headings[1].Limits = BuildIntegerArrayFromString(binnedStudyDetail.Heading2Limits);
			bs.Headings[2].Type = binnedStudyDetail.Heading3Type;
			bs.Headings[2].Limits = BuildIntegerArrayFromString(binnedStudyDetail.Heading3Limits);
			return bs;
		}

		private static int[] BuildIntegerArrayFromString(string? value)
		{
			// Parses a comma list with invariant culture: "10,20,30" gives [10, 20, 30], null or
			// "" gives an empty array, and a non-numeric piece throws FormatException.
			return string.IsNullOrEmpty(value) ? Array.Empty<int>() : value.Split(',').Select(s => Convert.ToInt32(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
		}

		public IEnumerable<ImportedStudy> StudiesForSite(int siteId)
		{
			return _persistUsing.Query<ImportedStudy>(f =>
			{
				IQueryable<ImportedStudy> results = f.Where(p => p.SiteId == siteId);
				// Clauses that are not IStudyQuery, such as site filters, are skipped here; each
				// study clause narrows the result of the one before.
				foreach (IStudyQuery item in FilterClauses.OfType<IStudyQuery>())
				{
					results = item.Apply(results);
				}

				return results;
			});
		}

		/// <summary>
		/// The unfiltered counterpart of StudiesForSite.
		/// </summary>
		public IEnumerable<ImportedStudy> AllStudiesForSite(int siteId)
		{
			return _persistUsing.Query<ImportedStudy>(f =>
			{
				IQueryable<ImportedStudy> results = f.Where(p => p.SiteId == siteId);
				return results;
			});
		}

		public int CachedCountOfTotalStudiesForSite(int siteId)
		{
			return _studyMatchDetails.TryGetValue(siteId, out FilterMatchDetails? details) ? details.TotalStudyCount : 0;
		}

		public bool HasStudiesForSite(int siteId)
		{
			return _studyMatchDetails.TryGetValue(siteId, out FilterMatchDetails? details) && details.FilteredStudyCount > 0;
		}

		public bool FiltersPersistAcrossSessions
		{
			get
			{
				var result = false;
				try
				{
					// The setting is stored as text; a missing or unparseable value leaves result
					// false, so persistence is off by default.
					bool.TryParse(_context.GetValue<string>(PersistFilterSettingName), out result);
				}
				catch (Exception ex)
				{
					_logger.Error("Unable to parse filter persistence value.", ex);
				}

				return result;
			}
			set => _context.SetValue(PersistFilterSettingName, value.ToString(CultureInfo.InvariantCulture));
		}

		private void RestoreStoredFiltersIfApplicable()
		{
			try
			{
				string? storedFilterValue = _context.GetValue<string>(StoredFilterSettingName);
				// Stored filters load only while persistence is on and every embedded type name
				// has passed NamesOnlyFilterTypes.
				if (FiltersPersistAcrossSessions && !string.IsNullOrWhiteSpace(storedFilterValue) && NamesOnlyFilterTypes(storedFilterValue))
				{
					List<IFilterBase>? deserializedFilters = JsonConvert.DeserializeObject<List<IFilterBase>>(storedFilterValue, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
					if (deserializedFilters != null)
					{
						foreach (IFilterBase? filter in deserializedFilters)
						{
							// At most one clause per FilterType is kept: the first stored clause
							// of a type wins and later ones are dropped. Adding to the list skips
							// the setter, so nothing is stored again here.
							if (!FilterClauses.Any(x => x.FilterType == filter.FilterType))
								FilterClauses.Add(filter);
						}
					}
				}
			}
			catch (Exception ex)
			{
				_logger.Debug("Unable to deserialize stored filters", ex);
			}
		}

		/// <summary>
		/// Checks every "$type" property anywhere in the JSON before deserializing. A value like
		/// "Ns.CityFilterClause, MyAssembly" splits at the first comma into the type name and
		/// assembly name. The type is looked up only in assemblies already loaded, and false is
		/// returned if it is absent or does not implement IFilterBase. A token that is not a
		/// container has no properties and passes.
		/// </summary>
		private static bool NamesOnlyFilterTypes(string json)
		{
			if (JToken.Parse(json) is not JContainer container)
			{
				return true;
			}

			foreach (JProperty property in container.DescendantsAndSelf().OfType<JProperty>().Where(p => p.Name == "$type"))
			{
				string qualifiedName = property.Value.ToString();
				int separator = qualifiedName.IndexOf(',');
				if (separator < 0)
				{
					return false;
				}

				string typeName = qualifiedName[..separator].Trim();
				string assemblyName = qualifiedName[(separator + 1)..].Split(',')[0].Trim();
				Type? type = AppDomain.CurrentDomain.GetAssemblies()
					.FirstOrDefault(a => a.GetName().Name == assemblyName)?
					.GetType(typeName, false);
				if (type == null || !typeof(IFilterBase).IsAssignableFrom(type))
				{
					return false;
				}
			}

			return true;
		}

		private void StoreSelectedFiltersIfApplicable()
		{
			// An empty list or disabled persistence writes "", clearing any stored filters.
			if (FilterClauses.Count > 0 && FiltersPersistAcrossSessions)
			{
				// TypeNameHandling.Auto adds "$type" to each element, because its runtime type
				// differs from the declared IFilterBase. Restoring needs this to rebuild the
				// concrete clauses.
				var serializedFilters = JsonConvert.SerializeObject(FilterClauses, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
				_context.SetValue(StoredFilterSettingName, serializedFilters);
			}
			else
			{
				_context.SetValue(StoredFilterSettingName, "");
			}
		}

		/// <summary>
		/// Counts stored filters whether or not persistence is currently enabled.
		/// </summary>
		public int GetStoredFiltersCounter()
		{
			int result = 0;
			string? storedFilterValue = _context.GetValue<string>(StoredFilterSettingName);
			if (!string.IsNullOrWhiteSpace(storedFilterValue) && NamesOnlyFilterTypes(storedFilterValue))
			{
				var deserializedFilters = JsonConvert.DeserializeObject<List<IFilterBase>>(storedFilterValue, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
				if (deserializedFilters != null)
				{
					result = deserializedFilters.Count;
				}
			}

			return result;
		}

		internal Task UpdateMatchingStudyCounts()
		{
			// Runs on the thread pool. Callers await the task before reading the refreshed counts.
			return Task.Run(() =>
			{
				// Loads every study, groups them by site and swaps in a new dictionary in one
				// assignment. Readers see either the old totals or the new ones.
				_studyMatchDetails = _persistUsing
					.Query<ImportedStudy>(f => f)
					.GroupBy(f => f.SiteId)
					.Select(GetFilterMatchDetails)
					.ToDictionary(k => k.SiteId, v => v);

				// Example: a site with 10 studies, 3 of them passing the filters, adds one to both
				// site counts and 3 to StudiesTotalCounter.
				NumberOfSitesWithData = _studyMatchDetails.Count;
				NumberOfSitesWithMatchedStudies = _studyMatchDetails.Values.Count(f => f.FilteredStudyCount > 0);
				StudiesTotalCounter = _studyMatchDetails.Values.Sum(s => s.FilteredStudyCount);

				foreach (var studyMatchDetail in _studyMatchDetails.Values)
				{
					foreach (var index in studyMatchDetail.AvailableStudyIndexes)
					{
						// Study numbers are one-based (index 0 is study 1) and are added only if
						// not already present, so repeated refreshes never duplicate them.
						if (FiltersHelper.StudyNumbersCriteria.Contains(index + 1) == false)
						{
							FiltersHelper.StudyNumbersCriteria.Add(index + 1);
						}
					}
				}
			});
		}

		private FilterMatchDetails GetFilterMatchDetails(IGrouping<int, ImportedStudy> s)
		{
			// The grouping is in memory, so the clauses run as LINQ to Objects here rather than
			// against the store.
			IQueryable<ImportedStudy> matchedStudies = s.AsQueryable();

			foreach (IStudyQuery item in FilterClauses.OfType<IStudyQuery>())
			{
				matchedStudies = item.Apply(matchedStudies);
			}

			var filterMatchDetails = new FilterMatchDetails
			{
				SiteId = s.Key,
				TotalStudyCount = s.Count(),
				FilteredStudyCount = matchedStudies.Count(),
				AvailableStudyIndexes = s.Select(i => i.StudyIndex).Distinct().ToArray()
			};
			return filterMatchDetails;
		}
	}
}
