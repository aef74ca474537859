/*
 * The name of a setting that changed and the value it had before.
 */
using System;

namespace Tormera.Common
{
    public class SettingChangeEventArgs : EventArgs
    {
        public SettingChangeEventArgs(string name, object previousValue)
        {
            Name = name;
            PreviousValue = previousValue;
        }

        public string Name { get; }

        public object PreviousValue { get; }

        /// <summary>The same change under the given name followed by this one's, e.g. "Limits[2].Value", so a container can pass on a child's change.</summary>
        public SettingChangeEventArgs PrependName(string name)
            => new SettingChangeEventArgs(string.IsNullOrEmpty(Name) ? name : name + "." + Name, PreviousValue);
    }
}
