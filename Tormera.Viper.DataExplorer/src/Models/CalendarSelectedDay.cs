using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Models
{
	/// <summary>
	/// A selected day in the calendar, composed of the day & associated <see cref="SelectableStudyEntry"/> items
	/// </summary>
	public class CalendarSelectedDay : NotifyPropertyChangedBase
	{
		private static readonly DaySelectionType[] DirectlySettableDaySelectionTypes = [DaySelectionType.Full, DaySelectionType.None];

		/// <summary>Captures the day of the selection</summary>
		public DateTime SelectedDay { get; }

		/// <summary>
		/// An overall flag representing the selected state of this day based on whether one, none, or all associated studies are selected
		/// </summary>
		public DaySelectionType SelectionType
		{
			get => cachedDaySelectionType;
			set
			{
				if (DirectlySettableDaySelectionTypes.Contains(value) == false) {
					throw new ArgumentException($"Only values of {nameof(DaySelectionType.None)} & {nameof(DaySelectionType.Full)} can be set directly.", nameof(value));
				}

				if (SetField(ref cachedDaySelectionType, value)) {
					// changed against another cached value, so update the associated studies to the same value

					_processingSelectionStateUpdate = true;
					foreach (SelectableStudyEntry studyDetails in AssociatedStudies) {
						switch (value) {
							case DaySelectionType.None:
								studyDetails.DeselectDate(SelectedDay);
								break;
							case DaySelectionType.Full:
								studyDetails.SelectDate(SelectedDay);
								break;
							default:
								throw new ArgumentOutOfRangeException(nameof(value), value, null);
						}
					}

					_processingSelectionStateUpdate = false;
				}
			}
		}

		/// <summary>Provided so that the associated studies can be created after the day</summary>
		internal readonly List<SelectableStudyEntry> AssociatedStudies = new();

		private bool _processingSelectionStateUpdate;
		private DaySelectionType cachedDaySelectionType = DaySelectionType.None;

		/// <summary>Creates the selection for the given day</summary>
		public CalendarSelectedDay(DateTime selectedDay)
		{
			this.SelectedDay = selectedDay;
		}

		/// <summary>Allow a study to be added to this collection, and hook onto its value changes</summary>
		internal void AddAssociatedStudy(SelectableStudyEntry entry)
		{
			entry.PropertyChanged += this.CheckForSelectionChange;
			this.AssociatedStudies.Add(entry);
			DaySelectionType newSelection = CurrentSelectionFromStudyDetails();
			if (cachedDaySelectionType != newSelection) {
				cachedDaySelectionType = newSelection;
				OnPropertyChanged(nameof(SelectionType));
			}
		}

		/// <summary>Works out the overall selection state from the selected flags of the associated studies</summary>
		private DaySelectionType CurrentSelectionFromStudyDetails()
		{
			var selection = DaySelectionType.None;
			int selectedCount = AssociatedStudies.Count(p => p.Selected);
			if (selectedCount > 0) {
				selection = selectedCount == AssociatedStudies.Count ? DaySelectionType.Full : DaySelectionType.Partial;
			}

			return selection;
		}

		/// <summary>Handler for changes to a study entry, specifically caring about the <see cref="SelectableStudyEntry.Selected"/> property</summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="e">The event details containing the name of the property that has changed</param>
		private void CheckForSelectionChange(object sender, PropertyChangedEventArgs e)
		{
			if (_processingSelectionStateUpdate) {
				return;
			}

			if (e.PropertyName == nameof(SelectableStudyEntry.Selected)) {
				DaySelectionType newSelection = CurrentSelectionFromStudyDetails();
				if (cachedDaySelectionType != newSelection) {
					cachedDaySelectionType = CurrentSelectionFromStudyDetails();
					OnPropertyChanged(nameof(SelectionType));
				}
			}
		}

		/// <inheritdoc />
		public override string ToString()
		{
			return $"{{CalendarSelectedDay: {SelectedDay}, #Studies: {AssociatedStudies.Count}, SelectionType: {SelectionType}}}";
		}
	}

	internal class FilterMatchDetails
	{
		public int SiteId { get; set; }
		public int TotalStudyCount { get; set; }
		public int FilteredStudyCount { get; set; }
		public Int32[] AvailableStudyIndexes { get; set; }

		public override string ToString()
		{
			return $"{{{nameof(FilterMatchDetails)} {nameof(SiteId)}:{SiteId:D5}, {nameof(TotalStudyCount)}:{TotalStudyCount:D5}, {nameof(FilteredStudyCount)}:{FilteredStudyCount:D5} }}";
		}
	}
}
