/*
 * One problem found while validating an object: the property it concerns (empty for the object as
 * a whole), the message and its severity.
 */
namespace Tormera.Common
{
	public class ValidationFailure : IValidationFailure
	{
		public ValidationFailure(string propertyName, string message, ValidationFailureSeverity severity)
		{
			PropertyName = propertyName;
			Message = message;
			Severity = severity;
		}

		public string PropertyName { get; }

		public string Message { get; }

		public ValidationFailureSeverity Severity { get; }
	}
}
