using System.Windows.Input;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.WPF.ViewModel
{
    /// <summary>A progress dialog with two bars; its one button does what ButtonCommand says (cancel while running, close at the end).</summary>
    public class DualProgressFormViewModel : NotifyPropertyChangedBase
    {
        private ICommand _buttonCommand;

        public DualProgressFormViewModel(DualProgressWithCancelViewModel progress)
        {
            Progress = progress;
            _buttonCommand = progress?.CancelCommand;
        }

        public DualProgressWithCancelViewModel Progress { get; }

        public ICommand ButtonCommand
        {
            get => _buttonCommand;
            set => SetField(ref _buttonCommand, value);
        }
    }
}
