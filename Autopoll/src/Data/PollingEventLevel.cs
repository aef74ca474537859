/*
 * Event severity levels, numbered 0 to 3 from Debug up to Error.
 */
namespace Tormera.Autopoll.Data
{
    public enum PollingEventLevel
    {
        Debug = 0,
        Info,
        Warning,
        Error
    }
}
