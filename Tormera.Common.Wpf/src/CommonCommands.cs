/*
 * Holds the single shared instances of the query, context-help and licence-information commands.
 * The licence command shows its message through the shared query command.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui.Services;

namespace Tormera.Common
{
    /// <summary>The commands every part of the front end shares.</summary>
    public static class CommonCommands
    {
        public static IShowCustomQueryCommand ShowCustomQuery { get; } = new ShowCustomQueryCommand();

        public static ShowContextHelpCommand ShowContextHelp { get; } = new ShowContextHelpCommand();

        /// <summary>
        /// Static initializers run in textual order, so ShowCustomQuery is already set when it is
        /// passed here.
        /// </summary>
        public static ShowLicenseInformationCommand ShowLicenseInformation { get; } = new ShowLicenseInformationCommand(ShowCustomQuery);
    }
}
