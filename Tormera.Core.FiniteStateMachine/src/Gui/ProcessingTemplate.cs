/*
 * Holds one template that can be chosen when a plan is created: an id, a display name, a
 * description and the configuration text that is loaded into the diagram. The constructor sets
 * every value once; the private setters keep them fixed afterwards.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    /// <summary>
    /// Contains the details of a configuration of a State Machine process.
    /// </summary>
    public class ProcessingTemplate : IProcessingTemplate
    {
        /// <summary>
        /// Initializes a new instance of the ProcessingTemplate class.
        /// </summary>
        /// <param name="id">
        /// The id that uniquely identifies this template.
        /// </param>
        /// <param name="displayName">
        /// The name of this template as it should be displayed.
        /// </param>
        /// <param name="configuration">
        /// The string representation of the configuration.
        /// </param>
        /// <param name="displayDescription">A description of this configuration displayable to users.</param>
        public ProcessingTemplate(int id, string displayName, string configuration, string displayDescription)
        {
            // The int id widens to the long TemplateId, so every int value is kept exactly.
            this.TemplateId = id;
            this.DisplayName = displayName;
            // The configuration text is stored as given and is not parsed here; parsing happens
            // when the diagram is initialized from it.
            this.ConfigurationString = configuration;
            this.Description = displayDescription;
        }

        /// <summary>
        /// Gets the id that uniquely identifies this template.
        /// </summary>
        public long TemplateId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of this template as it should be displayed.
        /// </summary>
        public string DisplayName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the string representation of the configuration.
        /// </summary>
        public string ConfigurationString
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a description of this configuration displayable to users.
        /// </summary>
        public string Description
        {
            get;
            private set;
        }
    }
}
