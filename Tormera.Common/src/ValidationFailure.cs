namespace Tormera.Common
{
    /// <summary>
    /// A validation failure with its text given directly.
    /// </summary>
    public class ValidationFailure : IValidationFailure
    {
        public ValidationFailure(string code, string message, ValidationFailureSeverity severity)
        {
            Code = code;
            Message = message;
            Severity = severity;
        }

        public string Code { get; private set; }

        public string Message { get; private set; }

        public ValidationFailureSeverity Severity { get; private set; }

        public override string ToString() => Message;
    }
}
