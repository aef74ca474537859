/*
 * The other name some callers use for the validation failure severities.
 */
namespace Tormera.Common
{
	public static class FailureSeverity
	{
		public const ValidationFailureSeverity Warning = ValidationFailureSeverity.Warning;
	}
}
