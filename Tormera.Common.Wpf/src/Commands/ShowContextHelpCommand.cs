/*
 * Opens the application's help file at the topic of the front end's current location (the
 * topics come from the add-ins' IContextHelpRegistration, see ContextHelpLoader).
 */
using System.Windows.Forms;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using GuiResources = Tormera.Common.Gui.CommonResources;

namespace Tormera.Common.Commands
{
    public class ShowContextHelpCommand : WpfUiCommandBase
    {
        public override string Text => GuiResources.ViewHelpMenuText;

        public override string ToolTip => GuiResources.ViewHelpMenuTooltip;

        /// <summary>The help whose topics the add-ins registered.</summary>
        public IApplicationHelp Help { get; set; }

        /// <summary>The front end whose current location picks the topic.</summary>
        public IGuiAddInSubject FrontEnd { get; set; }

        protected override bool CanExecuteInternal(object parameter)
        {
            return Help != null;
        }

        protected override void ExecuteInternal(object parameter)
        {
            string topic = Help.GetTopicFor(FrontEnd?.CurrentLocation ?? string.Empty);
            System.Windows.Forms.Help.ShowHelp(null, Help.HelpFile, HelpNavigator.TopicId, topic);
        }
    }
}
