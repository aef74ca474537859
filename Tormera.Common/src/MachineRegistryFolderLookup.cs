/*
 * Reads a folder path from a string value under HKEY_LOCAL_MACHINE through a registry shim passed
 * to the constructor. When there is no shim, the key or value is missing, the value is empty or
 * not a string, or reading throws, it falls back to the application's standard path for the same
 * StandardFolder. Writing needs the shim and creates the key when it is absent.
 */
using System;
using Galtetia.Windows;
using log4net;

namespace Tormera.Common
{
    /// <summary>
    /// A folder kept in a value of the machine's registry (HKEY_LOCAL_MACHINE). Where there is no
    /// Windows registry, or the value is not set, the folder is the standard folder of this
    /// machine (<see cref="StandardFolderLookup"/>).
    /// </summary>
    public class MachineRegistryFolderLookup : FolderLookupBase
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(MachineRegistryFolderLookup));
        private readonly string _keyName;
        private readonly string _valueName;
        private readonly IWindowsRegistryShim _registry;

        /// <summary>
        /// Off Windows the shim is null, so GetFolderPath always falls back and SetFolderPath
        /// throws.
        /// </summary>
        public MachineRegistryFolderLookup(StandardFolder folder, string keyName, string valueName)
            : this(folder, keyName, valueName, OperatingSystem.IsWindows() ? new WindowsRegistryShim() : null)
        {
        }

        public MachineRegistryFolderLookup(StandardFolder folder, string keyName, string valueName, IWindowsRegistryShim registry)
            : base(folder)
        {
            _keyName = keyName;
            _valueName = valueName;
            _registry = registry;
        }

        public override string GetFolderPath()
        {
            try
            {
                // A missing key gives null through the null-conditional chain, and a non-string
                // value gives null through the as cast, so either leads to the fallback.
                var path = _registry?.LocalMachine.OpenSubKey(_keyName)?.GetValue(_valueName) as string;
                if (!string.IsNullOrEmpty(path))
                {
                    return path;
                }
            }
            catch (Exception ex)
            {
                // Read failures are only logged as warnings, and the caller still gets the
                // fallback path.
                Logger.Warn($"Unable to read {_valueName} of registry key {_keyName}.", ex);
            }

            return StandardFolderLookup.GetApplicationFolderLookup().GetStandardFolderPath(Folder);
        }

        public override void SetFolderPath(string path)
        {
            if (_registry == null)
            {
                throw new PlatformNotSupportedException("The machine registry is only available on Windows.");
            }

            (_registry.LocalMachine.OpenSubKey(_keyName) ?? _registry.LocalMachine.CreateSubKey(_keyName)).SetValue(_valueName, path);
        }
    }
}
