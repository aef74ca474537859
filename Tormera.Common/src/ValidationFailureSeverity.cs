/*
 * How serious a validation failure is.
 */
namespace Tormera.Common
{
	public enum ValidationFailureSeverity
	{
		Unspecified,
		Information,
		Standard,
		Accumulated,
		Warning,
		Error,
		Fatal
	}
}
