namespace Tormera.Common.Gui
{
    /// <summary>A page of the settings: its caption and the view model its view shows.</summary>
    public abstract class SettingPageControllerBase
    {
        protected SettingPageControllerBase(string caption, object viewModel)
        {
            Caption = caption;
            ViewModel = viewModel;
        }

        public string Caption { get; }

        public object ViewModel { get; }
    }
}
