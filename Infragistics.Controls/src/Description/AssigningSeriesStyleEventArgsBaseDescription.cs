/*
 * Root description for series style event args. It holds indexes, dates, brushes, opacities, three
 * highlighting info objects, per-series highlighting progress figures and several flags that the
 * radial, scatter, shape and series shape descriptions inherit. Every property follows one
 * pattern: a private field, a getter that returns it, and a setter that stores the value and calls
 * MarkDirty with the property's own name. The ClientName attribute carries the camel-case name,
 * and the PascalCase string given to MarkDirty equals the key in the matching metadata table, so
 * renaming a property means changing all three together.
 */
using Infragistics;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Abstract, so instances only come from derived descriptions, created through the factories
    /// their metadata classes register.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class  AssigningSeriesStyleEventArgsBaseDescription : Infragistics.Controls.Description.Description
    {
        /// <summary>
        /// Derived descriptions override this to return the name their own metadata class registers
        /// under; this value is the name used by the series style base metadata.
        /// </summary>
        public virtual string Type { get { return "AssigningSeriesStyleEventArgsBase"; } }
        /// <summary>
        /// No setter here checks ranges or order: StartIndex may be negative or larger than
        /// EndIndex and is stored as given.
        /// </summary>
        private int _startIndex;
        
        [ClientName("startIndex")]
        public int  StartIndex
        {
            get { return _startIndex; }
            // MarkDirty runs on every assignment, even when the new value equals the old one, so
            // assigning 5 twice calls MarkDirty("StartIndex") twice.
            set
            {
                _startIndex = value;
                MarkDirty("StartIndex");
            }
        }
        /// <summary>
        /// Like StartIndex, an int that defaults to 0, so an untouched description reports the
        /// range 0 to 0.
        /// </summary>
        private int _endIndex;
        
        [ClientName("endIndex")]
        public int  EndIndex
        {
            get { return _endIndex; }
            set
            {
                _endIndex = value;
                MarkDirty("EndIndex");
            }
        }
        /// <summary>
        /// DateTime is a value type, so an unset StartDate holds DateTime.MinValue rather than
        /// null; the metadata types it as Date.
        /// </summary>
        private System.DateTime _startDate;
        
        [ClientName("startDate")]
        public System.DateTime  StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                MarkDirty("StartDate");
            }
        }
        /// <summary>
        /// As with the indexes, nothing requires EndDate to be later than StartDate.
        /// </summary>
        private System.DateTime _endDate;
        
        [ClientName("endDate")]
        public System.DateTime  EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                MarkDirty("EndDate");
            }
        }
        /// <summary>
        /// Held as a plain string with no validation, while its metadata entry types it as a
        /// MethodRef rather than as text.
        /// </summary>
        private string _getItemsRef;
        
        [ClientName("getItemsRef")]
        public string  GetItemsRef
        {
            get { return _getItemsRef; }
            set
            {
                _getItemsRef = value;
                MarkDirty("GetItemsRef");
            }
        }
        /// <summary>
        /// Fill and Stroke are stored as strings, though their metadata entries type them as Brush;
        /// null is the unset value.
        /// </summary>
        private string _fill;
        
        [ClientName("fill")]
        public string  Fill
        {
            get { return _fill; }
            set
            {
                _fill = value;
                MarkDirty("Fill");
            }
        }
        /// <summary>
        /// Same string-for-Brush arrangement as Fill, set and marked independently of it.
        /// </summary>
        private string _stroke;
        
        [ClientName("stroke")]
        public string  Stroke
        {
            get { return _stroke; }
            set
            {
                _stroke = value;
                MarkDirty("Stroke");
            }
        }
        /// <summary>
        /// Opacity and FadeOpacity default to 0 when never assigned, and no clamp keeps them within
        /// 0 to 1.
        /// </summary>
        private double _opacity;
        
        [ClientName("opacity")]
        public double  Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }
        /// <summary>
        /// FadeOpacity is a separate value; no code here combines it with Opacity.
        /// </summary>
        private double _fadeOpacity;
        
        [ClientName("fadeOpacity")]
        public double  FadeOpacity
        {
            get { return _fadeOpacity; }
            set
            {
                _fadeOpacity = value;
                MarkDirty("FadeOpacity");
            }
        }
        /// <summary>
        /// The three highlighting info properties share one type and one metadata entry kind. The
        /// object reference is stored, so changes made inside that object afterwards do not reach
        /// this setter's MarkDirty.
        /// </summary>
        private HighlightingInfoDescription _highlightingInfo;
        
        [ClientName("highlightingInfo")]
        public HighlightingInfoDescription  HighlightingInfo
        {
            get { return _highlightingInfo; }
            set
            {
                _highlightingInfo = value;
                MarkDirty("HighlightingInfo");
            }
        }
        private HighlightingInfoDescription _selectionHighlightingInfo;
        
        [ClientName("selectionHighlightingInfo")]
        public HighlightingInfoDescription  SelectionHighlightingInfo
        {
            get { return _selectionHighlightingInfo; }
            set
            {
                _selectionHighlightingInfo = value;
                MarkDirty("SelectionHighlightingInfo");
            }
        }
        private HighlightingInfoDescription _focusHighlightingInfo;
        
        [ClientName("focusHighlightingInfo")]
        public HighlightingInfoDescription  FocusHighlightingInfo
        {
            get { return _focusHighlightingInfo; }
            set
            {
                _focusHighlightingInfo = value;
                MarkDirty("FocusHighlightingInfo");
            }
        }
        /// <summary>
        /// The max, sum and total progress values are stored exactly as assigned; nothing here
        /// derives one from another, so keeping them consistent is up to whoever sets them.
        /// </summary>
        private double _maxAllSeriesHighlightingProgress;
        
        [ClientName("maxAllSeriesHighlightingProgress")]
        public double  MaxAllSeriesHighlightingProgress
        {
            get { return _maxAllSeriesHighlightingProgress; }
            set
            {
                _maxAllSeriesHighlightingProgress = value;
                MarkDirty("MaxAllSeriesHighlightingProgress");
            }
        }
        private double _sumAllSeriesHighlightingProgress;
        
        [ClientName("sumAllSeriesHighlightingProgress")]
        public double  SumAllSeriesHighlightingProgress
        {
            get { return _sumAllSeriesHighlightingProgress; }
            set
            {
                _sumAllSeriesHighlightingProgress = value;
                MarkDirty("SumAllSeriesHighlightingProgress");
            }
        }
        /// <summary>
        /// Selection and focus each have their own max and sum pair, laid out the same way as the
        /// plain highlighting pair above.
        /// </summary>
        private double _maxAllSeriesSelectionHighlightingProgress;
        
        [ClientName("maxAllSeriesSelectionHighlightingProgress")]
        public double  MaxAllSeriesSelectionHighlightingProgress
        {
            get { return _maxAllSeriesSelectionHighlightingProgress; }
            set
            {
                _maxAllSeriesSelectionHighlightingProgress = value;
                MarkDirty("MaxAllSeriesSelectionHighlightingProgress");
            }
        }
        private double _sumAllSeriesSelectionHighlightingProgress;
        
        [ClientName("sumAllSeriesSelectionHighlightingProgress")]
        public double  SumAllSeriesSelectionHighlightingProgress
        {
            get { return _sumAllSeriesSelectionHighlightingProgress; }
            set
            {
                _sumAllSeriesSelectionHighlightingProgress = value;
                MarkDirty("SumAllSeriesSelectionHighlightingProgress");
            }
        }
        private double _maxAllSeriesFocusHighlightingProgress;
        
        [ClientName("maxAllSeriesFocusHighlightingProgress")]
        public double  MaxAllSeriesFocusHighlightingProgress
        {
            get { return _maxAllSeriesFocusHighlightingProgress; }
            set
            {
                _maxAllSeriesFocusHighlightingProgress = value;
                MarkDirty("MaxAllSeriesFocusHighlightingProgress");
            }
        }
        private double _sumAllSeriesFocusHighlightingProgress;
        
        [ClientName("sumAllSeriesFocusHighlightingProgress")]
        public double  SumAllSeriesFocusHighlightingProgress
        {
            get { return _sumAllSeriesFocusHighlightingProgress; }
            set
            {
                _sumAllSeriesFocusHighlightingProgress = value;
                MarkDirty("SumAllSeriesFocusHighlightingProgress");
            }
        }
        private double _totalAllSeriesHighlightingProgress;
        
        [ClientName("totalAllSeriesHighlightingProgress")]
        public double  TotalAllSeriesHighlightingProgress
        {
            get { return _totalAllSeriesHighlightingProgress; }
            set
            {
                _totalAllSeriesHighlightingProgress = value;
                MarkDirty("TotalAllSeriesHighlightingProgress");
            }
        }
        /// <summary>
        /// The three high water mark values are plain doubles with no bounds, set independently of
        /// the progress values.
        /// </summary>
        private double _totalAllSeriesHighWaterMark;
        
        [ClientName("totalAllSeriesHighWaterMark")]
        public double  TotalAllSeriesHighWaterMark
        {
            get { return _totalAllSeriesHighWaterMark; }
            set
            {
                _totalAllSeriesHighWaterMark = value;
                MarkDirty("TotalAllSeriesHighWaterMark");
            }
        }
        private double _totalAllSeriesFocusHighWaterMark;
        
        [ClientName("totalAllSeriesFocusHighWaterMark")]
        public double  TotalAllSeriesFocusHighWaterMark
        {
            get { return _totalAllSeriesFocusHighWaterMark; }
            set
            {
                _totalAllSeriesFocusHighWaterMark = value;
                MarkDirty("TotalAllSeriesFocusHighWaterMark");
            }
        }
        private double _totalAllSeriesSelectionHighWaterMark;
        
        [ClientName("totalAllSeriesSelectionHighWaterMark")]
        public double  TotalAllSeriesSelectionHighWaterMark
        {
            get { return _totalAllSeriesSelectionHighWaterMark; }
            set
            {
                _totalAllSeriesSelectionHighWaterMark = value;
                MarkDirty("TotalAllSeriesSelectionHighWaterMark");
            }
        }
        /// <summary>
        /// Setting one of the total progress values leaves the other two untouched.
        /// </summary>
        private double _totalAllSeriesSelectionHighlightingProgress;
        
        [ClientName("totalAllSeriesSelectionHighlightingProgress")]
        public double  TotalAllSeriesSelectionHighlightingProgress
        {
            get { return _totalAllSeriesSelectionHighlightingProgress; }
            set
            {
                _totalAllSeriesSelectionHighlightingProgress = value;
                MarkDirty("TotalAllSeriesSelectionHighlightingProgress");
            }
        }
        private double _totalAllSeriesFocusHighlightingProgress;
        
        [ClientName("totalAllSeriesFocusHighlightingProgress")]
        public double  TotalAllSeriesFocusHighlightingProgress
        {
            get { return _totalAllSeriesFocusHighlightingProgress; }
            set
            {
                _totalAllSeriesFocusHighlightingProgress = value;
                MarkDirty("TotalAllSeriesFocusHighlightingProgress");
            }
        }
        /// <summary>
        /// Defaults to false; like every flag below, setting it only stores the value and marks it
        /// dirty.
        /// </summary>
        private bool _highlightingHandled;
        
        [ClientName("highlightingHandled")]
        public bool  HighlightingHandled
        {
            get { return _highlightingHandled; }
            set
            {
                _highlightingHandled = value;
                MarkDirty("HighlightingHandled");
            }
        }
        /// <summary>
        /// Nothing ties HasDateRange to StartDate and EndDate; setting the dates does not set this
        /// flag.
        /// </summary>
        private bool _hasDateRange;
        
        [ClientName("hasDateRange")]
        public bool  HasDateRange
        {
            get { return _hasDateRange; }
            set
            {
                _hasDateRange = value;
                MarkDirty("HasDateRange");
            }
        }
        private bool _isNegativeShape;
        
        [ClientName("isNegativeShape")]
        public bool  IsNegativeShape
        {
            get { return _isNegativeShape; }
            set
            {
                _isNegativeShape = value;
                MarkDirty("IsNegativeShape");
            }
        }
        private bool _isThumbnail;
        
        [ClientName("isThumbnail")]
        public bool  IsThumbnail
        {
            get { return _isThumbnail; }
            set
            {
                _isThumbnail = value;
                MarkDirty("IsThumbnail");
            }
        }
    }

}
