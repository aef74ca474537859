using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An XamDataChart that renders data in a shape chart style.
    /// </summary>
    public class XamShapeChart : XamCartesianChart
    {


        #region Members
        #region DependencyProperties

        /// <summary>
        /// Identifies the ChartType dependency property.
        /// </summary>
        public static readonly DependencyProperty ChartTypeProperty = Infragistics.DependencyPropertyUtilities.Register(
            "ChartType",
            typeof(Infragistics.Controls.Charts.ShapeChartType),
            typeof(Infragistics.Controls.Charts.XamShapeChart),
            Infragistics.Controls.Charts.ShapeChartType.Auto,
            new PropertyChangedCallback(
                (d, e) =>
                {
                    Infragistics.Controls.Charts.XamDomainChart.SetInnerProperty<XamShapeChart>((Infragistics.Controls.Charts.XamShapeChart)d, e.NewValue, (c, v) =>
                    {
                        c.Implementation.ChartType = (ShapeChartType)v;
                    }, "ChartType");
                }));
        #endregion // DependencyProperties

        #endregion // Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the XamShapeChart class.
        /// </summary>
        public XamShapeChart():
            this(new Infragistics.Controls.Charts.ShapeChart())
        {
        }

        /// <summary>
        /// Initializes a new instance of the XamShapeChart class.
        /// </summary>
        internal XamShapeChart(Infragistics.Controls.Charts.ShapeChart impl)
            : base(impl)
        {
        }

        /// <summary>
        /// Static constructor for XamShapeChart
        /// </summary>
        static XamShapeChart()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(Infragistics.Controls.Charts.XamShapeChart), 
                new FrameworkPropertyMetadata(typeof(Infragistics.Controls.Charts.XamShapeChart)));

            Themes.ThemeManager.RegisterControl(typeof(XamShapeChart));
        }

        #endregion // Constructor

        #region Properties

        #region Public

        /// <summary>
        /// Gets or sets the type of the chart.
        /// </summary>
        public Infragistics.Controls.Charts.ShapeChartType ChartType 
        {
            get
            {
                return (Infragistics.Controls.Charts.ShapeChartType)GetValue(Infragistics.Controls.Charts.XamShapeChart.ChartTypeProperty);
            }
            set
            { 
                SetValue(Infragistics.Controls.Charts.XamShapeChart.ChartTypeProperty, value); 
            }
        }
        #endregion // Public

        #region NonPublic

        /// <summary>
        /// Gets the implementation implementation.
        /// </summary>
        internal new Infragistics.Controls.Charts.ShapeChart Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.ShapeChart)this._implementation;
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
                SetCurrentValue(XamShapeChart.ChartTypeProperty, Implementation.ChartType);
            }
            else if (propertyName == "ChartType")
            {
                SetCurrentValue(XamShapeChart.ChartTypeProperty, Implementation.ChartType);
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
