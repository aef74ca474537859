/*
 * Records whether a chart joins a named synchronization channel and whether it follows vertical
 * and horizontal zoom and scroll. The channel name defaults to null and both direction flags
 * default to true. Each dependency property's change callback feeds into RaisePropertyChanged,
 * which raises PropertyChanged with only the name and then PropertyUpdated with the old and new
 * values. Deriving from FrameworkElement gives the class dependency properties and data binding.
 * The attached type converter lets markup set the whole object from a single channel-name string.
 */
using System.ComponentModel;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides information about an XamDataChart instances participation in a sync channel.
    /// </summary>
    [TypeConverter(typeof(SyncSettingsConverter))]
    [DesignTimeVisible(false)]
    [DontObfuscate]
    public class SyncSettings : FrameworkElement, INotifyPropertyChanged
    {
        /// <summary>
        /// The registrations below pass literal names while the events use these constants, so a
        /// rename must change both or listeners will see the wrong name.
        /// </summary>
        internal const string SyncChannelPropertyName = "SyncChannel";
        internal const string SynchronizeVerticallyPropertyName = "SynchronizeVertically";
        internal const string SynchronizeHorizontallyPropertyName = "SynchronizeHorizontally";


        /// <summary>
        /// Identifies the <see cref="SyncChannelProperty"/> dependency property.
        /// </summary>
        /// <value>Contains the name of the sync channel to take part in.</value>
        /// <see cref="SyncChannelProperty" />
        public static readonly DependencyProperty SyncChannelProperty =
            DependencyProperty.Register("SyncChannel", typeof(string), typeof(SyncSettings),
                new PropertyMetadata(null, (o, e) =>
                {
                    ((SyncSettings)o).RaisePropertyChanged(SyncChannelPropertyName, e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Gets or sets the sync channel to participate in.
        /// </summary>
        /// <value>Typically set to a bindable object (ie. {Binding SyncChannel}).</value>
        public string SyncChannel
        {
            // Reads the effective value, which is null until something is set or bound.
            get
            {
                return (string)GetValue(SyncChannelProperty);
            }
            set
            {
                // WPF runs the change callback only when the effective value actually changes, so
                // setting the same channel again raises no events.
                SetValue(SyncChannelProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="SynchronizeVerticallyProperty"/> dependency property.
        /// </summary>
        /// <value>True to have the XamDataChart instance participate in vertical synchronization.</value>
        /// <see cref="SynchronizeVerticallyProperty" />
        public static readonly DependencyProperty SynchronizeVerticallyProperty =
            DependencyProperty.Register("SynchronizeVertically", typeof(bool), typeof(SyncSettings),
                new PropertyMetadata(true, (o, e) =>
                {
                    ((SyncSettings)o).RaisePropertyChanged(SynchronizeVerticallyPropertyName, e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Gets or sets a value indicating whether or not to participate in vertical synchronization.
        /// </summary>
        /// <value>True to enable vertical synchronization (default).</value>
        public bool SynchronizeVertically
        {
            get
            {
                // When nothing is set, this returns the registered default, true.
                return (bool)GetValue(SynchronizeVerticallyProperty);
            }
            set
            {
                // The change callback sends the old and new values as boxed booleans in
                // PropertyUpdated.
                SetValue(SynchronizeVerticallyProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="SynchronizeHorizontallyProperty"/> dependency property.
        /// </summary>
        /// <value>True to have the XamDataChart instance participate in horizontal synchronization.</value>
        /// <see cref="SynchronizeHorizontallyProperty" />
        public static readonly DependencyProperty SynchronizeHorizontallyProperty =
            DependencyProperty.Register("SynchronizeHorizontally", typeof(bool), typeof(SyncSettings),
                new PropertyMetadata(true, (o, e) =>
                {
                    ((SyncSettings)o).RaisePropertyChanged(SynchronizeHorizontallyPropertyName, e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Gets or sets a value indicating whether or not to participate in horizontal synchronization.
        /// </summary>
        /// <value>True to enable horizontal synchronization (default).</value>
        public bool SynchronizeHorizontally
        {
            get
            {
                // Defaults to true, the same as the vertical flag.
                return (bool)GetValue(SynchronizeHorizontallyProperty);
            }
            set
            {
                // Each change raises both events, as with the other properties.
                SetValue(SynchronizeHorizontallyProperty, value);
            }
        }

        /// <summary>
        /// This event is raised whenever any SyncSettings properties are changing.
        /// </summary>
        /// <value>The <see cref="PropertyChangedEventHandler"/> to set.</value>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This event is raised when the SyncSettings property are changing.
        /// </summary>
        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// Raise the value changed event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // Each event is checked for subscribers on its own, so either one may have no
            // handlers.
            if (this.PropertyChanged != null)
            {
                // This carries only the name; listeners that need the previous value must use
                // PropertyUpdated.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Raised after PropertyChanged, so PropertyChanged handlers run first and
            // PropertyUpdated handlers see the same new value.
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
        }
    }
}
