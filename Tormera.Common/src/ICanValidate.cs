namespace Tormera.Common
{
    /// <summary>
    /// An object that checks itself, reporting each problem to the handler.
    /// </summary>
    public interface ICanValidate
    {
        /// <returns>True when the validation ran to its end without the handler stopping it.</returns>
        bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext);
    }
}
