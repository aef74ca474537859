/*
 * Each property read wraps the machine's real root key in a fresh RegistryKey wrapper.
 */
using Microsoft.Win32;

namespace Galtetia.Windows;

public class WindowsRegistryShim : IWindowsRegistryShim
{
    public IWindowsRegistryKey LocalMachine => new RegistryKey(Microsoft.Win32.Registry.LocalMachine);

    public IWindowsRegistryKey CurrentUser => new RegistryKey(Microsoft.Win32.Registry.CurrentUser);
}
