namespace Tormera.Common
{
    public enum ValidationFailureSeverity
    {
        Error,
        Warning,
        Information,
        Fatal,
        Standard,
        Accumulated
    }
}
