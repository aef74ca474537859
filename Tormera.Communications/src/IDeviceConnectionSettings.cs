/*
 * The part of a device's settings that says how to reach it over its channel, e.g.
 * "Host:10.0.0.5;Port:4000" for a TCP channel or "Port:3;Baud:Baud115200" for a serial one.
 */
namespace Tormera.Communications
{
    public interface IDeviceConnectionSettings
    {
        string ConnectionParameters { get; set; }
    }
}
