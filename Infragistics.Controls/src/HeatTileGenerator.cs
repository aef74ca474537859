/*
 * Renders heat-map tiles of 256 by 256 pixels from parallel arrays of X, Y and weight values, and
 * hands each finished PNG to the caller's callback. A tile request first makes sure a value range
 * exists: with UseGlobalMinMax on, a test render of the whole-world tile 0/0/0 fills the cached
 * global minimum and maximum, while concurrent requests queue until it finishes.
 * ContinueWhenZLevelReady then holds requests at a new zoom level, and with
 * UseGlobalMinMaxAdjustedForZoom it test-renders the tiles that contain the global extremes to get
 * per-level bounds. After that, a TileWorkSettings snapshot goes to the worker manager, and
 * PrepareData turns its raw bytes into PNG. Assigning any of the three data arrays clears every
 * cached bound, so the next request computes them again.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Utility;
using System.Windows;
using System.Windows.Media;
using System.IO;
using System.Windows.Media.Imaging;
using System.Collections.Generic;

namespace Infragistics.Controls {
    [JsonAPIWidget]
    [HybridJavaWidget]
    [Widget]
    public class HeatTileGenerator : ITileGenerator {
		/// <summary>
		/// Side length of a tile in pixels; PrepareData and CalculateWindow read it, and the same
		/// 256 also appears as a literal elsewhere in the class.
		/// </summary>
		private const int TileSize = 256;
		
		#region Private Members
		#region YValues
		private const string YValuesPropertyName = "YValues";
        private double[] _yValues;
		#endregion // YValues
		#region XValues
		private const string XValuesPropertyName = "XValues";
        private double[] _xValues;
        #endregion // XValues
		#region Values
		private const string ValuesPropertyName = "Values";
		private double[] _values;
        #endregion // Values
		#region MinimumColor
        private const string MinimumColorPropertyName = "MinimumColor";
		private Color _minimumColor;
		#endregion // MinimumColor
		#region MaximumColor
        private const string MaximumColorPropertyName = "MaximumColor";
        private Color _maximumColor;
		#endregion // MaximumColor
		#region ScaleColors
		private const string ScaleColorsPropertyName = "ScaleColors";
        private Color[] _scaleColors;
		#endregion // ScaleColors
		#region ScaleColorOffsets
		private const string ScaleColorOffsetsPropertyName = "ScaleColorOffsets";
		private double[] _scaleColorOffsets;
		#endregion // ScaleColorOffsets
		#region BlurRadius
        private const string BlurRadiusPropertyName = "BlurRadius";
        private double _blurRadius;
		#endregion // BlurRadius
		#region MaxBlurRadius
        private const string MaxBlurRadiusPropertyName = "MaxBlurRadius";
        /// <summary>
        /// Left at NaN by default; ContinueTileGeneration only replaces values that are &lt;= 0
        /// with 1, and NaN fails that test, so NaN reaches the worker unchanged.
        /// </summary>
        private double _maxBlurRadius = Double.NaN;
		#endregion // MaxBlurRadius
		#region UseBlurRadiusAdjustedForZoom
        private const string UseBlurRadiusAdjustedForZoomPropertyName = "UseBlurRadiusAdjustedForZoom";
        private bool _useBlurRadiusAdjustedForZoom;
		#endregion // UseBlurRadiusAdjustedForZoom
		#region UseGlobalMinMax
        private const string UseGlobalMinMaxPropertyName = "UseGlobalMinMax";
        private bool _useGlobalMinMax;
		#endregion // UseGlobalMinMax
		#region UseGlobalMinMaxAdjustedForZoom
        private const string UseGlobalMinMaxAdjustedForZoomPropertyName = "UseGlobalMinMaxAdjustedForZoom";
        private bool _useGlobalMinMaxAdjustedForZoom;
		#endregion // UseGlobalMinMaxAdjustedForZoom
		#region MinimumValue
        private const string MinimumValuePropertyName = "MinimumValue";
        /// <summary>
        /// NaN until set; it is copied into each tile's settings as is, with no clamping.
        /// </summary>
        private Double _minimumValue = Double.NaN;
		#endregion // MinimumValue
		#region MaximumValue
        private const string MaximumValuePropertyName = "MaximumValue";
        private Double _maximumValue = Double.NaN;
		#endregion // MaximumValue
		#region LogarithmBase
        private const string LogarithmBasePropertyName = "LogarithmBase";
        /// <summary>
        /// When a tile is requested, a base of zero or less is replaced by 10.
        /// </summary>
        private double _logarithmBase = 10;
		#endregion // LogarithmBase
		#region UseLogarithmicScale
		private const string UseLogarithmicScalePropertyName = "UseLogarithmicScale";
        private bool _useLogarithmicScale;
		#endregion // UseLogarithmicScale
		#region NonProperties
        /// <summary>
        /// One shared scaler is passed to every tile's settings and also projects the global
        /// extreme locations in StoreZBounds; the constructor assigns it again.
        /// </summary>
        private HeatTileScaler _scaler = new HeatTileScaler();
		/// <summary>
		/// Pixel rectangle of one tile; the scaler uses it to turn a normalized window into visible
		/// latitude and longitude limits.
		/// </summary>
		private Rect _tileViewport = new Rect(0, 0, 256, 256);
        /// <summary>
        /// Cached range from the level-0 test render; NaN means it has not been computed yet. Reads
        /// and writes go under _globalLock, and OnDataChanged resets it.
        /// </summary>
        private double _globalMax = Double.NaN;
        private double _globalMin = Double.NaN;
		private object _globalLock = new object();
        /// <summary>
        /// Zoom level of the most recent request that got through ContinueWhenZLevelReady; -1
        /// forces the next request to be treated as a zoom change. Guarded by _zLock.
        /// </summary>
        private int _previousZ = -1;
		private object _zLock = new object();
        /// <summary>
        /// Per-zoom bounds keyed by the level as a string, with Item1 the maximum and Item2 the
        /// minimum; a NaN pair marks a calculation that has started but not finished.
        /// </summary>
        private Dictionary<string, Tuple<double, double>> _zBounds = new Dictionary<string, Tuple<double,double>>();
		private HeatTileGeneratorWorkerManager _manager = new HeatTileGeneratorWorkerManager();
        /// <summary>
        /// True while one caller runs the level-0 test render; other callers add continuations to
        /// _globalWaiters instead of starting a second render.
        /// </summary>
        private bool _calculatingGlobals;
        /// <summary>
        /// Continuations held per zoom level while StoreZBounds computes that level's bounds;
        /// UpdateZBounds drains them.
        /// </summary>
        private Dictionary<string, List<Action>> _zWaiters = new Dictionary<string, List<Action>>();
        private List<Action> _globalWaiters = new List<Action>();
        /// <summary>
        /// Set in OnDataChanged to 1% of the smallest weight. UpdateZBounds uses it as the highest
        /// allowed per-zoom minimum and as the fallback when that minimum is NaN.
        /// </summary>
        private double _individualMinimum;
        /// <summary>
        /// Largest weight in Values; UpdateZBounds never lets a per-zoom maximum fall below it.
        /// </summary>
        private double _individualMaximum;
        /// <summary>
        /// Cleared when data changes, so that exactly the first settings built afterwards carry
        /// IsNewData.
        /// </summary>
        private bool _sentNewData;
        /// <summary>
        /// The locations of the global minimum and maximum values, taken from the level-0 test
        /// render; StoreZBounds uses them to choose which tiles to sample at each zoom level.
        /// </summary>
        private double _globalMinLat; // top left
        private double _globalMinLon;
        private double _globalMaxLat; // bottom right
        private double _globalMaxLon;
		#endregion // NonProperties
        #endregion // Private Members
        
		#region Constructor
		public HeatTileGenerator() {
            _scaler = new HeatTileScaler();
		}
		#endregion // Constructor
        #region Public Members
		#region YValues
		/// <summary>
		/// The setter compares references, so changing the existing array in place and assigning it
		/// again raises no change and leaves the cached bounds in place.
		/// </summary>
		public double[] YValues {
			get {
                return _yValues;
			} set {
				double[] oldValue = _yValues;
				_yValues = value;
                if (_yValues != oldValue) {
					OnPropertyChanged(YValuesPropertyName, oldValue, _yValues);
				}
			}
		}
		#endregion // YValues
		#region XValues
		public double[] XValues {
			get {
                return _xValues;
			} set {
				double[] oldValue = _xValues;
				_xValues = value;
                if (_xValues != oldValue) {
					OnPropertyChanged(XValuesPropertyName, oldValue, _xValues);
				}
			}
		}
        #endregion // XValues
        #region Values
		public double[] Values {
			get {
                return _values;
			} set {
				double[] oldValue = _values;
				_values = value;
				if (_values != oldValue) {
					OnPropertyChanged(ValuesPropertyName, oldValue, _values);
				}
			}
		}
        #endregion // Values
        #region MinimumColor
        /// <summary>
        /// Color, scale, blur and range properties trigger no cache reset; each one is read again
        /// every time a tile's settings are built.
        /// </summary>
        public Color MinimumColor {
			get {
				return _minimumColor;
			} set {
				Color oldValue = _minimumColor;
				_minimumColor = value;
				if (_minimumColor != oldValue) {
					OnPropertyChanged(MinimumColorPropertyName, oldValue, _minimumColor);
				}
			}
		}
        #endregion // MinimumColor
        #region MaximumColor
        public Color MaximumColor {
			get {
				return _maximumColor;
			} set {
				Color oldValue = _maximumColor;
				_maximumColor = value;
				if (_maximumColor != oldValue) {
					OnPropertyChanged(MaximumColorPropertyName, oldValue, _maximumColor);
				}
			}
        }
        #endregion // MaximumColor
        #region ScaleColors
        [JsonAPIIncludeMember]
        [TSSuppressWidgetMember]
        [DontObfuscate]
		public Color[] ScaleColors {
			get {
				return _scaleColors;
			} set {
				Color[] oldValue = _scaleColors;
				_scaleColors = value;
				if (_scaleColors != oldValue) {
					OnPropertyChanged(ScaleColorsPropertyName, oldValue, _scaleColors);
				}
			}
		}
        #endregion // ScaleColors
        #region ScaleColorOffsets
		public double[] ScaleColorOffsets {
			get {
				return _scaleColorOffsets;
			} set {
				double[] oldValue = _scaleColorOffsets;
				_scaleColorOffsets = value;
				if (_scaleColorOffsets != oldValue) {
					OnPropertyChanged(ScaleColorOffsetsPropertyName, oldValue, _scaleColorOffsets);
				}
			}
		}
        #endregion // ScaleColorOffsets
        #region BlurRadius
        /// <summary>
        /// A radius of zero or less is sent to the worker as 1.
        /// </summary>
        public double BlurRadius {
			get {
				return _blurRadius;
			} set {
				double oldValue = _blurRadius;
				_blurRadius = value;
				if (_blurRadius != oldValue) {
					OnPropertyChanged(BlurRadiusPropertyName, oldValue, _blurRadius);
				}
			}
        }
        #endregion // BlurRadius
        #region MaxBlurRadius
        public double MaxBlurRadius {
			get {
				return _maxBlurRadius;
			} set {
				double oldValue = _maxBlurRadius;
				_maxBlurRadius = value;
				if (_maxBlurRadius != oldValue) {
					OnPropertyChanged(MaxBlurRadiusPropertyName, oldValue, _maxBlurRadius);
				}
			}
		}
        #endregion // MaxBlurRadius
        #region UseBlurRadiusAdjustedForZoom
        public bool UseBlurRadiusAdjustedForZoom {
			get {
				return _useBlurRadiusAdjustedForZoom;
			} set {
				bool oldValue = _useBlurRadiusAdjustedForZoom;
				_useBlurRadiusAdjustedForZoom = value;
				if (_useBlurRadiusAdjustedForZoom != oldValue) {
					OnPropertyChanged(UseBlurRadiusAdjustedForZoomPropertyName, oldValue, _useBlurRadiusAdjustedForZoom);
				}
			}
		}
        #endregion // UseBlurRadiusAdjustedForZoom
        #region UseGlobalMinMax
        public bool UseGlobalMinMax {
			get {
				return _useGlobalMinMax;
			} set {
				bool oldValue = _useGlobalMinMax;
				_useGlobalMinMax = value;
				if (_useGlobalMinMax != oldValue) {
					OnPropertyChanged(UseGlobalMinMaxPropertyName, oldValue, _useGlobalMinMax);
				}
			}
		}
        #endregion // UseGlobalMinMax
        #region UseGlobalMinMaxAdjustedForZoom
        public bool UseGlobalMinMaxAdjustedForZoom {
			get {
				return _useGlobalMinMaxAdjustedForZoom;
			} set {
				bool oldValue = _useGlobalMinMaxAdjustedForZoom;
				_useGlobalMinMaxAdjustedForZoom = value;
				if (_useGlobalMinMaxAdjustedForZoom != oldValue) {
					OnPropertyChanged(UseGlobalMinMaxAdjustedForZoomPropertyName, oldValue, _useGlobalMinMaxAdjustedForZoom);
				}
			}
		}
        #endregion // UseGlobalMinMaxAdjustedForZoom
        #region MinimumValue
        public Double MinimumValue {
			get {
				return _minimumValue;
			} set {
				Double oldValue = _minimumValue;
				_minimumValue = value;
				if (_minimumValue != oldValue) {
					OnPropertyChanged(MinimumValuePropertyName, oldValue, _minimumValue);
				}
			}
		}
        #endregion // MinimumValue
        #region MaximumValue
        public Double MaximumValue {
			get {
				return _maximumValue;
			} set {
				Double oldValue = _maximumValue;
				_maximumValue = value;
				if (_maximumValue != oldValue) {
					OnPropertyChanged(MaximumValuePropertyName, oldValue, _maximumValue);
				}
			}
		}
        #endregion // MaximumValue
        #region LogarithmBase
        public double LogarithmBase {
			get {
				return _logarithmBase;
			} set {
				double oldValue = _logarithmBase;
				_logarithmBase = value;
				if (_logarithmBase != oldValue) {
					OnPropertyChanged(LogarithmBasePropertyName, oldValue, _logarithmBase);
				}
			}
        }
        #endregion // LogarithmBase
        #region UseLogarithmicScale
        public bool UseLogarithmicScale {
			get {
				return _useLogarithmicScale;
			} set {
				bool oldValue = _useLogarithmicScale;
				_useLogarithmicScale = value;
				if (_useLogarithmicScale != oldValue) {
					OnPropertyChanged(UseLogarithmicScalePropertyName, oldValue, _useLogarithmicScale);
				}
			}
        }
        #endregion // UseLogarithmicScale
        #region Destroy
        /// <summary>
        /// Drops the data arrays directly, without going through OnDataChanged, and then shuts down
        /// the worker manager.
        /// </summary>
        public void Destroy() {
            _yValues = null;
            _xValues = null;
            _values = null;
            _manager.Destroy();
        }
        #endregion // Destroy
        #region GetTile
        [JsonAPISuppressWidgetMember]
		public void GetTile(int z, int x, int y, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging) {
            // Public requests are never test runs, so they go through the global-range and
            // zoom-level waits.
            this.GetTile(z, x, y, onCreated, onCreating, zoomChanging, false);
		}
		#endregion // GetTile
        #region CancelTile
        [JsonAPISuppressWidgetMember]
		public void CancelTile(int z, int x, int y) {
            _manager.CancelTile(z, x, y);
		}
		#endregion // CancelTile
        #endregion // Public Members
        #region Private Members
        #region OnPropertyChanged
        /// <summary>
        /// Sends every property change to the virtual hook, so a subclass can react to more than
        /// the data properties.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue) {
			this.PropertyChangedOverride(propertyName, oldValue, newValue);
		}
		#endregion // OnPropertyChanged
		#region PropertyChangedOverride
        /// <summary>
        /// Only the three data arrays invalidate cached ranges; a change to any other property
        /// simply applies from the next tile on.
        /// </summary>
        protected virtual void PropertyChangedOverride(string propertyName, object oldValue, object newValue) {
			if (propertyName == XValuesPropertyName ||
				propertyName == YValuesPropertyName ||
				propertyName == ValuesPropertyName) {
                this.OnDataChanged();
			}
		}
        #endregion // PropertyChangedOverride
        #region GetTile
        /// <summary>
        /// The testRun flag skips the global-range step here and the zoom wait in
        /// ContinueWhenZLevelReady, so the internal test renders cannot recurse into themselves.
        /// </summary>
        private void GetTile(int z, int x, int y, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging, bool testRun) {
            double globalMin = Double.NaN, globalMax = Double.NaN;
            if (!testRun && this.UseGlobalMinMax) {
                // The unlocked NaN check is only a quick path; the check is repeated under the
                // lock before this caller claims the calculation.
                if (Double.IsNaN(_globalMin) ||
                    Double.IsNaN(_globalMax)) {

                    // True only for the single caller that switched _calculatingGlobals on; that
                    // caller performs the level-0 render.
                    bool wasNull = false;
                    lock (_globalLock) {
                        if (Double.IsNaN(_globalMin) ||
                            Double.IsNaN(_globalMax)) {
                            if (!_calculatingGlobals) {
                                wasNull = true;
                                _calculatingGlobals = true;
                            } else {
                                // The queued continuation reads _globalMax and _globalMin when it
                                // runs, which is after the computing caller has stored them.
                                _globalWaiters.Add(() => {
                                    this.ContinueTileGeneration(z, x, y, testRun, _globalMax, _globalMin, onCreated, onCreating, zoomChanging);
                                });
                                return;
                            }
                        }
                    }
                    if (wasNull) {
                        // The starting values are overwritten by the render callback before they
                        // are used.
                        double level0Min = Double.MaxValue;
                        double level0Max = Double.MinValue;
                        double level0MinX = 0;
                        double level0MinY = 0;
                        double level0MaxX = 0;
                        double level0MaxY = 0;
                        // Tile 0/0/0 covers the whole map, so its reported extremes and their
                        // coordinates serve as the global range; passing true makes it a test run.
                        this.GetTile(0, 0, 0, (o, e) => {
                            var a = (HeatTileImageCreatedEventArgs)e;
                            level0Min = a.GlobalMinimumValue;
                            level0Max = a.GlobalMaximumValue;
                            level0MinX = a.GlobalMinimumValueLongitude;
                            level0MinY = a.GlobalMinimumValueLatitude;
                            level0MaxX = a.GlobalMaximumValueLongitude;
                            level0MaxY = a.GlobalMaximumValueLatitude;
                            globalMin = level0Min;
                            globalMax = level0Max;
                            // Waiters are copied and cleared under the lock, then run outside it,
                            // so their tile work never runs while _globalLock is held.
                            List<Action> waiters = new List<Action>();
                            lock (_globalLock) {
                                _globalMin = globalMin;
                                _globalMax = globalMax;
                                _globalMinLat = level0MinY; // top left
                                _globalMinLon = level0MinX;
                                _globalMaxLat = level0MaxY; // bottom right
                                _globalMaxLon = level0MaxX;
                                for (int i = 0; i < _globalWaiters.Count; i++) {
                                    waiters.Add(_globalWaiters[i]);
                                }
                                _globalWaiters.Clear();
                                _calculatingGlobals = false;
                            }
                            // The request that triggered the calculation goes on first, followed
                            // by every request queued in the meantime.
                            this.ContinueTileGeneration(z, x, y, testRun, globalMax, globalMin, onCreated, onCreating, zoomChanging);
                            for (int i = 0; i < waiters.Count; i++) {
                                waiters[i]();
                            }
                        }, (o, e) => {

                        }, (o, e) => {

                        }, true);
                        return;
                    } else {
                        // Another caller finished the calculation between the unlocked check and
                        // the locked one, so the stored values are simply used.
                        lock (_globalLock) {
                            globalMin = _globalMin;
                            globalMax = _globalMax;
                        }
                    }
                } else {
                    lock (_globalLock) {
                        globalMin = _globalMin;
                        globalMax = _globalMax;
                    }
                }
            } else {
                // With UseGlobalMinMax off, or on a test run, the cached values are still passed
                // along, and they may be NaN.
                lock (_globalLock) {
                    globalMin = _globalMin;
                    globalMax = _globalMax;
                }
            }
            this.ContinueTileGeneration(z, x, y, testRun, globalMax, globalMin, onCreated, onCreating, zoomChanging);
        }
        #endregion // GetTile
        #region ContinueTileGeneration
        private void ContinueTileGeneration(int z, int x, int y, bool testRun, double globalMax, double globalMin, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging) {
            // if we need to keep track of the min/max for
            // zoom level, fire zoom change, figure out zoom level min/max, then create tile
            this.ContinueWhenZLevelReady(z, x, y, testRun, zoomChanging, () => {
                // Per-zoom bounds replace the global ones only for real requests above level 0;
                // the tuple holds the maximum first and the minimum second.
                if (this.UseGlobalMinMaxAdjustedForZoom
                    && !testRun
                    && z > 0
                    && _zBounds.ContainsKey(z.ToString())) {
                    Tuple<double, double> tuple = _zBounds[z.ToString()];
                    globalMax = tuple.Item1;
                    globalMin = tuple.Item2;
                }
                // The window is in normalized world units, for example z=1, x=1, y=0 gives left
                // 0.5, top 0, width and height 0.5.
                Rect window = this.CalculateWindow(z, x, y);
                TileWorkSettings settings = new TileWorkSettings();
                settings.Window = window;
                settings.Z = z;
                settings.X = x;
                settings.Y = y;
                settings.GlobalMinimum = globalMin;
                settings.GlobalMaximum = globalMax;
                settings.UseGlobalMinMax = this.UseGlobalMinMax;
                settings.MinimumValue = this.MinimumValue;
                settings.MaximumValue = this.MaximumValue;
                settings.UseLogarithmicScale = this.UseLogarithmicScale;
                settings.LogarithmBase = this.LogarithmBase;
                // Non-positive log bases and blur radii are clamped here rather than in the
                // setters, so the properties keep the caller's raw values.
                if (settings.LogarithmBase <= 0) {
                    settings.LogarithmBase = 10;
                }
                settings.TileViewport = _tileViewport;
                settings.MaximumColor = this.MaximumColor;
                settings.MinimumColor = this.MinimumColor;
                settings.Scaler = _scaler;
                settings.Values = _values;
                settings.BlurRadius = this.BlurRadius;
                if (settings.BlurRadius <= 0) {
                    settings.BlurRadius = 1;
                }
                settings.UseBlurRadiusAdjustedForZoom = this.UseBlurRadiusAdjustedForZoom;
                settings.MaxBlurRadius = this.MaxBlurRadius;
                if (settings.MaxBlurRadius <= 0) {
                    settings.MaxBlurRadius = 1;
                }
                settings.Values = this.Values;
                settings.ScaleColors = this.ScaleColors;
                settings.ScaleColorOffsets = this.ScaleColorOffsets;
                // The visible geographic limits of this tile come from mapping the normalized
                // window onto the 256-pixel tile viewport.
                settings.MinimumVisibleLatitude = _scaler.GetMinimumVisibleLatitude(window, _tileViewport);
                settings.MaximumVisibleLatitude = _scaler.GetMaximumVisibleLatitude(window, _tileViewport);
                settings.MinimumVisibleLongitude = _scaler.GetMinimumVisibleLongitude(window, _tileViewport);
                settings.MaximumVisibleLongitude = _scaler.GetMaximumVisibleLongitude(window, _tileViewport);
                settings.YValues = _yValues;
                settings.XValues = _xValues;
                // With Y values but no weights, every point gets weight 1.0. The array is stored
                // in the field directly, so no change event fires and _individualMinimum and
                // _individualMaximum keep the values they had.
                if (_values == null && _yValues != null) {
                    _values = new double[_yValues.Length];
                    for (int i = 0; i < _yValues.Length; i++) {
                        _values[i] = 1.0;
                    }
                    settings.Values = _values;
                }

                // Only the first tile built after a data change is flagged IsNewData.
                if (!_sentNewData) {
                    _sentNewData = true;
                    settings.IsNewData = true;
                }
                settings.TestRun = testRun;
                // The worker's raw pixel bytes are turned into PNG bytes before the caller's
                // callback runs, and this generator is passed as the sender.
                _manager.GetTile(settings, (o, e) => {
                    e.ImageData = this.PrepareData(e.ImageData);
                    onCreated(this, e);
                }, onCreating);
            });
        }
		#endregion // ContinueTileGeneration
        #region ContinueWhenZLevelReady
        /// <summary>
        /// Runs action at once when the zoom level is unchanged or on a test run. A request at a
        /// new level either raises zoomChanging and runs, joins the waiters of a calculation
        /// already in progress, or starts the calculation itself.
        /// </summary>
        private void ContinueWhenZLevelReady(int z, int x, int y, bool testRun, TileImageZoomChanging zoomChanging, Action action) {
            bool zChanged = false;
            lock (_zLock) {
                // This unlocked-decision read is taken under the lock only to get a consistent
                // value; the branch below checks again once it holds the lock.
                zChanged = _previousZ != z;
            }
            if (!zChanged || testRun) {
                // we don't need to wait for anything so we can continue as
                // normal
                action();
                return;
            }

            bool fireZoomChange = false;
            bool createBounds = false;
            lock (_zLock) {
                if (z != _previousZ) {
                    // This level's bounds are already complete, so it becomes the current level,
                    // zoomChanging is raised under the lock, and action runs after the lock is
                    // released.
                    if (_zBounds.ContainsKey(z.ToString()) &&
                        !Double.IsNaN(_zBounds[z.ToString()].Item1) &&
                        !Double.IsNaN(_zBounds[z.ToString()].Item2)) {
                        _previousZ = z;
                        zoomChanging(this, new TileImageZoomChangingEventArgs() { Z = z, X = x, Y = y });
                        fireZoomChange = true;
                    } else if (_zBounds.ContainsKey(z.ToString())) {
                        // we are waiting a calculation probably
                        if (z <= 0 || !this.UseGlobalMinMaxAdjustedForZoom) {
                            // we won't keep track of anything otherwise
                            return;
                        }
                        // The NaN placeholder means another caller is computing this level, so
                        // action is parked until UpdateZBounds runs it.
                        List<Action> waiters;
                        if (_zWaiters.ContainsKey(z.ToString())) {
                            waiters = _zWaiters[z.ToString()];
                        } else {
                            waiters = new List<Action>();
                            _zWaiters.Add(z.ToString(), waiters);
                        }
                        waiters.Add(action);
                    } else {
                        // This is the first request for the level, so the NaN placeholder claims
                        // the calculation and later callers wait instead of repeating it.
                        if (z > 0 && this.UseGlobalMinMaxAdjustedForZoom) {
                            _zBounds.Add(z.ToString(), new Tuple<double, double>(Double.NaN, Double.NaN));
                            createBounds = true;
                        } else {
                            // No per-zoom tracking is needed here, so the level switches at once.
                            _previousZ = z;
                            zoomChanging(this, new TileImageZoomChangingEventArgs() { Z = z, X = x, Y = y });
                            fireZoomChange = true;
                        }
                    }
                }
            }
            // StoreZBounds runs outside _zLock because its test renders call back into this class.
            if (createBounds && z > 0 && this.UseGlobalMinMaxAdjustedForZoom) {
                this.StoreZBounds(z, action);
            }
            // action runs here, outside the lock, and only on the branches that raised
            // zoomChanging.
            if (fireZoomChange) {
                action();
            }
        }
        #endregion // ContinueWhenZLevelReady
        #region PrepareData
        /// <summary>
        /// Treats each 4-byte group as alpha followed by red, green and blue, and premultiplies the
        /// colors by alpha for Pbgra32. For example, alpha 51 and red 200 gives a factor of 0.2, so
        /// the pixel stores alpha 51 and red 40.
        /// </summary>
        private byte[] PrepareData(byte[] imageData) {
            if (imageData == null) {
                return null;
            }
            // WritePixels fills the whole 256 by 256 bitmap, so the input must supply 65536
            // pixels, which is 262144 bytes.
            int[] colors = new int[imageData.Length / 4];
            for (int i = 0; i < colors.Length; i++) {
                double mult = imageData[i * 4] / 255.0;
                byte red = imageData[i * 4 + 1];
                byte green = imageData[i * 4 + 2];
                byte blue = imageData[i * 4 + 3];
                // Packed as ARGB in a single int; on a little-endian machine the bytes are stored
                // as B, G, R, A, which is the memory layout Pbgra32 expects.
                colors[i] = (int)(255.0 * mult) << 24 |
                            (int)(mult * red) << 16 |
                            (int)(mult * green) << 8 |
                            (int)(mult * blue);
            }
            WriteableBitmap bitmap = new WriteableBitmap(HeatTileGenerator.TileSize, HeatTileGenerator.TileSize, 96, 96, PixelFormats.Pbgra32, null);
            // The stride is 4 bytes per pixel times 256 pixels, which is 1024 bytes per row.
            bitmap.WritePixels(new System.Windows.Int32Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight), colors, 4 * bitmap.PixelWidth, 0);
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));

            using (MemoryStream ms = new MemoryStream()) {
                encoder.Save(ms);
                ms.Flush();
                // The returned array holds the complete encoded PNG file.
                return ms.ToArray();
            }
        }
        #endregion // PrepareData
        #region StoreZBounds
        /// <summary>
        /// Projects the global extreme locations onto a world that is 256·2^z pixels wide and tests
        /// the tiles that contain them. Dividing by 256 gives the tile index, so a scaled x of 700
        /// falls in tile column 2.
        /// </summary>
        private void StoreZBounds(int z, Action action) {
            int minTileX = 0;
            int minTileY = 0;
            int maxTileX = 0;
            int maxTileY = 0;
            Rect window = new Rect(0, 0, 256 * Math.Pow(2, z), 256 * Math.Pow(2, z));
            Rect renderViewport = new Rect(0, 0, 1, 1);
            double maxX = _scaler.ScaleLongitude(_globalMaxLon, renderViewport, window);
            double maxY = _scaler.ScaleLatitude(_globalMaxLat, renderViewport, window);
            double minX = _scaler.ScaleLongitude(_globalMinLon, renderViewport, window);
            double minY = _scaler.ScaleLatitude(_globalMinLat, renderViewport, window);
            minTileX = (int)Math.Floor(minX / 256);
            minTileY = (int)Math.Floor(minY / 256);
            maxTileX = (int)Math.Floor(maxX / 256);
            maxTileY = (int)Math.Floor(maxY / 256);
            double zGlobalMin = 0;
            double zGlobalMax = 0;
            // The first tile supplies both the minimum and the maximum; when the second tile
            // differs, only its maximum replaces the first one, and the minimum from the first
            // tile is kept.
            this.GetTile(z, minTileX, minTileY, (o, e) => {
                var a = (HeatTileImageCreatedEventArgs)e;
                zGlobalMin = a.GlobalMinimumValue;
                zGlobalMax = a.GlobalMaximumValue;
                if (maxTileX != minTileX || maxTileY != minTileY) {
                    this.GetTile(z, maxTileX, maxTileY, (o1, e1) => {
                        var a1 = (HeatTileImageCreatedEventArgs)e1;
                        zGlobalMax = a1.GlobalMaximumValue;
                        this.UpdateZBounds(z, zGlobalMax, zGlobalMin, action);
                    }, (o1, e1) => {

                    }, (o1, e1) => {

                    }, true);
                } else {
                    this.UpdateZBounds(z, zGlobalMax, zGlobalMin, action);
                }
            }, (o, e) => {

            }, (o, e) => {

            }, true);
        }
        #endregion // StoreZBounds
        #region UpdateZBounds
        /// <summary>
        /// Widens the sampled range with the bounds taken from the data. With Values {5, 40}, a
        /// sampled max of 30 becomes 40 and a sampled min of 5 becomes 0.05. It then publishes the
        /// result, marks the level as current and releases every waiter.
        /// </summary>
        private void UpdateZBounds(int z, double zGlobalMax, double zGlobalMin, Action action) {
            if (zGlobalMax < _individualMaximum) {
                zGlobalMax = _individualMaximum;
            }
            if (Double.IsNaN(zGlobalMin) ||
                zGlobalMin > _individualMinimum) {
                zGlobalMin = _individualMinimum;
            }
            List<Action> waiters = new List<Action>();
            lock (_zLock) {
                // Writing the real pair over the NaN placeholder is what lets later requests for
                // this level take the ready branch in ContinueWhenZLevelReady.
                _zBounds[z.ToString()] = new Tuple<double, double>(zGlobalMax, zGlobalMin);
                if (_zWaiters.ContainsKey(z.ToString())) {
                    var l = _zWaiters[z.ToString()];
                    for (int i = 0; i < l.Count; i++) {
                        waiters.Add(l[i]);
                    }
                }
                _zWaiters.Remove(z.ToString());
                _previousZ = z;
            }
            // The request that started the calculation runs first, then the queued ones, all
            // outside the lock.
            action();
            for (int i = 0; i < waiters.Count; i++) {
                waiters[i]();
            }
        }
        #endregion // UpdateZBounds
        #region CalculateWindow
        /// <summary>
        /// sideLength is the world width in pixels; for example, z=1 gives 512. It stays inside int
        /// range for z up to 22.
        /// </summary>
        private Rect CalculateWindow(int z, int x, int y) {
            int sideLength = (int)Math.Pow(2, z) * TileSize;
            double left = 256.0 * x / sideLength;
            double top = 256.0 * y / sideLength;
            double width = 256.0 / sideLength;
            double height = 256.0 / sideLength;
            Rect window = new Rect(left, top, width, height);
            return window;
        }
		#endregion // CalculateWindow
		#region OnDataChanged
		/// <summary>
		/// Recomputes the data extremes and throws away every cached range, so the next request
		/// computes the global and per-zoom bounds again from the new arrays.
		/// </summary>
		private void OnDataChanged() {
            double oldMax = Double.MinValue;
            double oldMin = Double.MaxValue;
            // When Values is null the extremes keep their starting values, so _individualMaximum
            // becomes Double.MinValue and _individualMinimum becomes 1% of Double.MaxValue.
            if (_values != null) {
                for (int i = 0; i < _values.Length; i++) {
                    double v = _values[i];
                    oldMax = v > oldMax ? v : oldMax;
                    oldMin = v < oldMin ? v : oldMin;
                }
            }
            // For example, weights {5, 40} give an individual minimum of 0.05 and a maximum of 40.
            _individualMinimum = oldMin * 0.01;
            _individualMaximum = oldMax;
            _sentNewData = false;
            lock (_globalLock) {
                // NaN makes the next UseGlobalMinMax request run the level-0 test render again.
                _globalMin = Double.NaN;
                _globalMax = Double.NaN;
            }
            lock (_zLock) {
                _zBounds.Clear();
                // With -1, the next request counts as a zoom change whatever its level, so
                // per-zoom bounds are rebuilt.
                _previousZ = -1;
            }
		}
        #endregion // OnDataChanged
        #endregion // Private Members
	}
}
