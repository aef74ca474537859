/*
 * Wraps a real registry key and forwards reads, child enumeration and subkey opening or creation
 * to it, wrapping every returned child in a new instance of this class.
 */
using Microsoft.Win32;

namespace Galtetia.Windows;

public class RegistryKey : IWindowsRegistryKey
{
    private readonly Microsoft.Win32.RegistryKey _wrappedKey;

    internal RegistryKey(Microsoft.Win32.RegistryKey wrappedKey)
    {
        _wrappedKey = wrappedKey;
    }
    public object GetValue(string valueName)
    {
        return _wrappedKey.GetValue(valueName);
    }

    public void SetValue(string valueName, object value)
    {
        throw new System.NotImplementedException();
    }

    public string Name => _wrappedKey.Name;

    public IWindowsRegistryKey OpenSubKey(string subKeyName)
    {
        // Opens with write access requested; a missing key gives null, which is passed on instead
        // of being wrapped.
        var newKey = _wrappedKey.OpenSubKey(subKeyName, true);
        if (newKey != null)
        {
            return new RegistryKey(newKey);
        }

        return null;
    }

    public IWindowsRegistryKey CreateSubKey(string subKeyName)
    {
        var newKey = _wrappedKey.CreateSubKey(subKeyName, true);
        return new RegistryKey(newKey);
    }

    public string[] GetSubKeyNames()
    {
        return _wrappedKey.GetSubKeyNames();
    }
}
