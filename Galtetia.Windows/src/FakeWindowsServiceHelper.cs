/*
 * Serves only stubs registered through AddStubService, keyed by their ServiceName; any other name
 * throws KeyNotFoundException, and registering a name again replaces the earlier stub.
 */
namespace Galtetia.Windows;

using System.Collections.Generic;

public class FakeWindowsServiceHelper : IWindowsServiceHelper
{
    private readonly Dictionary<string, IWindowsServiceControllerShim> _knownServiceControllerShims = new();
    public IWindowsServiceControllerShim GetService(string serviceName)
    {
        return _knownServiceControllerShims[serviceName];
    }

    public IWindowsServiceControllerShim this[string key] => GetService(key);

    public void AddStubService(StubWindowsServiceControllerShim service)
    {
        _knownServiceControllerShims[service.ServiceName] = service;
    }
}
