/*
 * The shared multi-site processing command: one instance, resolved from the container when the
 * class is first touched, whose availability, text and tool tip the explorer's own command follows.
 */
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.Commands;

namespace Tormera.Viper.DataExplorer.Commands
{
    public static class MultipleSiteProcessingCommands
    {
        public static readonly PerformSelectedMultiStudyProcessorOperationsCommand PerformSelectedMultiStudyProcessorOperations =
            ObjectFactory.GetInstance<PerformSelectedMultiStudyProcessorOperationsCommand>();
    }
}
