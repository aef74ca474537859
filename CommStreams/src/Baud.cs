/*
 * Serial line speeds; each value is its rate in bits per second.
 */
namespace Tormera.Communications
{
    public enum Baud
    {
        Baud300 = 300,
        Baud1200 = 1200,
        Baud2400 = 2400,
        Baud4800 = 4800,
        Baud9600 = 9600,
        Baud19200 = 19200,
        Baud38400 = 38400,
        Baud57600 = 57600,
        Baud115200 = 115200
    }
}
