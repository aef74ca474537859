using System;






using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class CategoryYAxisDescription : CategoryAxisBaseDescription {

        #region Type Name
        public override string Type { get { return "CategoryYAxis"; } }
        #endregion


        private double _interval;

        /// <summary>
        /// Returns or sets the interval of the category units that separate the axis labels on the axis.
        /// </summary>
        [ClientName("interval")]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;
                MarkDirty("Interval");
            }
        }

        private double _actualInterval;

        /// <summary>
        /// Returns or sets the calculated interval of the category units that separate the axis labels on the axis.
        /// </summary>
        [ClientName("actualInterval")]
        public double ActualInterval
        {
            get
            {
                return _actualInterval;
            }
            set
            {
                _actualInterval = value;
                MarkDirty("ActualInterval");
            }
        }

        private double _minorInterval;

        /// <summary>
        /// Returns or sets the interval of the category units that separate the ticks and gridlines of the axis.
        /// </summary>
        [ClientName("minorInterval")]
        public double MinorInterval
        {
            get
            {
                return _minorInterval;
            }
            set
            {
                _minorInterval = value;
                MarkDirty("MinorInterval");
            }
        }

        private double _actualMinorInterval;

        /// <summary>
        /// Returns or sets the calculated interval of the category units that separate the ticks and gridlines of the axis.
        /// </summary>
        [ClientName("actualMinorInterval")]
        public double ActualMinorInterval
        {
            get
            {
                return _actualMinorInterval;
            }
            set
            {
                _actualMinorInterval = value;
                MarkDirty("ActualMinorInterval");
            }
        }

        private double _zoomMaximumCategoryRange;

        /// <summary>
        /// Gets or sets the maximum category range.
        /// </summary>
        [ClientName("zoomMaximumCategoryRange")]
        public double ZoomMaximumCategoryRange
        {
            get
            {
                return _zoomMaximumCategoryRange;
            }
            set
            {
                _zoomMaximumCategoryRange = value;
                MarkDirty("ZoomMaximumCategoryRange");
            }
        }

        private double _zoomMaximumItemSpan;

        /// <summary>
        /// Gets or sets the zoom maximum item span.
        /// </summary>
        [ClientName("zoomMaximumItemSpan")]
        public double ZoomMaximumItemSpan
        {
            get
            {
                return _zoomMaximumItemSpan;
            }
            set
            {
                _zoomMaximumItemSpan = value;
                MarkDirty("ZoomMaximumItemSpan");
            }
        }

        private double _zoomToCategoryRange;

        /// <summary>
        /// Gets or sets the zoomed in to category range.
        /// </summary>
        [ClientName("zoomToCategoryRange")]
        public double ZoomToCategoryRange
        {
            get
            {
                return _zoomToCategoryRange;
            }
            set
            {
                _zoomToCategoryRange = value;
                MarkDirty("ZoomToCategoryRange");
            }
        }

        private double _zoomToCategoryStart;

        /// <summary>
        /// Gets or sets the category open in the zoom.
        /// </summary>
        [ClientName("zoomToCategoryStart")]
        public double ZoomToCategoryStart
        {
            get
            {
                return _zoomToCategoryStart;
            }
            set
            {
                _zoomToCategoryStart = value;
                MarkDirty("ZoomToCategoryStart");
            }
        }

        private double _zoomToItemSpan;

        /// <summary>
        /// Gets or sets the number of items zoomed into.
        /// </summary>
        [ClientName("zoomToItemSpan")]
        public double ZoomToItemSpan
        {
            get
            {
                return _zoomToItemSpan;
            }
            set
            {
                _zoomToItemSpan = value;
                MarkDirty("ZoomToItemSpan");
            }
        }

        private string _ActualIntervalChange;

        /// <summary>
        /// Unique id of function or event.
        /// </summary>
        [ClientName("actualIntervalChangeRef")]
        [NativeProperty]
        public string ActualIntervalChangeRef
        {
            get
            {
                return _ActualIntervalChange;
            }
            set
            {
                _ActualIntervalChange = value;
                MarkDirty("ActualIntervalChangeRef");
            }
        }

        private string _ActualMinorIntervalChange;

        /// <summary>
        /// Unique id of function or event.
        /// </summary>
        [ClientName("actualMinorIntervalChangeRef")]
        [NativeProperty]
        public string ActualMinorIntervalChangeRef
        {
            get
            {
                return _ActualMinorIntervalChange;
            }
            set
            {
                _ActualMinorIntervalChange = value;
                MarkDirty("ActualMinorIntervalChangeRef");
            }
        }

    }
}
