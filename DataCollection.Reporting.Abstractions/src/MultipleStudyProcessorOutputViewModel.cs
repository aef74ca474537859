using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using DataCollection.Reporting.Abstractions.Commands;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Represents the result of a stable, ordered set of Studies that was combined to produce a report.
    /// </summary>
    /// <seealso cref="NotifyPropertyChangedBase" />
    public class MultipleStudyProcessorOutputViewModel : NotifyPropertyChangedBase
    {
        private IProcessingResult _focusedResult;
        private IWpfUiCommand _lastResultClosedCommand;
        private readonly ICommand<IProcessingResult> closeResultCommand;

        /// <summary>
        /// Gets all the processing results that are available.
        /// </summary>
        /// <value>
        /// The processing results.
        /// </value>
        public ObservableCollection<IProcessingResult> ProcessingResults { get; } = new ObservableCollection<IProcessingResult>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleStudyProcessorOutputViewModel" /> class.
        /// </summary>
        public MultipleStudyProcessorOutputViewModel()
        {
            ProcessingResults.CollectionChanged += UpdateFocusedResult;
            CloseAllButCurrentTabCommand = new CloseAllTabsButCurrentCommand();
            closeResultCommand = new RelayCommand<IProcessingResult>(
                result =>
                {
                    ProcessingResults.Remove(result);
                });
        }

        private void UpdateFocusedResult(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (_focusedResult == null && e.NewItems[0] is IProcessingResult newResult)
                    {
                        FocusedResult = newResult;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (IProcessingResult closedResult in e.OldItems)
                    {
                        if (ReferenceEquals(_focusedResult, closedResult))
                        {
                            FocusedResult = null;
                        }
                        closedResult.Dispose();
                    }
                    if (ProcessingResults.Count == 0)
                    {
                        _lastResultClosedCommand?.Execute(null);
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                case NotifyCollectionChangedAction.Reset:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Adds the specified results to the collection.
        /// </summary>
        /// <param name="result">The result.</param>
        public void Add(IProcessingResult result)
        {
            UiThread.RunAsync(
                () =>
                {
                    result.RequestCloseProcessingResult = closeResultCommand;
                    ProcessingResults.Add(result);
                });
        }

        /// <summary>
        /// Removes all previous results.
        /// </summary>
        public void Clear()
        {
            UiThread.RunAsync(
                () =>
                {
                    // Clearing raises Reset, which carries no old items, so they are disposed here.
                    var clearedResults = new List<IProcessingResult>(ProcessingResults);
                    ProcessingResults.Clear();
                    FocusedResult = null;
                    clearedResults.ForEach(result => result.Dispose());
                });
        }

        /// <summary>
        /// Gets the focused result.
        /// </summary>
        /// <value>
        /// The focused result.
        /// </value>
        public IProcessingResult FocusedResult
        {
            get => _focusedResult;
            set => SetField(ref _focusedResult, value);
        }

        /// <summary>
        /// Gets a command that can be used to close all tabs except the one currently visited.
        /// </summary>
        /// <value>
        /// The close all but current tab command.
        /// </value>
        public CloseAllTabsButCurrentCommand CloseAllButCurrentTabCommand { get; private set; }

        /// <summary>
        /// Gets the command that is executed on time the last result was closed.
        /// </summary>
        /// <value>
        /// The last result closed command.
        /// </value>
        public IWpfUiCommand LastResultClosedCommand
        {
            get => _lastResultClosedCommand;
            set => SetField(ref _lastResultClosedCommand, value);
        }
    }
}
