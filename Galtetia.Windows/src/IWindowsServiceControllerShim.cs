/*
 * Common contract for the real and stub service controllers; stop, start and restart each return
 * the status read once they finish.
 */
namespace Galtetia.Windows;

using System;
using System.ComponentModel;

public interface IWindowsServiceControllerShim : IDisposable, INotifyPropertyChanged
{
    ServiceStatus Status { get; }
    string ServiceName { get; }
    string DisplayName { get; }
    TimeSpan OperationTimeout { get; set; }
    ServiceStatus StopService();
    ServiceStatus StartService();
    ServiceStatus RestartService();
}
