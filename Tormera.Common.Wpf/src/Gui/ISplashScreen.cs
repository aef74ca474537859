namespace Tormera.Common.Gui
{
    /// <summary>The window shown while the application starts, with the progress of its loaders.</summary>
    public interface ISplashScreen
    {
        void Show();

        void Hide();

        void BindToProgressProvider<T>(T provider) where T : IProgressProvider;

        void UnbindFromProgressProvider<T>(T provider) where T : IProgressProvider;
    }
}
