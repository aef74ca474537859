/*
 * Severity of a status message.
 */
namespace Tormera.Common
{
    public enum StatusLevel
    {
        Debug,
        Info,
        Information,
        Warning,
        Error,
        Fatal
    }
}
