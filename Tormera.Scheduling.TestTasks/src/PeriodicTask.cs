/*
 * A test periodic task whose every trigger builds one message from the display name held in the
 * assembly resources, then reports that message both as a status update and to the debug log.
 */
using System.Globalization;
using log4net;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.TestTasks;

public class PeriodicTask : PeriodicTaskBase<PeriodicTaskSettings>
{
    private readonly ILog logger = LogManager.GetLogger(typeof(PeriodicTask));

    public override void InternalTrigger(object? triggeredBy)
    {
        // One formatted string feeds both outputs, so the status update and the log entry always
        // match.
        var message = string.Format(
            CultureInfo.CurrentCulture,
            "Periodic Test Task {0} triggered",
            DisplayName);
        RaiseStatusUpdate(message);
        logger.Debug(message);
    }

    public override string DisplayName => TestTasks.Properties.Resources.DisplayName;

    public override string DisplayDescription => TestTasks.Properties.Resources.DisplayDescription;
}
