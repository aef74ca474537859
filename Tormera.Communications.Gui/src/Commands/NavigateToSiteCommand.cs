using System;
using Tormera.Common.Commands;
using Tormera.Common.Gui;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is used to navigate to a particular site.
    /// </summary>
    /// <remarks>
    /// This command is used in the older Sites View. It should be removed once the Site Explorer
    /// is complete.
    /// </remarks>
    [Obsolete("This command is used in the older Sites View. It should be removed once the Site Explorer is complete.")]
    public class NavigateToSiteCommand : WpfUiCommandBase<ISite>
    {
        private readonly INavigable _navigateUsing;

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigateToSiteCommand"/> class.
        /// </summary>
        /// <param name="frontEnd">The front end.</param>
        public NavigateToSiteCommand(GuiAddInSubjectWpfShim frontEnd)
        {
            _navigateUsing = frontEnd;
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(ISite parameter)
        {
            if (parameter == null)
            {
                return;
            }
            _navigateUsing.NavigateTo($"{Properties.Resources.Site}:{parameter.DeviceDetail.Name}");
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.Navigatetosite;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Properties.Resources.Navigatetosite;
    }
}
