/*
 * The splash screen window. The loaders report progress from worker threads; each report is
 * copied into the window's view model on the window's own thread.
 */
using System;
using System.Windows;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui.View
{
    public partial class WpfSplashScreen : Window, ISplashScreen
    {
        public WpfSplashScreen()
        {
            InitializeComponent();
        }

        void ISplashScreen.Show()
        {
            Dispatcher.Invoke(Show);
        }

        /// <summary>The splash screen is done with once hidden: it closes, so that it does not keep the application open.</summary>
        void ISplashScreen.Hide()
        {
            Dispatcher.Invoke(Close);
        }

        public void BindToProgressProvider<T>(T provider) where T : IProgressProvider
        {
            provider.OnProgressUpdate += ShowProgress;
        }

        public void UnbindFromProgressProvider<T>(T provider) where T : IProgressProvider
        {
            provider.OnProgressUpdate -= ShowProgress;
        }

        private void ShowProgress(object sender, ProgressEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                if (DataContext is WpfSplashScreenViewModel viewModel)
                {
                    viewModel.Message = e.ProcessName;
                    viewModel.TotalSteps = e.StepsInProcess;
                    viewModel.CurrentStep = e.StepsCompleted;
                }
            });
        }
    }
}
