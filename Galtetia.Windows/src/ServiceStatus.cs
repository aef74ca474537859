/*
 * Service state used by every controller shim; values 1 to 7 follow ServiceControllerStatus
 * numbering, though the real shim maps by name. 0 is not a member, so a field of this type left at
 * its default holds no named state.
 */
namespace Galtetia.Windows;

using System.ServiceProcess;

public enum ServiceStatus
{
    
    //
    // Summary:
    //     The service is not running.
    Stopped = 0x1,
    //
    // Summary:
    //     The service is starting.
    StartPending = 0x2,
    //
    // Summary:
    //     The service is stopping.
    StopPending = 0x3,
    //
    // Summary:
    //     The service is running.
    Running = 0x4,
    //
    // Summary:
    //     The service continue is pending.
    ContinuePending = 0x5,
    //
    // Summary:
    //     The service pause is pending.
    PausePending = 0x6,
    //
    // Summary:
    //     The service is paused.
    Paused = 0x7
}
