/*
 * The result codes a modem answers AT commands with (verbose form: OK, CONNECT, BUSY ...).
 */
namespace Tormera.Communications
{
    public enum ModemResponse
    {
        Ok,
        Connect,
        Busy,
        Error,
        NoAnswer,
        NoCarrier,
        NoDialTone,
        Ring
    }
}
