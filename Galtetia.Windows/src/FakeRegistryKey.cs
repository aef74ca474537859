/*
 * Holds an in-memory registry tree: each key keeps its own named values and child keys, and both
 * opening and creating walk a slash-separated path one child at a time from the key they are
 * called on. Values are stored as given, with no type conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galtetia.Windows;

public class FakeRegistryKey : IWindowsRegistryKey
{
    private readonly string _name;
    private readonly IWindowsRegistryKey _parentKey;
    private readonly Dictionary<string,FakeRegistryKey> _subKeys = new();
    private readonly Dictionary<string, object> _values = new();

    internal FakeRegistryKey(string keyName, IWindowsRegistryKey parentKey)
    {
        _parentKey = parentKey;
        _name = keyName;
    }

    public object GetValue(string valueName)
    {
        if (!_values.ContainsKey(valueName))
        {
            return null;
        }

        return _values[valueName];
    }

    public void SetValue(string valueName, object value)
    {
        _values[valueName] = value;
    }

    public string Name => _name;
    public IWindowsRegistryKey OpenSubKey(string subKeyName)
    {
        // A path such as "a//b/" splits to "a" and "b" because empty parts are dropped; an empty
        // path leaves activeKey as this key, which is then returned.
        var keyComps = subKeyName.Split("/", StringSplitOptions.RemoveEmptyEntries);

        FakeRegistryKey activeKey = this;
        foreach (var keyComp in keyComps)
        {
            if (activeKey._subKeys.ContainsKey(keyComp))
            {
                activeKey = activeKey._subKeys[keyComp];
            }
            else
            {
                // One missing component makes the whole lookup return null rather than the deepest
                // key found so far.
                activeKey = null;
                break;
            }
        }
        
        return activeKey;
    }

    public IWindowsRegistryKey CreateSubKey(string subKeyName)
    {
        var keyComps = subKeyName.Split("/", StringSplitOptions.RemoveEmptyEntries);

        // Existing keys are reused; each new key is linked to the previous one as its parent, so
        // the key returned is the last component of the path.
        var fakeRegistryKey = this;
        foreach (var keyComp in keyComps)
        {
            if (!fakeRegistryKey._subKeys.TryGetValue(keyComp, out var newKey))
            {
                newKey = new FakeRegistryKey(keyComp, fakeRegistryKey);
                fakeRegistryKey._subKeys[keyComp] = newKey;
            }
            fakeRegistryKey = newKey;
        }

        return fakeRegistryKey;
    }

    public string[] GetSubKeyNames()
    {
        return _subKeys.Keys.ToArray();
    }
}
