/*
 * Lookup contract shared by the real and fake service helpers.
 */
namespace Galtetia.Windows;

public interface IWindowsServiceHelper
{
    IWindowsServiceControllerShim GetService(string serviceName);

    IWindowsServiceControllerShim this[string index] { get; }
}
