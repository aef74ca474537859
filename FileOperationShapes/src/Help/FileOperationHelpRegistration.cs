/*
 * Links the PRN export help location to help topic 1018 when registered with the application help.
 */
using Tormera.Common.Help;

namespace FileOperationShapes.Help;

internal class FileOperationHelpRegistration : IContextHelpRegistration
{
    public void RegisterWith(IApplicationHelp help)
    {
        help.ForLocation(Properties.Resources.PRN_Export).UseTopic("1018");
    }
}
