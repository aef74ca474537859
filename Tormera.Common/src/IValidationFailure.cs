/*
 * One problem found while validating an object.
 */
namespace Tormera.Common
{
	public interface IValidationFailure
	{
		ValidationFailureSeverity Severity { get; }

		string Message { get; }
	}
}
