/*
 * Maps screen locations to help topics. Each registration stores a topic function, either under an
 * exact location or under a location prefix, and both are compared ignoring case. GetTopicFor
 * tries the exact match first, then the longest matching prefix, then the default topic. Every
 * registration object writes into the table it was created for under the help's shared lock, so
 * lookups and registrations from different threads never interleave.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common.Help
{
    /// <summary>
    /// The help of the application: one help file, a default topic, and the topics the add-ins
    /// register for their screen locations.
    /// </summary>
    public class ApplicationHelp : IApplicationHelp
    {
        private readonly object _padlock = new object();
        private readonly Dictionary<string, Func<string>> _exactTopics = new Dictionary<string, Func<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Func<string>> _startingTopics = new Dictionary<string, Func<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly string _defaultTopicId;

        public ApplicationHelp(string defaultFile, string defaultTopicId)
        {
            HelpFile = defaultFile;
            _defaultTopicId = defaultTopicId;
        }

        public string HelpFile { get; }

        public IHelpTopicRegistration ForLocation(string location)
        {
            return new TopicRegistration(this, _exactTopics, location);
        }

        public IHelpTopicRegistration ForLocationStarting(string locationStart)
        {
            return new TopicRegistration(this, _startingTopics, locationStart);
        }

        public string GetTopicFor(string location)
        {
            lock (_padlock)
            {
                if (location != null)
                {
                    if (_exactTopics.TryGetValue(location, out var topic))
                    {
                        // A provider's function runs here, inside the lock, each time help is
                        // asked for, so its answer can follow what is on show at that moment.
                        return topic();
                    }

                    // For example, with starts "Settings" and "Settings.Network", the location
                    // "settings.network.proxy" matches both, and the longer one,
                    // "Settings.Network", wins.
                    var start = _startingTopics.Keys
                        .Where(k => location.StartsWith(k, StringComparison.OrdinalIgnoreCase))
                        .OrderByDescending(k => k.Length)
                        .FirstOrDefault();
                    if (start != null)
                    {
                        return _startingTopics[start]();
                    }
                }

                // A null location, or one with neither an exact nor a prefix match, falls back to
                // the default topic.
                return _defaultTopicId;
            }
        }

        private sealed class TopicRegistration : IHelpTopicRegistration
        {
            private readonly ApplicationHelp _help;
            private readonly Dictionary<string, Func<string>> _topics;
            private readonly string _location;

            public TopicRegistration(ApplicationHelp help, Dictionary<string, Func<string>> topics, string location)
            {
                _help = help;
                _topics = topics;
                _location = location;
            }

            public void UseTopic(string topicId)
            {
                lock (_help._padlock)
                {
                    // Registering again for the same location replaces the earlier topic or
                    // provider.
                    _topics[_location] = () => topicId;
                }
            }

            public void UseTopicProvider(ITopicProvider provider)
            {
                lock (_help._padlock)
                {
                    _topics[_location] = provider.GetTopicId;
                }
            }
        }
    }
}
