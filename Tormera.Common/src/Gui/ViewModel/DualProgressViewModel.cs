namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>Two progress bars: the whole operation (Primary) and its current part (Secondary).</summary>
    public class DualProgressViewModel : NotifyPropertyChangedBase
    {
        private ProgressViewModel _primary = new ProgressViewModel();
        private ProgressViewModel _secondary = new ProgressViewModel();
        private bool _secondaryProgressVisible = true;

        public ProgressViewModel Primary
        {
            get => _primary;
            set => SetField(ref _primary, value);
        }

        public ProgressViewModel Secondary
        {
            get => _secondary;
            set => SetField(ref _secondary, value);
        }

        /// <summary>Whether the secondary bar is shown (WPF code sets it as SecondaryProgressVisibility).</summary>
        public bool SecondaryProgressVisible
        {
            get => _secondaryProgressVisible;
            set => SetField(ref _secondaryProgressVisible, value);
        }
    }
}
