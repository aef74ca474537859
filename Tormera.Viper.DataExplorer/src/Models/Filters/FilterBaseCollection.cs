/*
 * Holds the active filter clauses and exposes AllClausesValid for binding.
 * UpdateClauseValidationState runs on construction, on every collection change, and whenever an
 * item raises OptionsValid. Any item property change also raises EquivalencyRequerySuggested, so
 * listeners can compare this set with another one again through IsEquivalentTo.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Tormera.Common.WPF.ViewModel;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
	public partial class FilterBaseCollection : ExtendedObservableCollection<IFilterBase>, INotifyPropertyChanged
	{
	    private bool _allClausesValid = false;


		public event PropertyChangedEventHandler PropertyChanged;
	    public event EventHandler EquivalencyRequerySuggested;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			// When the value is unchanged, the method returns false and raises no PropertyChanged.
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}

			field = value;
			OnPropertyChanged(propertyName);
			return true;
		}

		public bool AllClausesValid
		{
			get => this._allClausesValid;
			set => SetField(ref _allClausesValid, value);
		}

		public FilterBaseCollection()
			: base(Array.Empty<IFilterBase>())
		{
			// The base constructor adds the initial items before this handler is attached, so the
			// explicit update that follows covers them.
			CollectionChanged += UpdateAggregateProperties;
		    UpdateClauseValidationState();
		}

		public FilterBaseCollection(IEnumerable<IFilterBase> initialItems)
			: base(initialItems)
		{
			CollectionChanged += UpdateAggregateProperties;
		    UpdateClauseValidationState();
		}

		private void UpdateAggregateProperties(object sender, NotifyCollectionChangedEventArgs e)
		{
            UpdateClauseValidationState();
        }

	    /// <inheritdoc />
	    protected override void OnItemChange(IFilterBase item, string propertyName)
	    {
	        // The property name is matched ignoring case.
	        if (string.Equals(propertyName, nameof(IFilterBase.OptionsValid), StringComparison.OrdinalIgnoreCase))
	        {
	            UpdateClauseValidationState();
	        }

            // This is raised for every item property change, not only for OptionsValid.
            EquivalencyRequerySuggested?.Invoke(this, EventArgs.Empty);
	    }

        public bool IsEquivalentTo(FilterBaseCollection other)
	    {
            // Sorting by FilterType makes list order irrelevant, and OrderBy is stable, so clauses
            // of the same type pair up in list order. Pairs are compared with Equals, and
            // different counts give false. For example, {FileType, County} against {County,
            // FileType} pairs the two County clauses first.
            return this.OrderBy(o => o.FilterType).SequenceEqual(other.OrderBy(o => o.FilterType));
	    }
    }
}
