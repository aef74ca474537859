/*
 * The kind of counting station a site is: a permanent or portable installation, one reached
 * remotely (modem or network) or locally, or a traffic-management (TSMO) station.
 */
namespace Tormera.Communications
{
    public enum StationType
    {
        Permanent,
        Portable,
        Remote,
        Local,
        TSMO
    }
}
