using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An XamDataChart that renders data in a scatter plot style.
    /// </summary>
    public class XamScatterChart : Infragistics.Controls.Charts.XamCartesianChart
    {
        #region Members
        #region DependencyProperties

        /// <summary>
        /// Identifies the ChartType dependency property.
        /// </summary>
        public static readonly DependencyProperty ChartTypeProperty = Infragistics.DependencyPropertyUtilities.Register(
            "ChartType",
            typeof(Infragistics.Controls.Charts.ScatterChartType),
            typeof(Infragistics.Controls.Charts.XamScatterChart),
            Infragistics.Controls.Charts.ScatterChartType.Auto,
            new PropertyChangedCallback(
                (d, e) =>
                {
                    Infragistics.Controls.Charts.XamDomainChart.SetInnerProperty<XamScatterChart>((Infragistics.Controls.Charts.XamScatterChart)d, e.NewValue, (c, v) =>
                    {
                        c.Implementation.ChartType = (ScatterChartType)v;
                    }, "ChartType");
                }));
        #endregion // DependencyProperties

        #endregion // Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the XamScatterChart class.
        /// </summary>
        public XamScatterChart():
            this(new Infragistics.Controls.Charts.ScatterChart())
        {
        }

        /// <summary>
        /// Initializes a new instance of the XamScatterChart class.
        /// </summary>
        internal XamScatterChart(Infragistics.Controls.Charts.ScatterChart impl)
            : base(impl)
        {
        }

        /// <summary>
        /// Static constructor for XamScatterChart
        /// </summary>
        static XamScatterChart()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(Infragistics.Controls.Charts.XamScatterChart), 
                new FrameworkPropertyMetadata(typeof(Infragistics.Controls.Charts.XamScatterChart)));

            Themes.ThemeManager.RegisterControl(typeof(XamScatterChart));
        }

        #endregion // Constructor

        #region Properties
        #region Public

        /// <summary>
        /// Gets or sets the type of the chart.
        /// </summary>
        public Infragistics.Controls.Charts.ScatterChartType ChartType 
        { 
            get
            { 
                return (Infragistics.Controls.Charts.ScatterChartType)GetValue(Infragistics.Controls.Charts.XamScatterChart.ChartTypeProperty); 
            }
            set
            { 
                SetValue(Infragistics.Controls.Charts.XamScatterChart.ChartTypeProperty, value); 
            }
        }
        #endregion // Public

        #region NonPublic

        /// <summary>
        /// Gets the implementation implementation.
        /// </summary>
        internal new Infragistics.Controls.Charts.ScatterChart Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.ScatterChart)this._implementation;
            }
        }

        #endregion // NonPublic
        #endregion // Properties

        #region Methods
        #region Public
        #endregion // Public

        #region Internal
        #endregion // Internal

        #region Overrides

        /// <summary>
        /// Lets subclasses setup property synchronization between the properties
        /// of the control and those of the implementation.
        /// </summary>
        /// <param name="propertyName">The name of the property that has been set.  If provided, this can help simplify the synchronization logic.</param>
        internal override void OnImplementation_PropertyChanged(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                SetCurrentValue(XamScatterChart.ChartTypeProperty, Implementation.ChartType);
            }
            else if (propertyName == "ChartType")
            {
                SetCurrentValue(XamScatterChart.ChartTypeProperty, Implementation.ChartType);
            }
            base.OnImplementation_PropertyChanged(propertyName);
            if (propertyName == "ChartType")
            	OnPropertyChanged(propertyName);
        }
        #endregion // Overrides

        #region Private
        #endregion // Private
        #endregion // Methods

        #region Events
        #endregion // Events

        #region EventHandlers
        #endregion // EventHandlers

        #region INestedDependencyObject
        #endregion // INestedDependencyObject
    }
}
