/*
 * Serves as the root of the in-memory registry, holding only the HKEY_LOCAL_MACHINE and
 * HKEY_CURRENT_USER keys built in its constructor; it hands those out by exact name and refuses to
 * create others.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galtetia.Windows;

internal class FakeRegistry : IWindowsRegistryKey
{
    public FakeRegistry()
    {
        foreach (var keyName in new[] { "HKEY_LOCAL_MACHINE", "HKEY_CURRENT_USER" })
        {
            _subKeys[keyName] = new FakeRegistryKey(keyName, this);
        }
    }

    public object GetValue(string valueName) => throw new System.NotImplementedException();

    public void SetValue(string valueName, object value) => throw new System.NotImplementedException();

    public string Name => string.Empty;

    /// <summary>
    /// Looks up the name exactly, with no path splitting, so any name other than the two roots
    /// throws KeyNotFoundException.
    /// </summary>
    public IWindowsRegistryKey OpenSubKey(string subKeyName)
    {
        return _subKeys[subKeyName];
    }

    public IWindowsRegistryKey CreateSubKey(string subKeyName)
    {
        throw new System.NotSupportedException("Creation of new root keys is not permitted.");
    }

    public string[] GetSubKeyNames()
    {
        return _subKeys.Keys.ToArray();
    }

    private readonly Dictionary<string, FakeRegistryKey> _subKeys = new();
}
