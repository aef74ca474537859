/*
 * Controls one existing service through ServiceController, translating its status into
 * ServiceStatus and turning start and stop into blocking calls that wait up to OperationTimeout
 * for the target state. Restart runs stop then start, so it can wait up to twice the timeout.
 */
using System;

namespace Galtetia.Windows;

using System.ServiceProcess;

public sealed class WindowsServiceControllerShim : NotifyPropertyChangedBase, IWindowsServiceControllerShim
{
    public TimeSpan OperationTimeout { get; set; } = TimeSpan.FromSeconds(15);
    private readonly ServiceController _serviceController;
    

    /// <summary>
    /// Creates a new WindowsServiceControllerShim for the service with the given name.
    /// </summary>
    /// <remarks>
    /// The service must already exist. This method will throw an exception if the service does not exist.
    /// </remarks>
    internal WindowsServiceControllerShim(string serviceName)
    {
        _serviceController = new ServiceController(serviceName);
        // WindowsServiceHelper catches the InvalidOperationException raised here for an unknown
        // name and falls back to a stub.
        _ = _serviceController.ServiceName; // try to trigger an exception if the service does not exist.
    }

    public ServiceStatus Status
    {
        get
        {
            // Each member is mapped by name rather than cast; any value outside the seven listed
            // throws ArgumentOutOfRangeException.
            _serviceController.Refresh();
            return _serviceController.Status switch
            {
                ServiceControllerStatus.ContinuePending => ServiceStatus.ContinuePending,
                ServiceControllerStatus.Paused => ServiceStatus.Paused,
                ServiceControllerStatus.PausePending => ServiceStatus.PausePending,
                ServiceControllerStatus.Running => ServiceStatus.Running,
                ServiceControllerStatus.StartPending => ServiceStatus.StartPending,
                ServiceControllerStatus.Stopped => ServiceStatus.Stopped,
                ServiceControllerStatus.StopPending => ServiceStatus.StopPending,
                _ => throw new ArgumentOutOfRangeException()
            };

        }
    }

    public string ServiceName => _serviceController.ServiceName;

    public string DisplayName => _serviceController.DisplayName;

    public ServiceStatus StopService()
    {
        // Stop is requested whenever the status is anything but Stopped, including StopPending or
        // Paused.
        _serviceController.Refresh();
        if (_serviceController.Status != ServiceControllerStatus.Stopped)
        {
            _serviceController.Stop();
            // WaitForStatus throws System.ServiceProcess.TimeoutException if Stopped is not
            // reached within OperationTimeout, so the final status read below is skipped.
            _serviceController.WaitForStatus(ServiceControllerStatus.Stopped, OperationTimeout);
        }

        return Status;
    }

    public ServiceStatus StartService()
    {
        _serviceController.Refresh();
        if (_serviceController.Status != ServiceControllerStatus.Running)
        {
            _serviceController.Start();
            // As with stopping, a timeout here throws instead of returning the current status.
            _serviceController.WaitForStatus(ServiceControllerStatus.Running, OperationTimeout);
        }

        return Status;
    }

    public ServiceStatus RestartService()
    {
        StopService();
        StartService();
        return Status;
    }

    public void Dispose()
    {
        _serviceController?.Dispose();
    }
}
