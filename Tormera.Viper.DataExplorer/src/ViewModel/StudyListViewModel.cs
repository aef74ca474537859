/*
 * Holds the study list and the calendar state derived from it. AddRange feeds studies into a
 * selection list and marks each day a study spans, both in a day-selection dictionary and in
 * AvailableDates. Once a batch is in, InitializeStudiesRanges sets the calendar window and the
 * disabled-day ranges. Day selection changes raised by the dictionary update SelectedDates and
 * CalendarSelectedDays under a lock shared with WPF collection synchronization. Column order, sort
 * order and grouping are loaded from property stores and written back whenever they change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using Infragistics;
using log4net;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Common.Services;
using Tormera.Common.WPF.Behaviors;
using Tormera.Common.WPF.ViewModel;
using Tormera.Core;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class StudyListViewModel : NotifyPropertyChangedBase
    {
        internal const string GroupByParameterName = "StudyListGroupBy";
        private readonly ILog _logger = LogManager.GetLogger(typeof(StudyListViewModel));
        private readonly IPropertyService _properties;
        private readonly IContext _userPreferenceContext;
        private List<DateTime> _disabledDates = new List<DateTime>();
        private CalendarHelper _helper = new CalendarHelper();
        /// <summary>
        /// These start at the opposite extremes so the first added study replaces both bounds;
        /// Clear restores them.
        /// </summary>
        private DateTime _earliestAvailableData = DateTime.MaxValue;
        private DateTime _mostRecentAvailableData = DateTime.MinValue;
        private DateTime _earliestDateShownInCalendar;
        private DateTime _mostRecentDateShownInCalendar;
        /// <summary>
        /// Keyed by calendar day, each entry collects the studies touching that day and raises
        /// SelectedDayChanged, which the constructor wires to PropagateDaySelectionChanges.
        /// </summary>
        private readonly StudyDateSelectionDictionary _selectionDictionary = new();

        public EventHandler<ISelectableItem> ItemSelectionChanged { get; set; }
        public string StoredOrder { get; set; }
        public ColumnsSelectorDetails ColumnsDetails { get; set; }
        /// <summary>
        /// When true, OnCollectionChanged skips the SelectedItems notification.
        /// </summary>
        public bool IsModifiedByCalendar { get; set; } = false;
        public DateTime EarliestDateShownInCalendar
        {
            get => _earliestDateShownInCalendar;
            set => SetField(ref _earliestDateShownInCalendar, value);
        }

        public DateTime MostRecentDateShownInCalendar
        {
            get => _mostRecentDateShownInCalendar;
            set => SetField(ref _mostRecentDateShownInCalendar, value);
        }

        public List<DateTime> AvailableDates { get; set; }
        public ObservableCollection<DateRange> DisabledDatesRange { get; } = new();
        public ObservableCollection<DateTime> SelectedDates { get; } = new();
        public ObservableCollection<CalendarSelectedDay> CalendarSelectedDays => _calendarSelectedDays;

        private readonly ObservableCollection<CalendarSelectedDay> _calendarSelectedDays = new();

        internal CalendarSelectedDay CalendarSelectionFor(DateTime date) => _selectionDictionary[date];

        public GridColumnSource ColumnSource { get; private set; }
        public GridSortManager ColumnSortManager { get; private set; }
        /// <summary>
        /// The factory wraps a StudyEntryViewModel in a SelectableStudyEntry, while SelectedItems
        /// exposes the unwrapped entries.
        /// </summary>
        private ListSelectionViewModel<StudyEntryViewModel, SelectableStudyEntry> Studies { get; } =
           new ListSelectionViewModel<StudyEntryViewModel, SelectableStudyEntry>(e => new SelectableStudyEntry(e));

        #region StudyOperation

        /// <summary>
        /// Widens the known data bounds and registers the study with every calendar day it touches.
        /// The do-while always visits the start day, then continues while that day's midnight is
        /// before EndDate. A study from 10:00 on day 3 to 09:00 on day 5 covers days 3, 4 and 5,
        /// but one ending exactly at midnight of day 5 covers only days 3 and 4. AvailableDates
        /// must already exist, which InitializeObjectsValues ensures.
        /// </summary>
        private void Add(SelectableStudyEntry entry)
        {
            Studies.AvailableItems.Add(entry);
            if (entry.Item.StartDate < _earliestAvailableData)
            {
                _earliestAvailableData = entry.Item.StartDate;
            }

            if (entry.Item.EndDate > _mostRecentAvailableData)
            {
                _mostRecentAvailableData = entry.Item.EndDate;
            }

            DateTime day = entry.Item.StartDate.Date;
            do
            {
                _selectionDictionary[day].AddAssociatedStudy(entry);
                // The linear Contains check keeps AvailableDates free of duplicates when studies
                // overlap.
                if (!AvailableDates.Contains(day))
                {
                    AvailableDates.Add(day);
                }

                day = day.AddDays(1);
            } while (day < entry.Item.EndDate);
        }

        public void AddRange(IEnumerable<StudyEntryViewModel> entries)
        {
            AddRange(entries.Select(s => new SelectableStudyEntry(s)));
        }

        /// <summary>
        /// The calendar ranges are recomputed once after the whole batch, not once per study.
        /// </summary>
        public void AddRange(IEnumerable<SelectableStudyEntry> entries)
        {
            foreach (SelectableStudyEntry entry in entries)
            {
                Add(entry);
            }

            _logger.DebugFormat("Study list now includes {0} entries.", Studies.AvailableItems.Count);
            InitializeStudiesRanges();
        }

        /// <summary>
        /// Resets the bounds to their sentinels so a later AddRange recomputes them from scratch.
        /// </summary>
        public void Clear()
        {
            Studies.Clear();
            _earliestAvailableData = DateTime.MaxValue;
            _mostRecentAvailableData = DateTime.MinValue;
            AvailableDates.Clear();
            _selectionDictionary.Clear();
        }

        public void ClearSelection()
        {
            foreach (SelectableStudyEntry p in Studies.AvailableItems.Where(p => p.Selected))
            {
                p.Selected = false;
            }
        }

        #endregion

        public IEnumerable<SelectableStudyEntry> AvailableItems => Studies.AvailableItems;
        public IEnumerable<StudyEntryViewModel> SelectedItems => Studies.SelectedItems;

        public static string OrderPropertyName => "StudyColumns.Order";

        private int[] _columnOrderArray;

        /// <summary>
        /// Assigning a different array persists it at once through SaveNewColumnOrder, including
        /// the assignment made by SetInitialColumnOrder at start-up.
        /// </summary>
        public int[] ColumnOrderArray
        {
            get => _columnOrderArray;
            set
            {
                if (SetField(ref _columnOrderArray, value))
                {
                    SaveNewColumnOrder();
                }
            }
        }

        public FiltersChangeManager FiltersChangeManager { get; }
        public string SubMenuTitle { get; set; }

        private string _filterText;
        public string Filter_Text
        {
            get => _filterText;
            set => SetField(ref _filterText, value);
        }

        private string _groupBy;

        public string GroupBy
        {
            get => _groupBy;
            set
            {
                // Only a change reported by SetField is written to the user preference context,
                // under the same key the constructor reads.
                if (SetField(ref _groupBy, value))
                {
                    _userPreferenceContext.SetValue(GroupByParameterName, _groupBy);
                }
            }
        }

        public StudyListViewModel(IPropertyService properties,
            FiltersChangeManager filtersChangeManager,
            IContext userPreferenceContext)
        {
            _properties = properties;
            _userPreferenceContext = userPreferenceContext;
            // The field is assigned directly, so loading the stored value does not write it back.
            _groupBy = userPreferenceContext.GetValue<string>(GroupByParameterName);
            // This must run before the UI-thread block below, which registers AvailableDates for
            // synchronization, and before any AddRange, which appends to that list.
            InitializeObjectsValues();
            FiltersChangeManager = filtersChangeManager;
            // CalendarSelectedDays is synchronized on this instance and DisabledDatesRange on
            // itself, matching the locks taken in PropagateDaySelectionChanges and
            // InitializeStudiesRanges.
            WpfHelper.TriggerOnUiThread(() =>
            {
                BindingOperations.EnableCollectionSynchronization(CalendarSelectedDays, this);
                BindingOperations.EnableCollectionSynchronization(DisabledDatesRange, DisabledDatesRange);
                BindingOperations.EnableCollectionSynchronization(AvailableDates, this);
            });
            _selectionDictionary.SelectedDayChanged += PropagateDaySelectionChanges;
            Studies.ItemSelectionChanged += PropagateItemSelectionChange;
        }

        /// <summary>
        /// Keeps SelectedDates and CalendarSelectedDays in step with a day's selection state. None
        /// removes the day from both lists. Partial and Full each add it only if absent, so neither
        /// list holds duplicates. Any other value throws ArgumentOutOfRangeException.
        /// </summary>
        private void PropagateDaySelectionChanges(object sender, CalendarSelectedDay e)
        {
            switch (e.SelectionType)
            {
                case DaySelectionType.None:
                    lock (this)
                    {
                        _ = SelectedDates.Remove(e.SelectedDay);
                        _ = CalendarSelectedDays.Remove(e);
                    }
                    break;
                case DaySelectionType.Partial:
                    lock (this)
                    {
                        if (!SelectedDates.Contains(e.SelectedDay))
                        {
                            SelectedDates.Add(e.SelectedDay);
                        }

                        if (!CalendarSelectedDays.Contains(e))
                        {
                            CalendarSelectedDays.Add(e);
                        }
                    }
                    break;
                case DaySelectionType.Full:
                    lock (this)
                    {
                        if (!SelectedDates.Contains(e.SelectedDay))
                        {
                            SelectedDates.Add(e.SelectedDay);
                        }
                        if (!CalendarSelectedDays.Contains(e))
                        {
                            CalendarSelectedDays.Add(e);
                        }
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void PropagateItemSelectionChange(object sender, ISelectableItem e)
        {
            ItemSelectionChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises a SelectedItems change for every change to the selected collection, unless
        /// IsModifiedByCalendar is set.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsModifiedByCalendar)
            {
                OnPropertyChanged(nameof(SelectedItems));
            }
        }

        /// <summary>
        /// Recomputes the calendar window and disabled days from the current bounds. The window
        /// runs from the start of the earliest month to the end of the latest, and is widened
        /// backwards to at least three months.
        /// </summary>
        private void InitializeStudiesRanges()
        {
            _logger.Debug("InitializeStudiesRanges started");
            if (Studies.AvailableItems.Count > 0)
            {
                List<DateRange> result;
                DateTime fromDate = _earliestAvailableData.Date;
                DateTime toDate = _mostRecentAvailableData.Date;
                // Returns without touching the window or the disabled ranges when the earliest
                // start is DateTime.MinValue.
                if (_earliestAvailableData == DateTime.MinValue)
                {
                    return;
                }

                EarliestDateShownInCalendar = fromDate.StartOfMonth();
                MostRecentDateShownInCalendar = toDate.EndOfMonth().Date;

                lock (DisabledDatesRange)
                {
                    DisabledDatesRange.Clear();
                    _disabledDates.Clear();
                }

                // Counts months inclusively using Year * 12 + Month. A window from month 6 to
                // month 7 of one year gives 7 - 6 + 1 = 2, which triggers the widening below and
                // moves the start to the first of month 5.
                int monthsRange = ((MostRecentDateShownInCalendar.Year * 12) + MostRecentDateShownInCalendar.Month) - ((EarliestDateShownInCalendar.Year * 12) + EarliestDateShownInCalendar.Month) + 1;
                if (monthsRange < 3)
                {
                    try
                    {
                        // Only the start moves; the end stays at the last month with data.
                        EarliestDateShownInCalendar = MostRecentDateShownInCalendar.AddMonths(-2).StartOfMonth();
                    }
                    catch(Exception ex)
                    {
                        Console.WriteLine(ex);
                        throw;
                    }
                }

                lock (DisabledDatesRange)
                {
                    // Disabled days are the days of the shown window that hold no study. The
                    // helper collapses them into ranges, which are added under the same lock that
                    // guards the clear above.
                    _disabledDates = EarliestDateShownInCalendar.GetDatesUntil(MostRecentDateShownInCalendar).Except(AvailableDates).ToList();
                    if (_disabledDates.Count > 0)
                    {
                        result = _helper.GetDateRangesFromList(_disabledDates);
                        result.ForEach(x => DisabledDatesRange.Add(x));
                    }
                }
            }
            else
            {
                // With no studies nothing is disabled, and the window keeps its previous values.
                lock (DisabledDatesRange)
                {
                    DisabledDatesRange.Clear();
                }
            }
            _logger.Debug("InitializeStudiesRanges complete");
        }
            
        /// <summary>
        /// ColumnSource must be set before SetInitialColumnOrder, which looks up column ids in it
        /// and reaches SaveNewColumnOrder through the ColumnOrderArray setter.
        /// </summary>
        public void InitializeObjectsValues()
        {
            SubMenuTitle = Properties.Resources.StudyListViewModel_SubMenuTitle;
            Studies.SelectedItems.CollectionChanged += OnCollectionChanged;
            AvailableDates = new List<DateTime>();
            ColumnSource = StudyListColumnSource.Default;
            SetInitialColumnOrder();
            ColumnsDetails = new ColumnsSelectorDetails(_properties)
            {
                ColumnSource = ColumnSource,
                OrderPropertyName = OrderPropertyName,
                ColumnOrderArray = ColumnOrderArray
            };
            ColumnSortManager = new GridSortManager(ColumnSource);
            // The stored sort order is loaded before the PropertyChanged subscription, so loading
            // does not trigger a save.
            ColumnSortManager.ItemSortOrder = _properties.GetValue<String>("StudyListItemSort");
            ColumnSortManager.PropertyChanged += SaveUpdatedSortDetails;
        }

        /// <summary>
        /// Persists the sort order under the key it was loaded from, reacting only to ItemSortOrder
        /// changes.
        /// </summary>
        private void SaveUpdatedSortDetails(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemSortOrder")
            {
                _properties.SetValue("StudyListItemSort", ColumnSortManager.ItemSortOrder);
            }
        }
        
        /// <summary>
        /// Maps stored column names to column ids and drops names with no matching column. For
        /// example, stored "A,X,B" where only A and B exist gives their two ids, and the setter
        /// then saves "A,B". Any exception is logged and leaves ColumnOrderArray unchanged.
        /// </summary>
        public void SetInitialColumnOrder()
        {
            try
            {
                string[] columnNames = GetColumnOrderProperty();
                int[] orderArray = columnNames.Select(columnName => ColumnSource.FirstOrDefault(x => x.PropertyName == columnName)?.Id ?? -1).Where(p => (p >= 0)).ToArray();
                ColumnOrderArray = orderArray;
            }
            catch (Exception ex)
            {
                _logger.Error(" SetInitialColumnOrder Exception: " + ex);
            }
        }

        /// <summary>
        /// Writes the order back as property names joined by commas, skipping ids with no column
        /// and trimming the trailing comma; nothing is written while ColumnSource is empty.
        /// </summary>
        public void SaveNewColumnOrder()
        {
            if (ColumnSource.Count > 0)
            {
                string order = string.Empty;
                foreach (int id in ColumnOrderArray)
                {
                    ColumnDescriptor column = ColumnSource.FirstOrDefault(x => x.Id == id);
                    if (column != null)
                    {
                        order += column.PropertyName + ",";
                    }
                }
                _properties.SetValue(OrderPropertyName, order.TrimEnd(','));
            }
        }

        /// <summary>
        /// The raw stored string is cached in StoredOrder. An empty stored value splits to a single
        /// empty name, which matches no column.
        /// </summary>
        public string[] GetColumnOrderProperty()
        {
            StoredOrder = _properties.GetValue<string>(OrderPropertyName);
            return StoredOrder.Split(',');
        }

        /// <summary>
        /// SelectedDates is kept in insertion order, so it is sorted ascending before being grouped
        /// into ranges.
        /// </summary>
        public List<DateRange> GetSelectedDaysRanges()
        {
            return _helper.GetDateRangesFromList(SelectedDates.OrderBy(x => x).ToList());
        }
    }
}
