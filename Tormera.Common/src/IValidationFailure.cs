namespace Tormera.Common
{
    /// <summary>
    /// One problem found while validating an object.
    /// </summary>
    public interface IValidationFailure
    {
        ValidationFailureSeverity Severity { get; }

        string Message { get; }
    }
}
