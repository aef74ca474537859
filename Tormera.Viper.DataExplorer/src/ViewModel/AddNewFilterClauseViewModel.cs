/*
 * Builds a new, empty filter clause for whichever filter type the user picks. The constructor
 * turns the types the parent already uses into a list of FilterTypeOption entries and selects the
 * first one. Selecting a type runs the FilterType setter, which creates the matching clause
 * object. Each later change of FilterType swaps NewFilterClause for a fresh clause of the chosen
 * kind and raises a change notice for it, so bindings to the clause's fields move to the new
 * object. EnableAddFilterClause is a stored flag with change notification, and nothing in this
 * class computes it.
 */
using System.Collections.Generic;
using System.Linq;

using Tormera.Common;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models.Filters;

using log4net;

using DataFilterType = Tormera.Viper.DataExplorer.Enum.FilterType;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class AddNewFilterClauseViewModel : NotifyPropertyChangedBase
    {
        private DataFilterType _filterType;

        private bool _enableAddFilterClause;

        private IFilterBase _newFilterClause;

        private List<FilterTypeOption> _availableFilterTypes;

        /// <summary>
        /// ViewModel for encapsulating ability to add a new DataFilterClause to existing DataFilter.
        /// </summary>
        /// <param name="usedFilterList">Set of all FilterTypes already classed by the parent ViewModel.</param>
        public AddNewFilterClauseViewModel(IEnumerable<DataFilterType> usedFilterList)
        {
            // ToArray materializes the incoming sequence once, so a lazy query passed by the
            // caller is enumerated a single time here.
            var dataFilterTypes = usedFilterList.ToArray();
            AvailableFilterTypes = FilterTypeOption.BuildFromEnumeration(dataFilterTypes);

            // If no options come back, FilterType is never assigned, so NewFilterClause stays null
            // and FilterType keeps its default enum value.
            if (AvailableFilterTypes.Count > 0)
                FilterType = AvailableFilterTypes[0].Value;
        }

        private readonly ILog _logger = LogManager.GetLogger(typeof(AddNewFilterClauseViewModel));

        /// <summary>
        /// Gets the final new filter clause.
        /// </summary>
        public IFilterBase NewFilterClause
        {
            // No setter: the clause object is replaced only through the FilterType setter, and
            // callers fill in the returned object's own fields.
            get { return _newFilterClause; }
        }

        /// <summary>
        /// Gets or sets the A collection of data filter type options avaiable to the user.
        /// </summary>
        public List<FilterTypeOption> AvailableFilterTypes
        {
            get { return _availableFilterTypes; }
            set { SetField(ref _availableFilterTypes, value); }
        }

        /// <summary>
        /// Gets or sets the type of the filter being added. This should correspond with <see cref="NewFilterClause"/>.
        /// </summary>
        public DataFilterType FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                // SetField reports whether the value changed, and the null check covers the first
                // assignment. For example, if the first option equals the default enum value
                // already held in _filterType, SetField sees no change, but a clause is still
                // built because none exists yet. Re-setting the same type later keeps the existing
                // clause and whatever the user entered in it.
                if (SetField(ref _filterType, value) || _newFilterClause == null)
                {
                    switch (value)
                    {
                        case DataFilterType.Name:
                            _newFilterClause = new NameFilterClause();
                            break;
                        case DataFilterType.SiteID:
                            _newFilterClause = new SiteFilterClause();
                            break;
                        case DataFilterType.StationNumber:
                            _newFilterClause = new StationFilterClause();
                            break;
                        case DataFilterType.Description:
                            _newFilterClause = new DescriptionFilterClause();
                            break;
                        case DataFilterType.City:
                            _newFilterClause = new CityFilterClause();
                            break;
                        case DataFilterType.County:
                            _newFilterClause = new CountyFilterClause();
                            break;
                        case DataFilterType.State:
                            _newFilterClause = new StateFilterClause();
                            break;
                        case DataFilterType.SiteType:
                            _newFilterClause = new SiteTypeFilterClause();
                            break;
                        case DataFilterType.FileType:
                            _newFilterClause = new FileTypeFilterClause();
                            break;
                        case DataFilterType.StudyValidationState:
                            _newFilterClause = new ValidationStateFilterClause();
                            break;
                        case DataFilterType.StudyDataType:
                            _newFilterClause = new DataTypeFilterClause();
                            break;
                        // The date-imported clause is given the session start time and defaults
                        // its earliest included date to midnight of today's local date.
                        case DataFilterType.DateImported:
                            _newFilterClause = new DateImportedFilterClause(Session.SessionStartTime)
                            {
                                EarliestIncluded = System.DateTime.Today
                            };
                            break;
                        case DataFilterType.ProcessedStatus:
                            _newFilterClause = new ProcessedStateFilterClause();
                            break;
                        case DataFilterType.StudyNumber:
                            _newFilterClause = new StudyNumberFilterClause();
                            break;
                        case DataFilterType.Custom1:
                            _newFilterClause = new CustomField1FilterClause();
                            break;
                        case DataFilterType.Custom2:
                            _newFilterClause = new CustomField2FilterClause();
                            break;
                        case DataFilterType.Custom3:
                            _newFilterClause = new CustomField3FilterClause();
                            break;
                        case DataFilterType.PartialDayHandling:
                            _newFilterClause = new PartialDayHandlingFilterClause();
                            break;
                        case DataFilterType.CurrentSession:
                           _newFilterClause = new CurrentSessionFilterClause();
                            break;
                        // Any enum value without a case here leaves NewFilterClause null, and code
                        // reading it must cope with that.
                        default:
                            _newFilterClause = null;
                            break;
                    }
                    // Raised both for a changed type and for the first creation, so views bound to
                    // NewFilterClause pick up the new object.
                    OnPropertyChanged(nameof(this.NewFilterClause));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value that signals whether or not
        /// the new filter clause data field is valid.
        /// </summary>
        public bool EnableAddFilterClause
        {
            get { return _enableAddFilterClause; }
            set { SetField(ref _enableAddFilterClause, value); }
        }
    }
}
