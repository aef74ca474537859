/*
 * Renders one heat-map tile from a TileWorkSettings snapshot. DoWork keeps the points whose blur
 * footprint touches the visible latitude/longitude range and projects them to tile pixels through
 * HeatTileScaler. Each point's value is spread through a radial kernel into a per-pixel
 * accumulation grid. A minimum and maximum are then chosen for normalisation, and accumulated
 * values are turned into 4-byte pixels by colour interpolation before Finish hands the result to
 * CompletedSink. The settings object carries outputs as well as inputs: when no global or explicit
 * bounds apply, DoWork writes the bounds it finds into GlobalMinimum and GlobalMaximum. A test run
 * finds the bounds but never renders, so ImageData stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace Infragistics.Controls
{
    /// <summary>
    /// Describes the work for one tile. The members with internal setters can only be assigned
    /// inside the assembly, and DoWork may overwrite GlobalMinimum and GlobalMaximum while it runs.
    /// </summary>
    [DontObfuscate]
    internal class TileWorkSettings
    {
        #region Public Properties

        public HeatTileScaler Scaler { get; set; }
		public double BlurRadius { get; set; }
		public double MaxBlurRadius { get; set; }
		public bool UseBlurRadiusAdjustedForZoom { get; set; }

        
        public Color MinimumColor { get; set; }

        
        public Color MaximumColor { get; set; }

        
        /// <summary>
        /// Pixel rectangle of the tile. DoWork uses its Width as the row stride and also bounds the
        /// y pixel index by that Width.
        /// </summary>
        public Rect TileViewport { get; set; }

        
        /// <summary>
        /// Latitudes of the data points, indexed in parallel with XValues and Values.
        /// </summary>
        public double[] YValues { get; set; }

        
        /// <summary>
        /// Longitudes of the data points; the length of this array decides how many points DoWork
        /// reads from all three arrays, so YValues and Values must be at least as long.
        /// </summary>
        public double[] XValues { get; set; }

        
        public double[] Values { get; set; }


		public bool IsNewData { get; set; }

		public double MinimumVisibleLatitude { get; set; }

		public double MaximumVisibleLatitude { get; set; }

		public double MinimumVisibleLongitude { get; set; }

		public double MaximumVisibleLongitude { get; set; }

		public int Z { get; set; }
		public int X { get; set; }
		public int Y { get; set; }

		/// <summary>
		/// Normalized world rectangle passed unchanged to every HeatTileScaler call, as opposed to
		/// the pixel TileViewport.
		/// </summary>
		public Rect Window { get; set; }

		
		
		/// <summary>
		/// When set, bounds are computed and reported but no pixels are rendered, and the
		/// global-bounds branch is skipped.
		/// </summary>
		public bool TestRun { get; internal set; }
		
		public double GlobalMinimum { get; internal set; }
		
		public double GlobalMaximum { get; internal set; }
		
		public bool UseGlobalMinMax { get; internal set; }

		#endregion

		#region immutable props for thread safety on heat map work item

		
		
		/// <summary>
		/// NaN means unset; a set value overrides the lower bound used for colouring in every
		/// branch of DoWork.
		/// </summary>
		public double MinimumValue { get; internal set; }

		
		
		public double MaximumValue { get; internal set; }


		
		
		public Color[] ScaleColors { get; internal set; }

		
		
		/// <summary>
		/// Position of each ScaleColors entry on the 0..1 scale; when null or of a different
		/// length, evenly spaced offsets are used instead.
		/// </summary>
		public double[] ScaleColorOffsets { get; internal set; }

		
		
		public bool UseLogarithmicScale { get; internal set; }

		
		
		public double LogarithmBase { get; internal set; }

		#endregion
    }

    internal class HeatTileGeneratorWorker
    {


		
		
        /// <summary>
        /// Shared by all workers so that the static counter hands out each Id once.
        /// </summary>
        private static readonly object _idLock = new object();
        private static long _nextId = 0;
		private long _id;

		private TileWorkSettings _settings;
		private byte[] _imageData;


		private int _x, _y, _z;
		private string _url;

		/// <summary>
		/// Averaged geographic position of the points whose kernels cover the brightest and dimmest
		/// pixels; these are only computed when bounds come from scanning the tile.
		/// </summary>
		private double _maxAccPixelLatitude;
		private double _maxAccPixelLongitude;
		private double _minAccPixelLatitude;
		private double _minAccPixelLongitude;

		
		public long Id { get { return _id; } }

        internal TileWorkSettings Settings
        {
            get { return _settings; }
        }

        public HeatTileGeneratorWorker(TileWorkSettings settings)
        {
            _settings = settings;

            lock (_idLock)
            {
                _nextId++;
                // we better never hit this but just in case
                if (_nextId == Int64.MaxValue)
                {
                    // Wraps the counter to 0, so the next Id handed out is 1 again.
                    _nextId = 0;
                }
                _id = _nextId;
            }
        }

        
        [DontObfuscate]
        public void DoWork()
        {
			double blurRadius = Settings.BlurRadius;
			double zoomedBlurRadius = blurRadius;

			
			double maxBlurRadiusValue = Settings.MaxBlurRadius;

			var s = Settings.Scaler;

			_x = Settings.X;
			_y = Settings.Y;
			_z = Settings.Z;
			// Tile key in z/x/y order, reported back in the completion args.
			_url = "heat://" + _z.ToString() + "/" + _x.ToString() + "/" + _y.ToString();

			if (Settings.UseBlurRadiusAdjustedForZoom && _z > 0 /*_z != zero zoom index */)
			{
				// The blur radius grows with zoom: z=1 gives a factor of about 1.414, and z=3
				// gives about 5.66, so a radius of 10 becomes about 56.6 pixels.
				double scaleFactor = Math.Sqrt(2) * Math.Pow(2, _z - 1);
				zoomedBlurRadius = blurRadius * scaleFactor;
			}

			// A NaN maximum means the radius is not capped.
			if (!Double.IsNaN(maxBlurRadiusValue) &&
				zoomedBlurRadius > maxBlurRadiusValue)
			{
				zoomedBlurRadius = maxBlurRadiusValue;
			}

			double[] valuesXArray, valuesYArray, valuesArray;
			valuesXArray = Settings.XValues;
			valuesYArray = Settings.YValues;
			valuesArray = Settings.Values;
			int len = Settings.XValues.Length;
			int nLen = Settings.YValues.Length;

			


			double valueXCurrent, valueYCurrent, currentValue;
			double yMax, yMin, xMax, xMin;

			


			double minLongitude = Settings.MinimumVisibleLongitude;
			double maxLongitude = Settings.MaximumVisibleLongitude;
			double minLatitude = Settings.MinimumVisibleLatitude;
			double maxLatitude = Settings.MaximumVisibleLatitude;

			// The kernel is floor(2 × radius) pixels square; for example, a radius of 5.66 gives
			// 11.
			int filterBreadth = GetFilterBreadth(Settings.TileViewport, zoomedBlurRadius);
			var filter = GetFilter(filterBreadth, zoomedBlurRadius);

			// (latitude)
			double yOffsetX;
			double xOffsetX;

			// Converts the blur radius from pixels to degrees by unscaling pixel offsets 0 and
			// radius. These pads widen each point's box so that points just outside the visible
			// range can still bleed into the tile.
			yOffsetX = Math.Abs(s.UnscaleLatitude(0, Settings.Window, Settings.TileViewport) - s.UnscaleLatitude(zoomedBlurRadius, Settings.Window, Settings.TileViewport));
			xOffsetX = Math.Abs(s.UnscaleLongitude(0, Settings.Window, Settings.TileViewport) - s.UnscaleLongitude(zoomedBlurRadius, Settings.Window, Settings.TileViewport));

			var visibleLongitudes = new List<double>();
			var visibleLatitudes = new List<double>();
			var visibleValues = new List<double>();

			
			for (int i = 0; i < len; i++)
			{
				valueXCurrent = valuesXArray[i];
				valueYCurrent = valuesYArray[i];
				currentValue = valuesArray[i];

				xMin = valueXCurrent - xOffsetX;
				xMax = valueXCurrent + xOffsetX;
				yMin = valueYCurrent - yOffsetX;
				yMax = valueYCurrent + yOffsetX;

				// A point is kept unless its padded box lies wholly outside the visible longitude
				// or latitude range.
				if (!(xMax < minLongitude || yMax < minLatitude || yMin > maxLatitude || xMin > maxLongitude))
				{
					
					visibleLongitudes.Add(valueXCurrent);
					visibleLatitudes.Add(valueYCurrent);
					visibleValues.Add(currentValue);

				}
			}



			

			// Four bytes per pixel, all zero at first, so pixels that receive nothing stay fully
			// transparent.
			byte[] imageData = GetImageBytes(Settings.TileViewport);

			double[] accumulationData = GetAccumulationData(Settings.TileViewport);


			var width = (int)(Settings.TileViewport.Width);
			var cLen = visibleLatitudes.Count;

			// Converts the kept points in place from degrees to tile pixel coordinates; the lists
			// stay index-aligned with visibleValues.
			s.ScaleLatitudes(visibleLatitudes, Settings.Window, Settings.TileViewport);
			s.ScaleLongitudes(visibleLongitudes, Settings.Window, Settings.TileViewport);



			for (int j = 0; j < cLen; j++)
			{
				// Top-left corner of the kernel footprint. A point at x 100.3 with radius 5 gives
				// floor(95.3) = 95, and with breadth 10 the loop covers pixels 95 to 104.
				var ulx = (int)Math.Floor(visibleLongitudes[j] - zoomedBlurRadius);
				var uly = (int)Math.Floor(visibleLatitudes[j] - zoomedBlurRadius);

				for (int x = ulx; x < ulx + filterBreadth; x++)
				{
					for (int y = uly; y < uly + filterBreadth; y++)
					{
						var chartScaledX = x - ulx;
						var chartScaledY = y - uly;
						// Skips footprint cells that fall outside the tile; the kernel cell is
						// still addressed by its offset from the corner.
						if (x >= 0 && x <= width - 1 && y >= 0 && y <= width - 1)
						{
							double filterPointValue = filter[chartScaledY * filterBreadth + chartScaledX];

							double accumulatedValue = visibleValues[j] * filterPointValue;



							accumulationData[y * width + x] += accumulatedValue;


						}
					}
				}
			}





			var accumulationDataLength = accumulationData.Length;
			var maxValue = double.MinValue;
			var minValue = double.MaxValue;

			// Chooses the bounds. Global bounds are used only when both are set, UseGlobalMinMax
			// is on and this is not a test run, and even then an explicit MinimumValue or
			// MaximumValue replaces its side. Otherwise both explicit values are used when both
			// are set. Failing that, the bounds are found by scanning the grid.
			if (!Double.IsNaN(Settings.GlobalMinimum) &&
				!Double.IsNaN(Settings.GlobalMaximum) &&
				Settings.UseGlobalMinMax &&
			    !Settings.TestRun)
			{
				minValue = Settings.GlobalMinimum;
				maxValue = Settings.GlobalMaximum;

				if (!Double.IsNaN(Settings.MinimumValue))
				{
					minValue = Settings.MinimumValue;
				}
				if (!Double.IsNaN(Settings.MaximumValue))
				{
					maxValue = Settings.MaximumValue;
				}
			}
			else if (!Double.IsNaN(Settings.MinimumValue) &&
			         !Double.IsNaN(Settings.MaximumValue))
			{
				minValue = Settings.MinimumValue;
				maxValue = Settings.MaximumValue;
			}
			else
			{
				// Only positive pixels count. If there are none, both indices stay -1, minValue
				// stays double.MaxValue and maxValue stays double.MinValue.
				int maxIndex = -1;
				int minIndex = -1;
				for (int i = 0; i < accumulationDataLength; i++)
				{
					var candidateValue = accumulationData[i];

					if (candidateValue > 0) // ignore e.g. 0 data points outside of dataset area
					{
						if (candidateValue > maxValue)
						{
							maxValue = candidateValue;
							maxIndex = i;
						}
						if (candidateValue < minValue)
						{
							minValue = candidateValue;
							minIndex = i;
						}
					}
				}

				// Turns a flat row-major index back into a column and row; for example, index 517
				// with width 256 gives row 2 and column 5.
				var y = (int) Math.Floor((double)maxIndex / (double)width);
				var x = maxIndex % width;

				var y1 = (int)Math.Floor((double)minIndex / (double)width);
				var x1 = minIndex % width;



				// The scanned bounds are written back so that Finish reports them, before any
				// explicit override below.
				Settings.GlobalMinimum = minValue;
				Settings.GlobalMaximum = maxValue;

				double sLat = 0, sX = 0, sLat1 = 0, sX1 = 0;

				double count = 0;
				double count1 = 0;

				// Walks every kernel footprint again to find which points cover the brightest and
				// dimmest pixels, and sums their unscaled positions.
				for (int j = 0; j < cLen; j++)
				{
					var ulx = (int)Math.Floor(visibleLongitudes[j] - zoomedBlurRadius);
					var uly = (int)Math.Floor(visibleLatitudes[j] - zoomedBlurRadius);

					for (int x2 = ulx; x2 < ulx + filterBreadth; x2++)
					{
						for (int y2 = uly; y2 < uly + filterBreadth; y2++)
						{
							var chartScaledX = x2 - ulx;
							var chartScaledY = y2 - uly;
							if (x2 >= 0 && x2 <= width - 1 && y2 >= 0 && y2 <= width - 1)
							{
								if (x2 == x && y2 == y)
								{
									count++;

									double latitude1 = visibleLatitudes[j];
									double longitude1 = visibleLongitudes[j];
									sLat += s.UnscaleLatitude(latitude1, Settings.Window, Settings.TileViewport);
									sX += s.UnscaleLongitude(longitude1, Settings.Window, Settings.TileViewport);


								}

								if (x2 == x1 && y2 == y1)
								{
									count1++;

									double latitude1 = visibleLatitudes[j];
									double longitude1 = visibleLongitudes[j];
									sLat1 += s.UnscaleLatitude(latitude1, Settings.Window, Settings.TileViewport);
									sX1 += s.UnscaleLongitude(longitude1, Settings.Window, Settings.TileViewport);
								}
							}
						}
					}
				}

				// Averages those positions; when no footprint covered the pixel, count is 0 and
				// the result is NaN from 0/0.
				_maxAccPixelLatitude = sLat / count;
				_maxAccPixelLongitude = sX / count;

				_minAccPixelLatitude = sLat1 / count1;
				_minAccPixelLongitude = sX1 / count1;


				// Explicit values still override the scanned ones for colouring, but GlobalMinimum
				// and GlobalMaximum keep the scanned result.
				if (!Double.IsNaN(Settings.MinimumValue))
				{
					minValue = Settings.MinimumValue;
				}
				if (!Double.IsNaN(Settings.MaximumValue))
				{
					maxValue = Settings.MaximumValue;
				}

			}



			if (!Settings.TestRun)
			{
				DoRGBInterpolation(imageData, accumulationData, maxValue, minValue);

				_imageData = imageData;
			}

			// Runs on test runs too, so the bounds and positions are always reported.
			Finish();
		}

        /// <summary>
        /// Writes A, R, G, B at offsets 4i through 4i+3 for each pixel whose accumulated value is
        /// non-zero; zero pixels are left untouched. With ScaleColors set, it interpolates
        /// piecewise between stops, and otherwise linearly from MinimumColor to MaximumColor.
        /// </summary>
        private void DoRGBInterpolation(byte[] imageData, double[] accumulationData,
			double maxValue, double minValue)
		{
			double accDataPoint;
			var len = accumulationData.Length;



			// On a log scale the bounds are taken as logarithms too, and non-positive bounds map
			// to 0.
			if (Settings.UseLogarithmicScale)
			{
				if (minValue <= 0)
				{
					minValue = 0;
				}
				else
				{
					minValue = Math.Log(minValue, Settings.LogarithmBase);
				}

				if (maxValue <= 0)
				{
					maxValue = 0;
				}
				else
				{
					maxValue = Math.Log(maxValue, Settings.LogarithmBase);
				}
			}



			double nv = 0;
			double range = maxValue - minValue;
			// Falls back to a range of 1 when the bounds are equal, inverted or NaN, which avoids
			// dividing by zero below.
			if (Double.IsNaN(range) || range <= 0)
			{
				range = 1;
			}


			byte candidateA, candidateR, candidateG, candidateB;

			bool localUseLogarithmicScale = Settings.UseLogarithmicScale;
			double localLogarithmBase = Settings.LogarithmBase;

			

			if (Settings.ScaleColors != null)
			{

				byte[] fromAs, toAs, fromRs, toRs, fromGs, toGs, fromBs, toBs;

				fromAs = new byte[Settings.ScaleColors.Length];

				toAs = new byte[Settings.ScaleColors.Length];

				fromRs = new byte[Settings.ScaleColors.Length];

				toRs = new byte[Settings.ScaleColors.Length];

				fromGs = new byte[Settings.ScaleColors.Length];

				toGs = new byte[Settings.ScaleColors.Length];

				fromBs = new byte[Settings.ScaleColors.Length];

				toBs = new byte[Settings.ScaleColors.Length];

				double[] aDiffs, rDiffs, gDiffs, bDiffs;

				aDiffs = new double[Settings.ScaleColors.Length];

				rDiffs = new double[Settings.ScaleColors.Length];

				gDiffs = new double[Settings.ScaleColors.Length];

				bDiffs = new double[Settings.ScaleColors.Length];

				var offsets = Settings.ScaleColorOffsets;
				// Default offsets are evenly spaced; three colours give 0, 0.5 and 1, and a single
				// colour gives 0.
				if (offsets == null || offsets.Length != Settings.ScaleColors.Length)
				{
					offsets = new double[Settings.ScaleColors.Length];

					if (offsets.Length == 1)
					{
						offsets[0] = 0;
					}
					else
					{
						for (int i = 0; i < Settings.ScaleColors.Length; i++)
						{
							offsets[i] = ((double)i / ((double)(Settings.ScaleColors.Length - 1)));
						}
					}

				}

				// Precomputes each segment: stop k runs from colour k to colour k+1. The last stop
				// points at itself, so its difference is zero.
				for (int k = 0; k < Settings.ScaleColors.Length; k++)
				{
					fromAs[k] = Settings.ScaleColors[k].A;
					fromRs[k] = Settings.ScaleColors[k].R;
					fromGs[k] = Settings.ScaleColors[k].G;
					fromBs[k] = Settings.ScaleColors[k].B;
					if (k < Settings.ScaleColors.Length - 1)
					{
						var next = Settings.ScaleColors[k + 1];

						toAs[k] = next.A;
						toRs[k] = next.R;
						toGs[k] = next.G;
						toBs[k] = next.B;
					}
					else
					{
						var thisOne = Settings.ScaleColors[k];

						toAs[k] = thisOne.A;
						toRs[k] = thisOne.R;
						toGs[k] = thisOne.G;
						toBs[k] = thisOne.B;
					}

					aDiffs[k] = toAs[k] - fromAs[k];
					rDiffs[k] = toRs[k] - fromRs[k];
					gDiffs[k] = toGs[k] - fromGs[k];
					bDiffs[k] = toBs[k] - fromBs[k];
				}

				for (int i = 0; i < len; i++)
				{
					accDataPoint = accumulationData[i];

					// Pixels with nothing accumulated stay transparent.
					if (accDataPoint != 0)
					{
						if (localUseLogarithmicScale)
						{
							if (accDataPoint <= 0)
							{
								accDataPoint = 0;
							}
							else
							{
								accDataPoint = Math.Log(accDataPoint, localLogarithmBase);
							}
						}

						nv = (accDataPoint - minValue) / range;


						if (nv < 0) // normalized value below minValue, clip to minValue
						{
							nv = 0;
						}
						if (nv > 1) // normalized value above maxValue, clip to maxValue
						{
							nv = 1;
						}

						// Finds the segment whose end is the first offset at or above nv. With
						// offsets 0, 0.5, 1 and nv 0.7, k stops at 2, giving fromIndex 1. With nv
						// 0, k stops at 0, giving -1, which is clamped to 0 below.
						int fromIndex = offsets.Length - 1, k;

						for (k = 0; k < offsets.Length; k++)
						{
							if (offsets[k] >= nv)
							{
								fromIndex = k - 1;
								break;
							}
						}




						// Also catches the case where no offset reached nv, because fromIndex then
						// starts at the last stop.
						if (fromIndex > offsets.Length - 2) // nv is probably exactly maxValue, clip to max value
						{
							fromIndex = offsets.Length - 2;
						}
						if (fromIndex < 0)
						{
							fromIndex = 0;
						}



						// Rescales nv to a position within the segment, for example (0.7 − 0.5) /
						// (1 − 0.5) = 0.4. With a single colour it is 0, so that colour is used.
						nv = offsets.Length > 1 ? (nv - offsets[fromIndex]) / (offsets[fromIndex + 1] - offsets[fromIndex]) : 0;
						if (nv > 1)
						{
							nv = 1;
						}
						// time to  interpolate
						candidateA = (byte)Math.Floor(fromAs[fromIndex] + (nv * aDiffs[fromIndex]));
						candidateR = (byte)Math.Floor(fromRs[fromIndex] + (nv * rDiffs[fromIndex]));
						candidateG = (byte)Math.Floor(fromGs[fromIndex] + (nv * gDiffs[fromIndex]));
						candidateB = (byte)Math.Floor(fromBs[fromIndex] + (nv * bDiffs[fromIndex]));

						// write accumulation data im as pixels if not all 0 data
						imageData[4 * i] = candidateA;
						imageData[4 * i + 1] = candidateR;
						imageData[4 * i + 2] = candidateG;
						imageData[4 * i + 3] = candidateB;
					}

				}

				return;
			}

			// Two-colour path used when ScaleColors is null.
			var minA = Settings.MinimumColor.A;
			var maxA = Settings.MaximumColor.A;

			var minR = Settings.MinimumColor.R;
			var maxR = Settings.MaximumColor.R;

			var minG = Settings.MinimumColor.G;
			var maxG = Settings.MaximumColor.G;

			var minB = Settings.MinimumColor.B;
			var maxB = Settings.MaximumColor.B;

			var rA = (double)maxA - (double)minA;
			var rR = (double)maxR - (double)minR;
			var rG = (double)maxG - (double)minG;
			var rB = (double)maxB - (double)minB;

			for (int i = 0; i < len; i++)
			{
				accDataPoint = accumulationData[i];
				if (accDataPoint != 0)
				{
					if (localUseLogarithmicScale)
					{
						if (accDataPoint <= 0)
						{
							accDataPoint = 0;
						}
						else
						{
							accDataPoint = Math.Log(accDataPoint, localLogarithmBase);
						}
					}
					nv = (accDataPoint - minValue) / range;


					if (nv < 0)
					{
						nv = 0;
					}
					if (nv > 1)
					{
						nv = 1;
					}

					// For example, with minimum alpha 0, maximum alpha 255 and nv 0.5,
					// floor(127.5) gives 127.
					candidateA = (byte)Math.Floor(minA + (nv * (rA)));
					candidateR = (byte)Math.Floor(minR + (nv * (rR)));
					candidateG = (byte)Math.Floor(minG + (nv * (rG)));
					candidateB = (byte)Math.Floor(minB + (nv * (rB)));

					// 0 is transparent 255 is opaque

					imageData[4 * i] = candidateA;
					imageData[4 * i + 1] = candidateR;
					imageData[4 * i + 2] = candidateG;
					imageData[4 * i + 3] = candidateB;
				}

			}
		}


		/// <summary>
		/// One accumulator per pixel, row-major, matching the index y × width + x used by DoWork.
		/// </summary>
		private double[] GetAccumulationData(Rect tileViewport)
		{
			return new double[(int)tileViewport.Width * (int)tileViewport.Height];
		}

		private byte[] GetImageBytes(Rect tileViewport)
		{
			return new byte[(int)tileViewport.Width *
			                (int)tileViewport.Height *
			                4];
		}
		/// <summary>
		/// Builds a cone-shaped kernel. Cells within r = breadth/2 of the centre first hold r −
		/// distance, and cells outside hold 0. The non-zero cells are then rescaled linearly into
		/// 0.01..1, and the centre cell is forced to 1. For example, with breadth 4 the centre is
		/// (2,2): that cell starts at 2, and corner (0,0) at distance 2.83 becomes 0.
		/// </summary>
		private double[] GetFilter(int filterBreadth, double zoomedBlurRadius)
		{

			var filter = new double[filterBreadth * filterBreadth];

			var r = filterBreadth / (double)2;
			var center = filterBreadth / (double)2;


			// step (1) create a radial matrix - content is distance from center
			for (int i = 0; i < filterBreadth; i++)
			{
				for (int j = 0; j < filterBreadth; j++)
				{
					// i is the column and j the row; the centre sits at breadth/2, so for even
					// breadths it falls on a cell corner rather than a cell centre.
					double dist = Math.Sqrt(Math.Pow(i - center, 2) + Math.Pow(j - center, 2));

					// out of range for blur radius
					if (dist > r)
					{
						filter[j * filterBreadth + i] = 0;
					}
					else
					{
						filter[j * filterBreadth + i] = (r - dist);
					}
				}
			}

			var sum = 0.00;

			var max = double.MinValue;
			var min = double.MaxValue;

			// (2) calduclate sum and find min / max
			for (int i = 0; i < filterBreadth; i++)
			{
				for (int j = 0; j < filterBreadth; j++)
				{
					double value = filter[j * filterBreadth + i];
					if (value != 0)
					{
						sum += (value);

						max = value > max ? value : max;
						min = value < min ? value : min;
					}

				}
			}

			// (3) linearixe each value here
			for (int i = 0; i < filterBreadth; i++)
			{
				for (int j = 0; j < filterBreadth; j++)
				{
					var fv = filter[j * filterBreadth + i];

					// no linearization on zeros 
					// (we don't want them to get scaled up into an actual value if min is 0  and scaling is applied,
					// they are really no data and are not dim data points)
					if (fv != 0)
					{
						// If every non-zero cell holds the same value, max equals min and all of
						// them become 1.
						var scaled = max > min ? (fv - min) / (max - min) : 1;
						filter[j * filterBreadth + i] = 0.01 + (scaled * (.99));
					}
				}
			}

			filter[(int)center * filterBreadth + (int)center] = 1;

			return filter;
		}
		/// <summary>
		/// For example, a radius of 5 gives 10, and a radius of 2.7 gives 5.
		/// </summary>
		private int GetFilterBreadth(Rect tileViewport, double zoomedBlurRadius)
		{

			return (int)Math.Floor(zoomedBlurRadius * 2);
		}

		#region Internal

        /// <summary>
        /// Set by the manager when the work is queued, and cleared when the worker is removed, so a
        /// removed worker reports nothing.
        /// </summary>
        [DontObfuscate]
        public ITileWorkCompletedSink CompletedSink { get; set; }

		private void Finish()
		{
			// Copied to a local so that another thread clearing the property between the null
			// check and the call has no effect.
			var finished = CompletedSink;

			if (finished == null)
				return;

			finished.OnCompleted(new HeatTileImageCreatedEventArgs()
			{
				Url = _url,
				X = _x,
				Y = _y,
				Z = _z,
				GlobalMinimumValue = Settings.GlobalMinimum,
				GlobalMaximumValue = Settings.GlobalMaximum,

				GlobalMaximumValueLongitude = _maxAccPixelLongitude,
				GlobalMaximumValueLatitude = _maxAccPixelLatitude,
				GlobalMinimumValueLongitude = _minAccPixelLongitude,
				GlobalMinimumValueLatitude = _minAccPixelLatitude,

				ImageData = _imageData
			});
		}

		#endregion
	}
}
