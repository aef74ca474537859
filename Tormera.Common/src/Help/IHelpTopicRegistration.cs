namespace Tormera.Common.Help
{
    public interface IHelpTopicRegistration
    {
        void UseTopic(string topicId);
    }
}
