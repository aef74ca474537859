namespace Tormera.Common
{
    /// <summary>
    /// Names shared by the programs of the suite.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The Windows service name of the scheduler (SchedulerService).
        /// </summary>
        public const string SchedulerWindowsServiceName = "TormeraSchedulerService";

        /// <summary>
        /// The Windows service name of automatic processing, the state machine (StateMachineService).
        /// </summary>
        public const string AutomaticProcessingWindowsServiceName = "StateMachineService";
    }
}
