/*
 * Hands out one service controller per service name and keeps it for later calls, falling back to
 * an in-memory stub when the real service cannot be opened. Entries can also be injected ahead of
 * time through ForWindowsServiceNamed(...).Return(...), and the indexer reads only what is already
 * cached. Default is a single shared instance.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Tormera.Core;

namespace Galtetia.Windows;

using System.ServiceProcess;

public class WindowsServiceHelper : IWindowsServiceHelper
{
    private readonly ILogger _logger = Logging.GetLogger(typeof(WindowsServiceHelper));
    private readonly Dictionary<string, IWindowsServiceControllerShim> _knownServiceControllers = new();

    public bool LogRequestedServices { get; set; } = false;

    /// <summary>
    /// A record of the serviceNames requested from the GetService method.
    /// </summary>
    public List<string> RequestedServices { get; } = new List<string>();

    /// <summary>
    /// Gets a windows service controller by service name.
    /// </summary>
    /// <remarks>
    /// Ensures that only one WindowsServiceControllerShim exists for a particular service name.
    /// </remarks>
    public IWindowsServiceControllerShim GetService(string serviceName)
    {
        if (LogRequestedServices)
        {
            // Every call is recorded while logging is on, including repeat requests for a name
            // already cached.
            RequestedServices.Add(serviceName);
        }
        
        if (!_knownServiceControllers.TryGetValue(serviceName, out var knownService))
        {
            
            try
            {
                knownService = new WindowsServiceControllerShim(serviceName);
            }
            catch (InvalidOperationException)
            {
                _logger.LogInformation(
                    "Service named {ServiceName} does not appear to be available. Returning StubServiceControllerShim.",
                    serviceName);
                // The stub copies LogRequestedServices only at creation; changing that flag later
                // does not affect stubs already made.
                knownService = new StubWindowsServiceControllerShim(serviceName)
                {
                    LogStateChanges = LogRequestedServices
                };
            }
            catch (Exception exception)
            {
                _logger.LogError(exception,
                    "Unexpected exception getting ServiceControllerShim for service named {ServiceName}", serviceName);
                // This stub keeps LogStateChanges false regardless of LogRequestedServices.
                knownService = new StubWindowsServiceControllerShim(serviceName);
            }

            // Stubs are cached too, so once a name falls back, later calls keep getting the stub
            // even if the service appears.
            _knownServiceControllers.Add(serviceName, knownService);
        }

        return knownService;
    }

    public IWindowsServiceControllerShim this[string index]
    {
        get
        {
            // Unlike GetService, this never creates a controller: a name not yet requested or
            // injected throws ArgumentException.
            if (!_knownServiceControllers.TryGetValue(index, out var knownService))
                throw new ArgumentException("No known WindowsServiceControllerShim exists with that key.", nameof(index));
            return knownService;
        }
    }

    public class WindowsServiceHelperConfig
    {
        private readonly string _serviceName;
        private readonly WindowsServiceHelper _windowsServiceHelper;

        internal WindowsServiceHelperConfig(WindowsServiceHelper windowsServiceHelper, string serviceName)
        {
            _windowsServiceHelper = windowsServiceHelper;
            _serviceName = serviceName;
        }

        public void Return(IWindowsServiceControllerShim injectedServiceControllerShim)
        {
            // Injecting before the first GetService call means no real controller is ever built
            // for that name; injecting later replaces the cached one without disposing it.
            _windowsServiceHelper._knownServiceControllers[_serviceName] = injectedServiceControllerShim;
        }
    }

    public WindowsServiceHelperConfig ForWindowsServiceNamed(string serviceName)
    {
        return new WindowsServiceHelperConfig(this, serviceName);
    }
    
    public static WindowsServiceHelper Default { get; } = new();
}
