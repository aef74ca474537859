namespace Galtetia.Windows;

/// <summary>
/// A very simple shim to the Windows Registry interface.
/// </summary>
public interface IWindowsRegistryShim
{
    /// <summary>
    /// The docs say: Defines the storage for individual users. Each user can have its own Software subkey, which takes precedence over the Software subkey of the HKEY_LOCAL_MACHINE key.
    /// </summary>
    public IWindowsRegistryKey CurrentUser { get; }
    
    /// <summary>
    /// The docs say: Defines the storage of physical state information for all users. This includes the settings for the computer, software, and user-independent hardware device drivers. This is an abbreviation for HKEY_LOCAL_MACHINE.
    /// </summary>
    public IWindowsRegistryKey LocalMachine { get; }
}
