/*
 * Simulates a service entirely in memory: start and stop step the status through the pending state
 * to the final one at once, and each real change raises PropertyChanged and, when LogStateChanges
 * is on, is appended to StateChangeHistory.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Galtetia.Windows;

using System.ServiceProcess;

public sealed class StubWindowsServiceControllerShim : NotifyPropertyChangedBase, IWindowsServiceControllerShim
{
    public StubWindowsServiceControllerShim(string serviceName) : this(serviceName, ServiceStatus.Stopped)
    {
    }

    public List<ServiceStatus> StateChangeHistory { get; } = new();

    public StubWindowsServiceControllerShim(string serviceName, ServiceStatus initialStatus)
    {
        ServiceName = serviceName;
        DisplayName = "Stub replacement for the " + serviceName + " service";
        // Object initializers run after this constructor, so LogStateChanges is still false here
        // and the initial status is never recorded in the history.
        Status = initialStatus;
    }

    public void Dispose()
    {
    }

    private ServiceStatus _serviceStatus;
    public ServiceStatus Status
    {
        get => _serviceStatus;
        private set
        {
            if (SetField(ref _serviceStatus, value))
            {
                if (LogStateChanges)
                {
                    StateChangeHistory.Add(value);
                }
            }
        }
    }

    public string ServiceName { get;  }
    public string DisplayName { get;  }
    public TimeSpan OperationTimeout { get; set; }
    public bool LogStateChanges { get; set; }

    public ServiceStatus StopService()
    {
        // From Running this records StopPending then Stopped; when already Stopped nothing changes
        // and nothing is recorded.
        if (_serviceStatus != ServiceStatus.Stopped)
        {
            Status = ServiceStatus.StopPending;
            Status = ServiceStatus.Stopped;
        }

        return Status;
    }

    public ServiceStatus StartService()
    {
        if (_serviceStatus != ServiceStatus.Running)
        {
            Status = ServiceStatus.StartPending;
            Status = ServiceStatus.Running;
        }

        return Status;
    }

    public ServiceStatus RestartService()
    {
        // A restart from Running therefore records four entries: StopPending, Stopped,
        // StartPending, Running.
        StopService();
        StartService();
        return Status;
    }
}
