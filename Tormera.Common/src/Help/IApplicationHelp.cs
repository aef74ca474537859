namespace Tormera.Common.Help
{
    /// <summary>
    /// The application's help file and the topic shown for each screen location.
    /// </summary>
    public interface IApplicationHelp
    {
        string HelpFile { get; }

        /// <summary>
        /// Registers the topic of the location named.
        /// </summary>
        IHelpTopicRegistration ForLocation(string location);

        /// <summary>
        /// Registers the topic of every location starting with the text given.
        /// </summary>
        IHelpTopicRegistration ForLocationStarting(string locationStart);

        /// <summary>
        /// The topic of the location: the one registered for it, else the one of the longest
        /// registered start it has, else the default topic.
        /// </summary>
        string GetTopicFor(string location);
    }
}
