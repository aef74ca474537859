/*
 * Lists the modems installed on this machine.
 */
namespace Tormera.Communications
{
    public interface IModemService
    {
        ModemDetail[] GetAvailableModems();
    }
}
