namespace Tormera.Common.Help
{
    public interface IHelpTopicRegistration
    {
        void UseTopic(string topicId);

        /// <summary>The topic is the one the provider names when help is asked for (e.g. after the page on show).</summary>
        void UseTopicProvider(ITopicProvider provider);
    }
}
