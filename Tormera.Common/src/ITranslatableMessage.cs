namespace Tormera.Common
{
    /// <summary>
    /// A message known by the source that raised it and an id, whose text a message provider of
    /// that source supplies, filled with the comma-separated parameters.
    /// </summary>
    public interface ITranslatableMessage
    {
        string Source { get; }

        string MessageId { get; }

        string Parameters { get; }
    }
}
