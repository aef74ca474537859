/*
 * Holds one item's open, high, low, close and volume values as five dependency properties of type
 * object, built on CategorySeriesDataContext. Each property defaults to null and accepts any
 * value, because nothing here checks or converts it. A write goes through WPF's SetValue. When the
 * stored value actually changes, the registered callback passes the property name and the old and
 * new values to the inherited RaisePropertyChanged. The five properties share no state, may be set
 * in any order, and each change is reported on its own.
 */
using System.Windows;
using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the financial Item DependencyProperty objects on a series.
    /// </summary>

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class FinancialSeriesDataContext : CategorySeriesDataContext
    {
        #region Dependency Properties
        /// <summary>
        /// Identifies the ItemOpen dependency property
        /// </summary>
        public static readonly DependencyProperty ItemOpenProperty = DependencyProperty.Register("ItemOpen", typeof(object),
            typeof(FinancialSeriesDataContext), new PropertyMetadata(null, new PropertyChangedCallback((o, e) =>
            {
                (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemOpen", e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Returns or sets the ItemOpen value of this FinancialSeriesDataContext
        /// </summary>
        public object ItemOpen
        {
            // Reads null until a value is set, because the metadata default is null.
            get
            {
                // GetValue is a DependencyObject call, so it must run on the thread that owns this
                // object.
                return GetValue(ItemOpenProperty);
            }
            // WPF bindings and styles write ItemOpenProperty directly and skip this setter, so
            // logic added here would not run for them; put it in the registered callback instead.
            set
            {
                // Setting a value equal to the current one fires no callback, so no notification
                // is raised.
                SetValue(ItemOpenProperty, value);
            }
        }

        /// <summary>
        /// Identifies the ItemHigh dependency property
        /// </summary>
        public static readonly DependencyProperty ItemHighProperty = DependencyProperty.Register("ItemHigh", typeof(object),
            typeof(FinancialSeriesDataContext), new PropertyMetadata(null, new PropertyChangedCallback((o, e) =>
            {
                (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemHigh", e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Returns or sets the ItemHigh value of this FinancialSeriesDataContext
        /// </summary>
        public object ItemHigh
        {
            // Like ItemOpen, this returns the stored object unconverted, or null if nothing was
            // set.
            get
            {
                return GetValue(ItemHighProperty);
            }
            // Bindings bypass this setter as well, so change handling belongs in the
            // ItemHighProperty callback.
            set
            {
                SetValue(ItemHighProperty, value);
            }
        }

        /// <summary>
        /// Identifies the ItemLow dependency property
        /// </summary>
        public static readonly DependencyProperty ItemLowProperty = DependencyProperty.Register("ItemLow", typeof(object),
            typeof(FinancialSeriesDataContext), new PropertyMetadata(null, new PropertyChangedCallback((o, e) =>
            {
                (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemLow", e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Returns or sets the ItemLow value of this FinancialSeriesDataContext
        /// </summary>
        public object ItemLow
        {
            // Reads null until set, like the other four values.
            get
            {
                return GetValue(ItemLowProperty);
            }
            // Writing the same low value twice raises only one notification.
            set
            {
                SetValue(ItemLowProperty, value);
            }
        }

        /// <summary>
        /// Identifies the ItemClose dependency property
        /// </summary>
        public static readonly DependencyProperty ItemCloseProperty = DependencyProperty.Register("ItemClose", typeof(object),
            typeof(FinancialSeriesDataContext), new PropertyMetadata(null, new PropertyChangedCallback((o, e) =>
            {
                (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemClose", e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Returns or sets the ItemClose value of this FinancialSeriesDataContext
        /// </summary>
        public object ItemClose
        {
            // Returns whatever object was stored, with no check that it lies between ItemLow and
            // ItemHigh.
            get
            {
                return GetValue(ItemCloseProperty);
            }
            // Bindings bypass this setter, so only the callback sees every change.
            set
            {
                SetValue(ItemCloseProperty, value);
            }
        }


        /// <summary>
        /// Identifies the ItemVolume dependency property
        /// </summary>
        public static readonly DependencyProperty ItemVolumeProperty = DependencyProperty.Register("ItemVolume", typeof(object),
            typeof(FinancialSeriesDataContext), new PropertyMetadata(null, new PropertyChangedCallback((o, e) =>
            {
                (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemVolume", e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Returns or sets the ItemVolume value of this FinancialSeriesDataContext
        /// </summary>
        public object ItemVolume
        {
            // Volume is also typed as object, so callers must convert it themselves.
            get
            {
                return GetValue(ItemVolumeProperty);
            }
            // As with the others, bindings bypass this setter.
            set
            {
                // A change here is reported under the name "ItemVolume", with its old and new
                // values.
                SetValue(ItemVolumeProperty, value);
            }
        } 
        #endregion //Dependency Properties



    }
}
