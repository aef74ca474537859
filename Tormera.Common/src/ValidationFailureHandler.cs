namespace Tormera.Common
{
    /// <summary>
    /// Receives each validation failure; returns false to stop the validation there.
    /// </summary>
    public delegate bool ValidationFailureHandler(object sender, IValidationFailure failure);
}
