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
    }
}
