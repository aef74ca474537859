/*
 * Exposes an inner adapter object as a WPF dependency object and keeps two bindable properties in
 * step with it in both directions. Writing ItemsSource or SupportedSeriesTypes runs a
 * property-changed callback that pushes the value into the inner adapter, and the inner adapter's
 * PropertyChanged events are copied back onto the dependency properties. The name held in
 * DataSeriesAdapterCurrentlyWritingPropertyName stops a value that was just pushed in from
 * bouncing straight back. The constructor subscribes to the inner adapter first and then wraps its
 * DataSeries and Rules collections once. The description collections are handed out straight from
 * the inner adapter.
 */
using System.ComponentModel;
using System.Windows;

using Infragistics.Controls.Charts.DataAdapters.Implementation;
using Infragistics.Controls.DataSource;

namespace Infragistics.Controls.Charts.DataAdapters
{
    public class DataSeriesAdapter : DependencyObject, IExternalDataSeriesAdapter
    {
        #region Members
        /// <summary>
        /// Inner adapter that every public member reads from or writes to; it is set once, by the
        /// constructor.
        /// </summary>
        private Implementation.DataSeriesAdapter _DataSeriesAdapterImplementation = null;

        #region Properties

        #region ExternalProperties

        /// <summary>
        /// Identifies the ItemsSource dependency property
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(object), typeof(DataSeriesAdapter), new PropertyMetadata(null, (sender, e) =>
        {
            // The callback casts rather than tests, so an ItemsSource value that is neither null
            // nor an IEnumerable throws InvalidCastException here.
            var newValue = (System.Collections.IEnumerable)e.NewValue;
            var dsa = (DataSeriesAdapter)sender;

            // The name is recorded before the inner write, so a PropertyChanged("ItemsSource")
            // raised by the inner adapter during that write is dropped by the handler instead of
            // being copied back. It is cleared afterwards so that later changes from the inner
            // side get through.
            dsa.DataSeriesAdapterCurrentlyWritingPropertyName = "ItemsSource";
            dsa._DataSeriesAdapterImplementation.ItemsSource = newValue;
            dsa.DataSeriesAdapterCurrentlyWritingPropertyName = null;
        }));

        /// <summary>
        /// Identifies the SupportedSeriesTypes dependency property
        /// </summary>
        public static readonly DependencyProperty SupportedSeriesTypesProperty = DependencyProperty.Register("SupportedSeriesTypes", typeof(DataSeriesType[]),
            typeof(DataSeriesAdapter), new PropertyMetadata(null, (sender, e) =>
        {
            var newValue = (DataSeriesType[])e.NewValue;
            var dsa = (DataSeriesAdapter)sender;

            // Same guard as for ItemsSource: the name stays set only while the inner write runs.
            dsa.DataSeriesAdapterCurrentlyWritingPropertyName = "SupportedSeriesTypes";
            dsa._DataSeriesAdapterImplementation.SupportedSeriesTypes = newValue;
            dsa.DataSeriesAdapterCurrentlyWritingPropertyName = null;
        }));
        #endregion

        #region Public
        /// <summary>
        /// Registered with no callbacks and exposed with no public setters; the constructor stores
        /// one collection wrapper in each, and the getters below only read it.
        /// </summary>
        public static readonly DependencyProperty DataSeriesProperty = DependencyProperty.Register("DataSeries", typeof(DataSeriesCollection), typeof(DataSeriesAdapter), new PropertyMetadata(null));
        public static readonly DependencyProperty RulesProperty = DependencyProperty.Register("Rules", typeof(DataSeriesAdapterRuleCollection), typeof(DataSeriesAdapter), new PropertyMetadata(null));
        #endregion // Public
        #endregion // Properties

        #endregion // Members
        #region Constructor
        /// <summary>
        /// Creates a fresh inner adapter and then runs the same wiring as the internal constructor.
        /// </summary>
        public DataSeriesAdapter()
            : this(new Implementation.DataSeriesAdapter())
        {
        }

        internal DataSeriesAdapter(Implementation.DataSeriesAdapter DataSeriesAdapterImpl)
        {
            _DataSeriesAdapterImplementation = DataSeriesAdapterImpl;
            if (_DataSeriesAdapterImplementation != null)
            {
                // Subscribing before the collections are wrapped means any property change the
                // inner adapter raises from here on is mirrored onto this object.
                _DataSeriesAdapterImplementation.PropertyChanged += _DataSeriesAdapterImplementation_PropertyChanged;
            }
            OnCreateDataSeriesAdapter();
        }
        #endregion // Constructor
        #region Internal Implementation

        #region Properties

        /// <summary>
        /// Name of the property currently being pushed into the inner adapter, or null when no push
        /// is in progress; the PropertyChanged handler compares against it.
        /// </summary>
        internal string DataSeriesAdapterCurrentlyWritingPropertyName { get; set; }

        #endregion //Properties
        #endregion // Internal Implementation

        #region Implementation Getter
        
        internal Implementation.DataSeriesAdapter Implementation
        {
            get { return _DataSeriesAdapterImplementation; }
        }
        #endregion // Implementation Getter
        #region External/Wrapper Explicit Implementation

        /// <summary>
        /// Performs instantiation of the dependency properties
        /// </summary>
        private void OnCreateDataSeriesAdapter()
        {
            // set properties on the wrapper DataSeriesAdapter
            Implementation.ExternalObject = this;

            // create our collection wrappers:
            SetValue(DataSeriesProperty, new DataSeriesCollection(Implementation.DataSeries));
            // DataSeries and Rules are each wrapped once, around the inner adapter's own
            // collections, so edits on either side are mirrored to the other for the life of this
            // object.
            SetValue(RulesProperty, new DataSeriesAdapterRuleCollection(Implementation.Rules));
        }

        /// <summary>
        /// The object that contains chart data
        /// </summary>
        public object ItemsSource
        {
            get { return (object)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// An array of the series types which can be generated from this adapter.
        /// </summary>
        public DataSeriesType[] SupportedSeriesTypes
        {
            get { return (DataSeriesType[])GetValue(SupportedSeriesTypesProperty); }
            set { SetValue(SupportedSeriesTypesProperty, value); }
        }


        private void _DataSeriesAdapterImplementation_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            var name = args.PropertyName;
            /*
             * Test if the current updating property is the one that fired and
             * ignore the notification if true
             */
            if (name == DataSeriesAdapterCurrentlyWritingPropertyName)
            {
                return;
            }
            // Only the two mirrored properties are handled; any other property name from the inner
            // adapter is ignored.
            switch (name)
            {
                case "ItemsSource":
                    // Assigning goes through the dependency property. When the value differs, its
                    // callback runs and writes the same value back into the inner adapter with the
                    // guard name set, and that ends the round trip.
                    ItemsSource = _DataSeriesAdapterImplementation.ItemsSource;
                    break;
                case "SupportedSeriesTypes":
                    SupportedSeriesTypes = _DataSeriesAdapterImplementation.SupportedSeriesTypes;
                    break;
            }
        }

        #region Public

        /// <summary>
        /// Signals the adapter to refresh
        /// </summary>
        public void Refresh()
        {
            // Delegates straight to the inner adapter; nothing on this object changes.
            _DataSeriesAdapterImplementation.Refresh();
        }

        #region IDataSeriesAdapter Members

        IDataSourceLocalDataProvider IExternalDataSeriesAdapter.GetDataProvider(object itemsSource)
        {
            // A source that is not an IEnumerable becomes null through the as cast instead of
            // throwing, unlike in the ItemsSource callback.
            return new DataSourceLocalDataProvider() { ItemsSource = itemsSource as System.Collections.IEnumerable };
        }

        IDataSource IExternalDataSeriesAdapter.GetLocalDataSource(object itemsSource)
        {
            // Builds a new local data source on every call, using the same as cast; nothing is
            // cached.
            return new LocalDataSource() { ItemsSource = itemsSource as System.Collections.IEnumerable };
        }

        #endregion

        #region ExternalProperties

        /// <summary>
        /// A strongly typed collection of data series objects.
        /// </summary>
        public DataSeriesCollection DataSeries
        {
            get { return (DataSeriesCollection)GetValue(DataSeriesProperty); }
        }

        /// <summary>
        /// Collection of IDataSeriesAdapterRule used to generate series using the DataSeriesAdapter
        /// </summary>
        public DataSeriesAdapterRuleCollection Rules
        {
            get { return (DataSeriesAdapterRuleCollection)GetValue(RulesProperty); }
        }

        /// <summary>
        /// Returns the collection of <see cref="SortDescription"/> instances used to perform grouping on the DataSource.
        /// </summary>
        public SortDescriptionCollection GroupDescriptions
        {
            // The description collections are not wrapped: the instance returned is the inner
            // adapter's own, so changes made to it apply to the inner adapter directly.
            get { return Implementation.GroupDescriptions; }
        }

        /// <summary>
        /// Returns the collection of <see cref="SummaryDescription"/> instances used to generate summaries on the DataSource.
        /// </summary>
        public SummaryDescriptionCollection SummaryDescriptions
        {
            get { return Implementation.SummaryDescriptions; }
        }

        /// <summary>
        /// Returns the collection of <see cref="SortDescription"/> instances used to perform sorting of the DataSource.
        /// </summary>
        public SortDescriptionCollection SortDescriptions
        {
            get { return Implementation.SortDescriptions; }
        }

        /// <summary>
        /// Returns the collection of <see cref="FilterExpression"/> instances used to perform filtering on the DataSource.
        /// </summary>
        public FilterExpressionCollection FilterExpressions
        {
            get { return Implementation.FilterExpressions; }
        }

        /// <summary>
        /// Returns the collection of <see cref="FilterExpression"/> instances used to perform filtering on the DataSource for a chart which implements DataSeriesAdapterExtension.
        /// </summary>
        public FilterExpressionCollection HighlightFilterExpressions
        {
            // Kept separate from FilterExpressions, but it also comes directly from the inner
            // adapter.
            get { return Implementation.HighlightFilterExpressions; }
        }
        #endregion //ExternalProperties
        #endregion //Public
        #endregion // External/Wrapper Explicit Implementation
    }
}
