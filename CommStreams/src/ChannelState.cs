/*
 * The connection state of a channel. A channel starts Idle, goes Opening -> Open (or Fault) and
 * Closing -> Closed (or Fault). The other names are the ones callers use for the same states.
 */
namespace Tormera.Communications
{
    public enum ChannelState
    {
        Idle,
        Opening,
        Open,
        Closing,
        Closed,
        Fault,
        Empty,

        Opened = Open,
        Established = Open,
        Connected = Open,
        ChannelOpened = Open,
        ChannelOpening = Opening,
        ChannelClosed = Closed,
        Faulted = Fault,
        BrokenConnection = Fault
    }
}
