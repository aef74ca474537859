/*
 * Chooses axis tick spacing by turning a visible range and an axis length in pixels into a major
 * Interval, a MinorCount and, for numeric axes, a decimal Precision. The linear snappers estimate
 * a tick count from pixels per Resolution. Their AdjustTicks snaps the step to 1, 2 or 5 times a
 * power of ten through nicenum and counts the intervals needed, then retries with fewer ticks when
 * a custom resolution leaves too many. All results are fixed in the constructor.
 */
using System;

namespace Infragistics.Controls.Charts
{
	internal class Snapper
	{
		/// <summary>
		/// Raises a to an integer power by repeated multiplication or division; n of zero returns
		/// 1, and expt(10, -2) gives 0.01.
		/// </summary>
		static protected double expt(double a, int n)
		{
			double result = 1.0;
			if (n > 0)
			{
				for (; n > 0; n--)
					result *= a;
			}
			else
			{
				for (; n < 0; n++)
					result /= a;
			}
			return result;
		}
		/// <summary>
		/// Rounds a positive x to 1, 2, 5 or 10 times its power of ten, using the leading factor f
		/// in [1, 10). With round, the 1.5, 3 and 7 cut points pick the nearest step; without it,
		/// the smallest step not below f wins, so 25 gives 20 when rounding and 50 when not.
		/// </summary>
		static protected double nicenum(double x, bool round)
		{
			int    expv;
			double f;    

			expv = (int)Math.Floor(Math.Log10(x));
			f    = x/Math.Pow(10, expv);
			if (round)
			{
				if (f<1.5) 
					return 1*Math.Pow(10, expv);
				else if (f<3) 
					return 2*Math.Pow(10, expv);
				else if (f<7) 
					return 5*Math.Pow(10, expv);
				else 
					return 10*Math.Pow(10, expv);
			}
			else
			{
				if (f<=1) 
					return 1*Math.Pow(10, expv);
				else if (f<=2) 
					return 2*Math.Pow(10, expv);
				else if (f<=5) 
					return 5*Math.Pow(10, expv);
				else 
					return 10*Math.Pow(10, expv);
			}
		}
		/// <summary>
		/// Rounds a span up to a whole count of the largest unit it exceeds, so 2.3 hours gives 3
		/// hours and exactly one day gives 24 hours; a millisecond or less gives TimeSpan.Zero, and
		/// round has no effect.
		/// </summary>
		static protected TimeSpan nicenum(TimeSpan span, bool round)
		{
			TimeSpan nice = TimeSpan.Zero;
			if (span.TotalDays > 1)
			{
				nice = TimeSpan.FromDays(Math.Ceiling(span.TotalDays));
			}
			else if (span.TotalHours > 1)
			{
				nice = TimeSpan.FromHours(Math.Ceiling(span.TotalHours));
			}
			else if (span.TotalMinutes > 1)
			{
				nice = TimeSpan.FromMinutes(Math.Ceiling(span.TotalMinutes));
			}
			else if (span.TotalSeconds > 1)
			{
				nice = TimeSpan.FromSeconds(Math.Ceiling(span.TotalSeconds));
			}
			else if (span.TotalMilliseconds > 1)
			{
				nice = TimeSpan.FromMilliseconds(Math.Ceiling(span.TotalMilliseconds));
			}
			return nice;
		}
		/// <summary>
		/// Pixels per tick unit; the default 7 is replaced only by a positive resolution given to a
		/// constructor, which also sets CustomResolution.
		/// </summary>
		double resolution = 7;
		bool _customResolution = false;

		protected double Resolution
		{
			get { return resolution; }
			set { resolution = value; }
		}

		protected bool CustomResolution
		{
			get { return _customResolution; }
			set { _customResolution = value; }
		}
	}
	internal class LinearNumericSnapper : Snapper
	{
		#region Constructors
		public LinearNumericSnapper(double visibleMinimum, double visibleMaximum, double pixels, double resolution)
		{
			if (resolution > 0)
			{
				this.Resolution = resolution;
				this.CustomResolution = true;
			}
			this.Initialize( visibleMinimum, visibleMaximum, pixels, 10 );
		}
		public LinearNumericSnapper(double visibleMinimum, double visibleMaximum, double pixels, int minTicks, double resolution)
		{
			if (resolution > 0)
			{
				this.Resolution = resolution;
				this.CustomResolution = true;
			}
			this.Initialize( visibleMinimum, visibleMaximum, pixels, minTicks );
		}

		private void Initialize(double visibleMinimum, double visibleMaximum, double pixels, int minTicks)
		{
			this.Interval = Double.NaN;
			this.Precision = 0;
			this.MinorCount = 0;
            int ticks = 0;
			if (pixels < 100 && !CustomResolution)
			{
				ticks = 4;
			}
			else
			{
				// With the default resolution, a 300 pixel axis gets min(10, 42) = 10 ticks.
				ticks = Math.Min(minTicks, (int)(pixels / Resolution));
				if (CustomResolution && !Double.IsInfinity(this.Resolution) && !Double.IsNaN(this.Resolution))
				{
					// A custom resolution allows one more tick than whole resolution steps fit,
					// and at least 1; resolution 50 on 300 pixels gives min(11, 7) = 7.
					ticks = Math.Min(minTicks + 1, (int)((pixels + Resolution) / Resolution));
					if (ticks == 0)
						ticks = 1;
				}
			}
			if (ticks > 0)
			{
				var resolution = this.AdjustTicks(visibleMinimum, visibleMaximum, ticks, true);
				// AdjustTicks returns an interval count, so there are count + 1 marks; when that
				// exceeds the budget, it retries with one tick fewer, then with the non-rounding
				// nicenum, which never picks a smaller step.
				if (CustomResolution && resolution + 1 > ticks)
				{
					this.Interval = Double.NaN;
					resolution = this.AdjustTicks( visibleMinimum, visibleMaximum, ticks - 1, true );
					if ( CustomResolution && resolution + 1 > ticks )
					{
						this.Interval = Double.NaN;
						resolution = this.AdjustTicks( visibleMinimum, visibleMaximum, ticks - 1, false );
					}
				}
				ticks = resolution;

				// Pixels per interval against multiples of Resolution decide the minor split;
				// below twice the resolution, MinorCount stays 0.
				if ( pixels / ticks > Resolution * 10 )
				{
					this.MinorCount = 10;
				}
				else if ( pixels / ticks > Resolution * 5 )
				{
					this.MinorCount = 5;
				}
				else if ( pixels / ticks > Resolution * 2 )
				{
					this.MinorCount = 2;
				}

				// Decimal digits the interval needs: 0.05 gives 2, and any interval of 1 or more
				// gives 0.
				this.Precision = Math.Max( -(int)Math.Floor( Math.Log10( Interval ) ), 0 );

			}
		}

		/// <summary>
		/// Snaps the range up, divides it into ticks - 1 parts (at least one), snaps that step, and
		/// counts intervals between the multiples enclosing the range. For 0 to 37 with 10 ticks,
		/// the range becomes 50, 50 / 9 rounds to 5, and 0 to 40 gives 8.
		/// </summary>
		private int AdjustTicks(double visibleMinimum, double visibleMaximum, int ticks, bool round)
		{
			var range = nicenum(visibleMaximum - visibleMinimum, false);
			var divisor = Math.Max(1, ticks - 1);
			this.Interval = nicenum(range / divisor, round);
			var start = Math.Floor(visibleMinimum / Interval ) * Interval;
			var resolution = (int)Math.Round( (Math.Ceiling( visibleMaximum / Interval ) * Interval - start) / Interval );
            return resolution;
		}
		#endregion

		#region Properties

		public double Interval { get; private set; }

		public int Precision { get; private set; }

		public int  MinorCount { get; private set; }

		#endregion
	}
	internal class LogarithmicNumericSnapper : Snapper
	{
		#region Constructors
		/// <summary>
		/// One major interval per power of the base, split into as many minor divisions as the
		/// base.
		/// </summary>
		public LogarithmicNumericSnapper(double visibleMinimum, double visibleMaximum, int logarithmBase, double pixels)
		{
			this.Interval = 1;

			MinorCount = logarithmBase;



		}
		#endregion

		#region Properties


		public double Interval
		{
			get;
			private set;
		}

		public double MinorCount
		{
			get;
			private set;
		}


		#endregion
	}
	internal class LinearCategorySnapper : Snapper
	{
		#region Constructors
		public LinearCategorySnapper(double visibleMinimum, double visibleMaximum, double pixels, double resolution)
			:this( visibleMinimum, visibleMaximum, pixels, Double.NaN, CategoryMode.Mode0, resolution)
		{
		}
		public LinearCategorySnapper(double visibleMinimum, double visibleMaximum, double pixels, double interval, CategoryMode categoryMode, double resolution)
		{
			if (resolution > 0)
			{
				this.Resolution = resolution;
				this.CustomResolution = true;
			}
			bool hasCustomInterval = !Double.IsNaN(interval);
			this.Interval = interval;
			this.MinorCount = 0;
			var ticks = Math.Min(10, (int)(pixels / Resolution));
			if (CustomResolution && !Double.IsInfinity(this.Resolution) && !Double.IsNaN(this.Resolution))
			{
				ticks = Math.Min(11, (int)((pixels + Resolution) / Resolution));
				if (ticks == 0)
					ticks = 1;
			}
			if (ticks > 0)
			{
				var actualTicks = AdjustTicks(visibleMinimum, visibleMaximum, ticks, true);
				if (CustomResolution && actualTicks + 1 > ticks)
				{
					// AdjustTicks picks an interval only while Interval is NaN, so each retry
					// restores the caller's value or NaN first.
					if (!hasCustomInterval)
						this.Interval = Double.NaN;
					else
						this.Interval = interval;
					actualTicks = this.AdjustTicks( visibleMinimum, visibleMaximum, ticks - 1, true );
					if ( CustomResolution && actualTicks + 1 > ticks )
					{
						if (!hasCustomInterval)
							this.Interval = Double.NaN;
						else
							this.Interval = interval;
						actualTicks = this.AdjustTicks( visibleMinimum, visibleMaximum, ticks - 1, false );
					}
				}
				ticks = actualTicks;

				if (pixels / ticks > Resolution * 10)
				{
					this.MinorCount = 10;
				}
				else if (pixels / ticks > Resolution * 5)
				{
					this.MinorCount = 5;
				}
				else if (pixels / ticks > Resolution * 2)
				{
					this.MinorCount = 2;
				}
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Keeps any interval already set and never lets it fall below 1. For 0 to 3 with 10 ticks,
		/// the range becomes 5, 5 / 9 rounds to 0.5, which is raised to 1, giving 3 intervals.
		/// </summary>
		private int AdjustTicks(double visibleMinimum, double visibleMaximum, int ticks, bool round)
		{
			var range = nicenum( visibleMaximum - visibleMinimum, false );
			double start;
			if (double.IsNaN(Interval))
			{
				var divisor = Math.Max( ticks - 1, 1 );
				this.Interval = nicenum( range / divisor, round );
			}
			if (this.Interval < 1)
				this.Interval = 1;
			start = Math.Floor( visibleMinimum / Interval ) * Interval;
			return (int)Math.Round( (Math.Ceiling( visibleMaximum / Interval ) * Interval - start) / Interval );
		}
		#endregion

		#region Properties

		public double Interval { get; private set; }

		public double MinorCount { get; private set; }

		#endregion
	}

}
