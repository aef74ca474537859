/*
 * A named reference that keeps a list of subscriptions, each tying a container, a target object
 * and a property name to a change handler. RegisterValueChanged appends a subscription. The
 * Unregister methods remove subscriptions by target and property, by target, by container, or all
 * at once. NotifyChanged calls every handler with the old and new value. RefCount is the number of
 * subscriptions, so registering the same target and property twice counts twice and fires the
 * handler twice.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    internal class DescriptionRef
    {
        private string _name;
        public DescriptionRef(string name)
        {
            _name = name;
            // Starts empty, so RefCount is 0 and NotifyChanged does nothing until something
            // registers.
            ValueChangedTargets = new List<RefValueChangedTarget>();
        }


        public string Name
        {
            get
            {
                return _name;
            }
        }
        public int RefCount
        {
            get
            {
                return ValueChangedTargets.Count;
            }
        }

        internal List<RefValueChangedTarget> ValueChangedTargets
        {
            get;
            set;
        }

        public bool HasSystemValue
        {
            get;
            internal set;
        }

        public void RegisterValueChanged(object container, object target, string property, DescriptionRefValueChangedEventHandler handler)
        {
            ValueChangedTargets.Add(new RefValueChangedTarget()
            {
                Container = container,
                Target = target,
                PropertyName = property,
                Handler = handler
            });
        }

        /// <summary>
        /// Only Target and PropertyName decide a match; the container argument is not compared.
        /// Target uses reference equality on object, and the property name uses string equality.
        /// The loop runs from the end so that RemoveAt does not shift an unvisited item into the
        /// slot just checked.
        /// </summary>
        public void UnregisterValueChanged(object container, object target, string property)
        {
            for (int z = ValueChangedTargets.Count - 1; z >= 0; z--)
            {
                if (ValueChangedTargets[z].Target == target && ValueChangedTargets[z].PropertyName == property)
                {
                    ValueChangedTargets.RemoveAt(z);
                }
            }
        }

        public void UnregisterValueChangedForTarget(object target)
        {
            for (int z = ValueChangedTargets.Count - 1; z >= 0; z--)
            {
                if (ValueChangedTargets[z].Target == target)
                {
                    ValueChangedTargets.RemoveAt(z);
                }
            }
        }

        /// <summary>
        /// Drops every subscription made under one container, whatever its target, using reference
        /// equality.
        /// </summary>
        public void UnregisterValueChangedForContainer(object container)
        {
            for (int z = ValueChangedTargets.Count - 1; z >= 0; z--)
            {
                if (ValueChangedTargets[z].Container == container)
                {
                    ValueChangedTargets.RemoveAt(z);
                }
            }
        }

        public void UnregisterAll()
        {
            ValueChangedTargets.Clear();
        }

        public void UnregisterAllValueChanged(object target)
        {
            for (int z = ValueChangedTargets.Count - 1; z >= 0; z--)
            {
                if (ValueChangedTargets[z].Target == target)
                {
                    ValueChangedTargets.RemoveAt(z);
                }
            }
        }

        /// <summary>
        /// Handlers run in registration order, each with its own args object, and this
        /// DescriptionRef is passed as the sender.
        /// </summary>
        public void NotifyChanged(object oldValue, object newValue)
        {
            for (int z = 0; z < ValueChangedTargets.Count; z++)
            {
                ValueChangedTargets[z].Handler.Invoke(this, new DescriptionRefValueChangedEventArgs()
                {
                    OldValue = oldValue,
                    NewValue = newValue
                });
            }
        }
    }

    internal class RefValueChangedTarget
    {
        public object Target { get; set; }
        public string PropertyName { get; set; }
        public DescriptionRefValueChangedEventHandler Handler { get; set; }
        public object Container { get; set; }
    }

    /// <summary>
    /// Public shape of a subscription's target, container and property, without the handler.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class DescriptionRefTargetInfo
    {
        public object Target { get; set; }
        public string PropertyName { get; set; }
        public object Container { get; set; }
    }
    internal class DescriptionRefValueChangedEventArgs
    {
        public object OldValue { get; set; }
        public object NewValue { get; set; }
    }
}
