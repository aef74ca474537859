/*
 * The state a task (ITormeraCommand) reports in its TaskInfo. The tasks and their callers name the
 * same outcome in several ways (a task sets Complete, its caller checks Completed), so each
 * outcome has one value and the other names are the same value.
 */
namespace Tormera.Common
{
    public enum TaskStatus
    {
        NotStarted,
        Active,
        Sent,
        Partial,
        Complete,
        Error,
        Cancelled,

        Completed = Complete,
        Success = Complete,
        Successful = Complete,
        Failed = Error
    }
}
