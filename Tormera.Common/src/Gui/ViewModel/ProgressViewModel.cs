namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>One progress bar: what is being done, and how far it has got.</summary>
    public class ProgressViewModel : NotifyPropertyChangedBase
    {
        private string _description = string.Empty;
        private int _currentStep;
        private int _totalSteps;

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

        /// <summary>True while the number of steps is not known.</summary>
        public bool IsIndeterminate => _totalSteps <= 0;

        /// <summary>Sets the steps back to zero; the description is cleared too unless told to keep it.</summary>
        public void Reset(bool clearDescription = true)
        {
            CurrentStep = 0;
            TotalSteps = 0;
            if (clearDescription)
            {
                Description = string.Empty;
            }
        }
    }
}
