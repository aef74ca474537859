/*
 * Links every screen location that starts with the scheduler's resource name to help topic 1019.
 */
using Tormera.Common.Help;
using Tormera.Scheduling.GUI.Properties;


namespace Tormera.Scheduling.GUI.Help
{
    internal class SchedulerHelpRegistration : IContextHelpRegistration
    {
        public void RegisterWith(IApplicationHelp help)
        {
            help.ForLocationStarting(Resources.Scheduler)
                .UseTopic("1019");
        }
    }
}
