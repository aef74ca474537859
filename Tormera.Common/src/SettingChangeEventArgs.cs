using System;

namespace Tormera.Common
{
    /// <summary>
    /// Names the setting that changed and carries the value it had before.
    /// </summary>
    public class SettingChangeEventArgs : EventArgs
    {
        public SettingChangeEventArgs(string name, object previousValue)
        {
            Name = name;
            PreviousValue = previousValue;
        }

        /// <summary>Name of the changed setting; a change passed up from a child carries the child's path, e.g. "Limits[2].Value".</summary>
        public string Name { get; private set; }

        public object PreviousValue { get; private set; }

        /// <summary>Puts the given name in front of this one, so that a container can pass on a child's change under its own path.</summary>
        public SettingChangeEventArgs PrependName(string name)
        {
            Name = string.IsNullOrEmpty(Name) ? name : name + "." + Name;
            return this;
        }
    }
}
