namespace Tormera.Common
{
    /// <summary>
    /// Validation failure handlers for callers that need no more than a yes or no.
    /// </summary>
    public static class StandardValidationHandler
    {
        /// <summary>Stops the validation at the first failure.</summary>
        public static bool StopOnFirstError(object sender, IValidationFailure failure) => false;
    }
}
