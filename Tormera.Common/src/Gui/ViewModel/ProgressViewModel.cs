namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>One progress bar: what is being done, and how far it has got.</summary>
    public class ProgressViewModel : NotifyPropertyChangedBase
    {
        private string _description = string.Empty;
        private int _currentStep;
        private int _totalSteps;
        private bool _isIndeterminate;

        public string Description
        {
            get => _description;
            set => SetField(ref _description, value);
        }

        public int CurrentStep
        {
            get => _currentStep;
            set => SetField(ref _currentStep, value);
        }

        public int TotalSteps
        {
            get => _totalSteps;
            set
            {
                if (SetField(ref _totalSteps, value))
                {
                    OnPropertyChanged(nameof(IsIndeterminate));
                }
            }
        }

        /// <summary>True while the number of steps is not known, or while set (work that reports no steps).</summary>
        public bool IsIndeterminate
        {
            get => _isIndeterminate || _totalSteps <= 0;
            set => SetField(ref _isIndeterminate, value);
        }

        /// <summary>
        /// Sets the steps back to zero; the description is cleared too unless told to keep it. With
        /// isReportingProgress the bar goes back to reporting steps (IsIndeterminate no longer set).
        /// </summary>
        public void Reset(bool clearDescription = true, bool isReportingProgress = true)
        {
            CurrentStep = 0;
            TotalSteps = 0;
            IsIndeterminate = !isReportingProgress;
            if (clearDescription)
            {
                Description = string.Empty;
            }
        }
    }
}
