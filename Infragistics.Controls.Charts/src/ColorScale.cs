using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base class for all color scales.
    /// </summary>
    [DontObfuscate]
    [TSWidget]
    [HybridJavaWidget]
    [XamWrapper]
    public abstract class ColorScale : DependencyObject, INotifyPropertyChanged
    {
        
        #region public methods

        /// <summary>
        /// Returns the color for a value currently bound to the series that is using this ColorScale.
        /// </summary>
        /// <param name="value">The value for which this method returns a color.</param>
        /// <param name="defaultMinimum">The default minimum value for this color scale.</param>
        /// <param name="defaultMaximum">The default maximum value for this color scale.</param>
        /// <param name="valueColumn">All the values currently bound to the series that is using this color scale.</param>
        /// <returns>The color for the specified value.</returns>
        [TSSuppressWidgetMember]
        public abstract Color GetColor( double value, double defaultMinimum, double defaultMaximum, IList<double> valueColumn );

        #endregion // public methods

        #region public events

        /// <summary>
        /// Event that notifies about PropertyChanged
        /// </summary>
        [HybridJavaSuppressWidgetMember]
        [BlazorSuppressWidgetMember]
        public event PropertyChangedEventHandler PropertyChanged;
        [HybridJavaSuppressWidgetMember]
        [BlazorSuppressWidgetMember]
        public event PropertyUpdatedEventHandler PropertyUpdated;

        #endregion // public events

        #region internal methods

        protected void RaisePropertyChanged( string name, object oldValue, object newValue )
        {
            if ( this.PropertyChanged != null )
                this.PropertyChanged( this, new PropertyChangedEventArgs( name ) );

            if ( this.PropertyUpdated != null )
                this.PropertyUpdated( this, new PropertyUpdatedEventArgs( name, oldValue, newValue ) );
        }

        /// <summary>
        /// Called when a property of this color scale has been updated.
        /// </summary>
        protected virtual void PropertyUpdatedOverride( object sender, string propertyName, object oldValue, object newValue )
        {

        }

        #endregion
    }
}
