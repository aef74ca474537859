using Infragistics.Controls.Charts.VisualData;
using Infragistics.Controls.Toolbar;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the base class for XamCategoryChart and XamScatterChart.
    /// </summary>
    public abstract partial class XamDomainChart :
        INotifyPropertyChanged,
        IToolbarTarget
    {
        #region Interop Members

        /// <summary>
        /// Gets or sets the stroke thickness of any visible vertical scrollbars.
        /// </summary>
        public double VerticalViewScrollbarStrokeThickness
        {
            get { return (double)GetValue(VerticalViewScrollbarStrokeThicknessProperty); }
            set { SetValue(VerticalViewScrollbarStrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the end inset of the track of any visible vertical scrollbars.
        /// </summary>
        public double VerticalViewScrollbarTrackEndInset
        {
            get { return (double)GetValue(VerticalViewScrollbarTrackEndInsetProperty); }
            set { SetValue(VerticalViewScrollbarTrackEndInsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets the start inset of the track of any visible vertical scrollbars.
        /// </summary>
        public double VerticalViewScrollbarTrackStartInset
        {
            get { return (double)GetValue(VerticalViewScrollbarTrackStartInsetProperty); }
            set { SetValue(VerticalViewScrollbarTrackStartInsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets the width of any visible vertical scrollbars.
        /// </summary>
        public double VerticalViewScrollbarWidth
        {
            get { return (double)GetValue(VerticalViewScrollbarWidthProperty); }
            set { SetValue(VerticalViewScrollbarWidthProperty, value); }
        }

        /// <summary>
        /// Gets the viewport of the chart.
        /// </summary>
        public Rect Viewport
        {
            get { return (Rect)GetValue(ViewportProperty); }
            private set { SetValue(ViewportPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the window of data to show in the chart in normalized coordinates.
        /// </summary>
        public Rect WindowRect
        {
            get { return (Rect)GetValue(WindowRectProperty); }
            set { SetValue(WindowRectProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum height of the window of data to show in the chart in normalized coordinates.
        /// </summary>
        public double WindowRectMinHeight
        {
            get { return (double)GetValue(WindowRectMinHeightProperty); }
            set { SetValue(WindowRectMinHeightProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum width of the window of data to show in the chart in normalized coordinates.
        /// </summary>
        public double WindowRectMinWidth
        {
            get { return (double)GetValue(WindowRectMinWidthProperty); }
            set { SetValue(WindowRectMinWidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum height of the window of data to show in the chart in normalized coordinates.
        /// </summary>
        public double WindowSizeMinHeight
        {
            get { return (double)GetValue(WindowSizeMinHeightProperty); }
            set { SetValue(WindowSizeMinHeightProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum width of the window of data to show in the chart in normalized coordinates.
        /// </summary>
        public double WindowSizeMinWidth
        {
            get { return (double)GetValue(WindowSizeMinWidthProperty); }
            set { SetValue(WindowSizeMinWidthProperty, value); }
        }

        #endregion // Interop Members

        #region Methods

        /// <summary>
        /// Registers a listener to be notified when the availability of any commands changes.
        /// </summary>
        /// <param name="listener">The listener to be notified.</param>
        public void AddCommandAvailabilityListener(ICommandAvailabilityListener listener)
        {
            this.Implementation.AddCommandAvailabilityListener(listener);
        }

        /// <summary>
        /// Registers a listener to be notified when the state of any commands changes.
        /// </summary>
        /// <param name="listener">The listener to be notified.</param>
        public void AddCommandStateChangedListener(ICommandStateChangedListener listener)
        {
            this.Implementation.AddCommandStateChangedListener(listener);
        }

        /// <summary>
        /// Returns a snapshot of the visual data underlying the chart.
        /// </summary>
        /// <returns>Visual data underlying the chart.</returns>
        public ChartVisualData ExportVisualData()
        {
            return this.Implementation.ExportVisualData();
        }

        /// <summary>
        /// Flushes the chart's pending update notifications.
        /// </summary>
        public void Flush()
        {
            this.Implementation.Flush();
        }

        /// <summary>
        /// Returns an array of toolbar actions to use for displaying commands in a toolbar.  Must be called after the chart has finished updating.
        /// </summary>
        /// <returns>An array of toolbar actions.</returns>
        public ToolActionInfo[] GetDesiredToolbarActions()
        {
            return this.Implementation.GetDesiredToolbarActions();
        }

        /// <summary>
        /// Programmatically hide a ToolTip
        /// </summary>
        public void HideToolTip()
        {
            this.Implementation.HideToolTip();
        }

        /// <summary>
        /// Notifies the chart that its host element's geometry has changed.
        /// </summary>
        public void NotifyResized()
        {
            this.Implementation.NotifyResized();
        }

        /// <summary>
        /// Notifies the chart of changes in its appearance.
        /// </summary>
        public void NotifyVisualPropertiesChanged()
        {
            this.Implementation.NotifyVisualPropertiesChanged();
        }

        /// <summary>
        /// A handler for when the inner implementation notifies of a changed property.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The changed property event info.</param>
        private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == _innerPropertyBeingSet)
            {
                return;
            }

            this.OnImplementation_PropertyChanged(e.PropertyName);
        }

        #endregion // Methods
    }
}
