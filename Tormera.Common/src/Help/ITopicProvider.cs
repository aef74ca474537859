namespace Tormera.Common.Help
{
    /// <summary>Names the help topic of what is on show when help is asked for.</summary>
    public interface ITopicProvider
    {
        string GetTopicId();
    }
}
