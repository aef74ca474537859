using System;
using System.Linq;
using Tormera.Common;
using Tormera.Viper.DataExplorer.Helpers;
using Tormera.Viper.DataExplorer.Models.Filters;
using log4net;
using Tormera.Viper.DataExplorer.Models;
using System.Collections.Generic;
using System.Security.Cryptography;
using Tormera.Viper.DataExplorer.Commands;
using System.Windows.Input;
using Tormera.Viper.DataExplorer.Enum;
using System.Collections.Specialized;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class DataFilteringClauseViewModel : NotifyPropertyChangedBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(DataFilteringClauseViewModel));

        private bool _isStoreFilterChecked;
        private readonly bool _storeFilterCheckedInitially;

        private bool _enableApplyButton;

        private List<Enum.FilterType> _possibleFilters;

        /// <summary>
        /// Command that signals whether clause that is being removed if fine or not.
        /// </summary>
        private ICommand _removeClauseCommand;


        public DataFilteringClauseViewModel(List<IFilterBase> filterClauseList, bool initialPersistState)
        {
            _logger.Info("DataFilteringViewModel");

            try
            {
                Initialize();
                _isStoreFilterChecked = initialPersistState;
                _storeFilterCheckedInitially = initialPersistState;

                InitialFilterClauses = new FilterBaseCollection(filterClauseList);
                ProposedFilterClauses.CollectionChanged += this.UpdateButtonEnableStates;
                ProposedFilterClauses.EquivalencyRequerySuggested += this.ConfirmApplicability;

                // Copy all of the initial filters into the new working collection.
                foreach(var clause in this.InitialFilterClauses)
                {
                    ProposedFilterClauses.Add(clause.GetClone());
                }
            }
            catch (Exception ex)
            {
                _logger.Error("DataFilteringViewModel", ex);
            }
        }

        /// <summary>
        /// Gets the clauses that were originally provided to this <see cref="DataFilteringClauseViewModel"/>.
        /// </summary>
        public FilterBaseCollection InitialFilterClauses { get; }

        /// <summary>
        /// Gets the collection of filter clauses currently in the working set.
        /// </summary>
        public FilterBaseCollection ProposedFilterClauses { get; } = new FilterBaseCollection();

        /// <summary>
        /// Gets or sets a flag that indicates whether or not the Apply button should be enabled.
        /// </summary>
        public bool EnableApplyButton
        {
            get { return _enableApplyButton; }
            set { this.SetField(ref _enableApplyButton, value); }
        }

        private bool _enableAddButton = true;

        /// <summary>
        /// Gets or sets a flag that indicates whether or not the Add button should be enabled.
        /// </summary>
        public bool EnableAddButton
        {
            get { return _enableAddButton; }
            set { this.SetField(ref _enableAddButton, value); }
        }

        /// <summary>
        /// Gets or sets a flag that indicates whether or not the "Keep visible/active" checkbox is checked.
        /// </summary>
        public bool IsStoreFiltersChecked
        {
            get { return _isStoreFilterChecked; }
            set 
            { 
                if (this.SetField(ref _isStoreFilterChecked, value))
                    this.UpdateButtonEnableStatesAgain();
            }
        }

        public bool ShowHelperMessage => !this.InitialFilterClauses.Any() && !this.ProposedFilterClauses.Any();

        /// <summary>
        /// Gets or sets the "Remove filter clause" action. 
        /// </summary>
        public ICommand RemoveClauseCommand
        {
            get { return _removeClauseCommand; }
            set { SetField(ref _removeClauseCommand, value); }
        }

        private void Initialize()
        {
            _logger.Info("SetInitialData");

            try
            {
                RemoveClauseCommand = new RemoveFilterCommand() { DataFilteringClauseViewModel = this };

                _possibleFilters = FiltersHelper.GetFilterTypeList();
            }
            catch (Exception ex)
            {
                _logger.Error("SetInitialData", ex);
            }
        }

        private void UpdateButtonEnableStates(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.UpdateButtonEnableStatesAgain();
        }

        private void UpdateButtonEnableStatesAgain()
        {
            EnableAddButton = ProposedFilterClauses.Count < _possibleFilters.Count;

            // It's a worthless effort to apply the same filter clauses on top of what they already had
            // unless there's been a change to the "persist" state of the collection as well.
            EnableApplyButton = (!this.InitialFilterClauses.IsEquivalentTo(this.ProposedFilterClauses) || this._isStoreFilterChecked != this._storeFilterCheckedInitially) 
                                    && this.ProposedFilterClauses.AllClausesValid;

            OnPropertyChanged(nameof(ShowHelperMessage));
        }

        private void ConfirmApplicability(object sender, EventArgs e)
        {
            this.EnableApplyButton = (!this.InitialFilterClauses.IsEquivalentTo(this.ProposedFilterClauses) || this._isStoreFilterChecked != this._storeFilterCheckedInitially)
                                        && this.ProposedFilterClauses.AllClausesValid;
        }
    }
}
