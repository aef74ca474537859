/*
 * Registers context help so that help requested at a location starting with the data explorer
 * resource string opens topic "1022".
 */
using Tormera.Common.Help;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Registration
{
    internal class DataExplorerContextHelp : IContextHelpRegistration
    {
        public void RegisterWith(IApplicationHelp help)
        {
            help.ForLocationStarting(Resources.DataExplorer).UseTopic("1022");
        }
    }
}
