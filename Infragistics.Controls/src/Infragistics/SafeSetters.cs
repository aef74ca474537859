/*
 * Defines an attached property that holds a SafeSetterCollection on any element and applies it as
 * soon as it is set. Setting the property through SetSetters or in XAML raises the change
 * callback. The callback passes the new collection to SafeSetterCollection.Apply with the element
 * as the target.
 */
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// Container used within the DataVisLib to pass around property
    /// assignments for isolated components when they are built up on
    /// template parts or other helper controls that don't get serialized
    /// like themes do normally.
    /// </summary>
    /// <example>
    /// This example shows how to set a property on an isolated legend.
    /// <code language="XAML">
    ///<![CDATA[
    ///<Setter Property="LegendSafeSetters">
    ///    <Setter.Value>
    ///        <local:SafeSetterCollection>
    ///            <local:SafeSetter Property="ItemsSource" Value="{Binding}"/>
    ///            <local:SafeSetter Property="ZOrder" Value="100"/>
    ///        </local:SafeSetterCollection>
    ///    </Setter.Value>
    ///</Setter>
    ///]]>
    ///</code>
    /// </example>
    /// <seealso cref="SafeSetterCollection"/>
    public static class SafeSetters
    {
        /// <summary>
        /// Attached property representing a collection of SafeSetter instances to apply to a component.
        /// </summary>
        public static readonly DependencyProperty SettersProperty = DependencyProperty.RegisterAttached("Setters", typeof(SafeSetterCollection), typeof(SafeSetters), new PropertyMetadata(null, (o, e) => OnSettersChanged(o, e.OldValue as SafeSetterCollection, e.NewValue as SafeSetterCollection)));

        /// <summary>
        /// Sets the collection of SafeSetters for a component.
        /// </summary>
        public static void SetSetters(DependencyObject target, SafeSetterCollection setters)
        {
            target.SetValue(SettersProperty, setters);
        }

        /// <summary>
        /// Gets the collection of SafeSetters for a component.
        /// </summary>
        public static SafeSetterCollection GetSetters(DependencyObject target)
        {
            // The property is registered with type SafeSetterCollection, so the stored value is
            // either such a collection or null.
            return (SafeSetterCollection)target.GetValue(SettersProperty);
        }

        /// <summary>
        /// Runs only when the stored value changes, so assigning the same collection again doesn't
        /// apply it a second time.
        /// </summary>
        private static void OnSettersChanged(DependencyObject o, SafeSetterCollection oldValue, SafeSetterCollection newValue)
        {
            // Clearing or replacing the collection does not undo what the old one applied; only
            // the new collection is applied.
            if (null != newValue)
            {
                newValue.Apply(o);
            }
        }
    }
}
