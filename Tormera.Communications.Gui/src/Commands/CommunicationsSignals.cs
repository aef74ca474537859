/*
 * Supplies the fixed name string of the site-changes-persisted signal.
 */
namespace Tormera.Communications.Gui.Commands
{
    public static class CommunicationsSignals
    {
        public static string SiteChangesPersisted
        {
            get { return "SiteChangesPersisted"; }
        }
    }
}
