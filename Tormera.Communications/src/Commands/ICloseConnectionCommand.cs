/*
 * Marks the command that closes a device's connection.
 */
namespace Tormera.Communications.Commands
{
    public interface ICloseConnectionCommand
    {
    }
}
