/*
 * Stores a plain flag and raises ValueChanged only when a set actually changes it; the protected
 * OnValueChanged lets derived classes raise the event themselves.
 */
using System;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// A condition that holds the value it is given.
    /// </summary>
    public class SimpleCondition : ICondition
    {
        private bool _value;

        public SimpleCondition(bool initialValue)
        {
            _value = initialValue;
        }

        public virtual bool Value
        {
            get => _value;
            set
            {
                // Setting the same value again raises nothing.
                if (_value != value)
                {
                    _value = value;
                    OnValueChanged();
                }
            }
        }

        public event EventHandler ValueChanged;

        protected void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
