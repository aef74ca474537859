/*
 * An object that can check itself, reporting each failure to the handler; returns whether it is
 * valid.
 */
namespace Tormera.Common
{
	public interface ICanValidate
	{
		bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext);
	}
}
