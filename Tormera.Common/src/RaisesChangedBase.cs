using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Tormera.Common
{
    /// <summary>
    /// Base of settings objects: SetField stores a new value and raises Changed with the old one.
    /// </summary>
    public abstract class RaisesChangedBase : IRaisesChanged
    {
        public event EventHandler<SettingChangeEventArgs> Changed;

        /// <summary>Stores the value; raises Changed and returns true only when it differs from the one held.</summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            var previousValue = field;
            field = value;
            OnPropertyChanged(new SettingChangeEventArgs(propertyName, previousValue));
            return true;
        }

        /// <summary>Raises Changed for the calling property with the value it had before.</summary>
        protected void RaiseChanged(object previousValue, [CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(new SettingChangeEventArgs(propertyName, previousValue));
        }

        protected virtual void OnPropertyChanged(SettingChangeEventArgs e)
        {
            Changed?.Invoke(this, e);
        }
    }
}
