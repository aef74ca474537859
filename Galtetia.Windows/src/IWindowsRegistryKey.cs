namespace Galtetia.Windows;

/// <summary>
/// A very simple interface that represents a Windows Registry node.
/// </summary>
public interface IWindowsRegistryKey
{
    /// <summary>
    /// Gets the value of the value entry with the given name, or null if no value with that name exists.
    /// </summary>
    public object GetValue(string valueName);

    /// <summary>
    /// Sets the value of the value entry with the given name.
    /// </summary>
    public void SetValue(string valueName, object value);

    /// <summary>
    /// Gets the name of this key, which may be a direct, absolute path for real Windows Registry keys.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Opens an existing subkey where the subKeyName can be a path like:
    /// subKey1/child1/grandchildB
    /// </summary>
    /// <param name="subKeyName">The name of the subkey. Subkeys can be specified in a path-like pattern, with path separators indicating nested child nodes.</param>
    /// <returns>null if the key does not exist, otherwise an <see cref="IWindowsRegistryKey"/> instance that can be used for I/O.</returns>
    public IWindowsRegistryKey OpenSubKey(string subKeyName);

    /// <summary>
    /// Creates a new subkey where the subKeyName can be a path like:
    /// subKey1/child1/grandchildB
    /// </summary>
    /// <returns>An <see cref="IWindowsRegistryKey"/> instance representing the new node, which can also be used for I/O.</returns>
    public IWindowsRegistryKey CreateSubKey(string subKeyName);

    /// <summary>
    /// Gets the names of all direct child keys of this key.
    /// </summary>
    public string[] GetSubKeyNames();
}
