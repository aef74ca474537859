/*
 * Carries the name, previous value and new value of an updated property to event handlers. The
 * constructor is internal, so only this assembly creates instances, and the private setters keep
 * the values unchanged after construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides data for an event raised when a property value is updated.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public sealed class PropertyUpdatedEventArgs : EventArgs
    {
        internal PropertyUpdatedEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>
        /// Gets the name of the property that was updated.
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Gets the old value of the property.
        /// </summary>
        public Object OldValue { get; private set; }

        /// <summary>
        /// Gets the new value of the property.
        /// </summary>
        public Object NewValue { get; private set; }
    }
}
