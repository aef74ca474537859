namespace Tormera.Autopoll
{
    using Common;
    using Common.Gui;
    using Tormera.Autopoll.ViewModel;
    using Properties;

    /// <summary>
    /// Responsible for implementing the information retrieval actions of a
    /// setting page (through <see cref="SettingPageControllerBase"/>).
    /// </summary>
    internal class AutopollSettingPageController : SettingPageControllerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutopollSettingPageController"/> class.
        /// </summary>
        /// <param name="folderLookup">Required to provide useful folders on information screen.</param>
        public AutopollSettingPageController(IStandardFolderLookup folderLookup)
            : base(Resources.Autopoll, new AutopollSettingsViewModel(folderLookup))
        {
        }
    }
}
