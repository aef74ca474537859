namespace Tormera.Common
{
    /// <summary>
    /// Supplies the display text of the translatable messages of one source.
    /// </summary>
    public interface ILocalizedMessageProvider
    {
        /// <returns>The text of the message, or innerContent when the provider does not know it.</returns>
        string GetLocalizedMessageFor(ITranslatableMessage message, string innerContent);
    }
}
