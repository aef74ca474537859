/*
 * Marks the command that opens a device's connection.
 */
namespace Tormera.Communications.Commands
{
    public interface IOpenConnectionCommand
    {
    }
}
