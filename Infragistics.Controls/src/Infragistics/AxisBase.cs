/*
 * Provides an abstract WPF control carrying three scroll-related dependency properties (AutoRange,
 * ScrollScale and ScrollPosition) and a disposal flag. A change to any of the three goes through
 * one static callback that forwards it to the instance's virtual OnPropertyChanged. That method
 * does nothing here, so derived axes react to changes by overriding it. Dispose and the finalizer
 * both end in the virtual Dispose(bool), which here only records that disposal happened.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics
{
    /// <summary>
    /// Base class for an axis for scrollbars.
    /// </summary>
    public abstract class AxisBase : Control, System.IDisposable
    {
        /// <summary>
        /// All three properties register the same static callback, so an override of
        /// OnPropertyChanged sees changes to each of them and tells them apart by e.Property.
        /// </summary>
        public static readonly DependencyProperty AutoRangeProperty =
            DependencyProperty.Register("AutoRange", typeof(bool), typeof(AxisBase), new PropertyMetadata(true, new PropertyChangedCallback(AxisBase.OnPropertyChanged)));
        
        /// <summary>
        /// ScrollScale defaults to 1 and ScrollPosition to 0. The metadata has no coercion or
        /// validation callback, so neither value is limited to a range.
        /// </summary>
        public static readonly DependencyProperty ScrollScaleProperty =
            DependencyProperty.Register("ScrollScale", typeof(double), typeof(AxisBase), new PropertyMetadata((double)1, new PropertyChangedCallback(AxisBase.OnPropertyChanged)));
        
        public static readonly DependencyProperty ScrollPositionProperty =
            DependencyProperty.Register("ScrollPosition", typeof(double), typeof(AxisBase), new PropertyMetadata((double)0, new PropertyChangedCallback(AxisBase.OnPropertyChanged)));

        /// <summary>
        /// Initializes the <see cref="AxisBase"/> 
        /// </summary>
        protected AxisBase()
        {
        }

        /// <summary>
        /// Gets or sets whether the <see cref="AxisBase.ScrollPosition"/> and <see cref="AxisBase.ScrollScale"/> should
        /// be computed automatically based on bound data. 
        /// </summary>
        public bool AutoRange
        {
            get { return (bool)this.GetValue(AutoRangeProperty);  } 
            set { this.SetValue(AutoRangeProperty, value);  } 
        }

        /// <summary>
        /// Gets or sets the relative scale of the current view of the axis.
        /// </summary>
        public double ScrollScale
        {
            get { return (double)this.GetValue(ScrollScaleProperty); }
            set { this.SetValue(ScrollScaleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the relative starting position of the current view of the axis.
        /// </summary>
        public double ScrollPosition
        {
            get { return (double)this.GetValue(ScrollPositionProperty); }
            set { this.SetValue(ScrollPositionProperty, value); }
        }

        /// <summary>
        /// WPF invokes this static callback with the object whose property changed, and the
        /// callback hands the change to that instance's virtual handler.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AxisBase control = d as AxisBase;
            if (d != null)
            {
                control.OnPropertyChanged(e);
            }
        }

        /// <summary>
        /// This method is called when a property for the <see cref="AxisBase"/> has changed. 
        /// </summary>
        protected virtual void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        #region IDisposable
        private bool _disposed;
        
        /// <summary>
        /// Gets a value indicating whether the <see cref="AxisBase"/> has been disposed.
        /// </summary>
        protected bool Disposed
        {
            get { return this._disposed; }
            set { this._disposed = value; }
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~AxisBase()
        {
            // The finalizer passes false so that overrides can tell finalization apart from an
            // explicit Dispose call.
            this.Dispose(false);
        }

        /// <summary>
        /// Disposes the instance.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The flag is set whether disposing is true or false. Overrides should call this base
            // method so that Disposed also reflects their disposal.
            this.Disposed = true;
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit Dispose, finalization is suppressed so that Dispose(false) does
            // not run a second time.
            System.GC.SuppressFinalize(this);
        }


        #endregion // IDisposable
    }
}
