/*
 * Tells whether an action started in the site view or the study view.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum ViewSource
    {
        SiteView,
        StudyView
    }
}
