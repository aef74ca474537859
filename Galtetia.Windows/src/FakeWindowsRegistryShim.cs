/*
 * Exposes the two root keys of one private in-memory registry, so repeated reads return the same
 * key.
 */
namespace Galtetia.Windows;

public class FakeWindowsRegistryShim : IWindowsRegistryShim
{
    public IWindowsRegistryKey LocalMachine => _fakeRegistry.OpenSubKey("HKEY_LOCAL_MACHINE");
    public IWindowsRegistryKey CurrentUser => _fakeRegistry.OpenSubKey("HKEY_CURRENT_USER");

    private readonly FakeRegistry _fakeRegistry = new FakeRegistry();
}
