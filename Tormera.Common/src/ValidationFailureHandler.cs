/*
 * Told of each validation failure; returns whether validation should go on.
 */
namespace Tormera.Common
{
	public delegate bool ValidationFailureHandler(object sender, IValidationFailure failure);
}
