using System.Reflection;
using System.Windows.Media;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>The splash screen: the product's image, its copyright and the loaders' progress, placed at the given heights.</summary>
    public class WpfSplashScreenViewModel : NotifyPropertyChangedBase
    {
        private string _message;
        private long _currentStep;
        private long _totalSteps;

        public WpfSplashScreenViewModel(ImageSource image)
        {
            Image = image;
            Copyright = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        }

        public ImageSource Image { get; }

        public string Copyright { get; }

        /// <summary>
        /// These two properties raise no change notice, so a value set after the view has bound is
        /// not shown.
        /// </summary>
        public double CopyrightTop { get; set; }

        public double ProgressTop { get; set; }

        public string Message
        {
            get => _message;
            set => SetField(ref _message, value);
        }

        public long CurrentStep
        {
            get => _currentStep;
            set => SetField(ref _currentStep, value);
        }

        public long TotalSteps
        {
            get => _totalSteps;
            set => SetField(ref _totalSteps, value);
        }
    }
}
