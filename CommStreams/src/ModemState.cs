/*
 * What a ModemStream is doing.
 */
namespace Tormera.Communications
{
    public enum ModemState
    {
        Idle,
        Initializing,
        Dialing,
        WaitingForCall,
        Connected,
        HangingUp,
        Failed
    }
}
