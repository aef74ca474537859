/*
 * Defines the abstract source of major and minor tick values for a numeric axis, and the parameter
 * bag it receives before values are requested. The base Initialize stores only the visible
 * maximum. Interval, MinorInterval, ActualMinorInterval and MinorCount have protected setters, so
 * derived classes fill them in while preparing ticks.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides an enumeration of numeric tickmark values that is given to the axis when tickmarks are calculated.
	/// </summary>
	public abstract class TickmarkValues : DependencyObject
	{
		/// <summary>
		/// Returns an enumeration of values for major tickmarks.
		/// </summary>
		/// <returns>The enumeration of values for tickmarks.</returns>
		public abstract IEnumerable<double> MajorValues ();

		/// <summary>
		/// Returns an enumeration of values for minor tickmarks.
		/// </summary>
		/// <returns>The enumeration of values for tickmarks.</returns>
		public abstract IEnumerable<double> MinorValues();

		/// <summary>
		/// Prepares the tick marks for drawing.
		/// </summary>
		/// <param name="initializationParameters">The parameters used to prepare the tick marks.</param>
		public virtual void Initialize(TickmarkValuesInitializationParameters initializationParameters)
		{
			// An override that skips this base call leaves VisibleMaximum at its previous value.
			this.VisibleMaximum = initializationParameters.VisibleMaximum;
		}

		#region Internal Properties
		protected double VisibleMaximum
		{
			get;
			set;
		}

		protected internal double Interval
		{
			get;
			protected set;
		}

		protected internal double MinorInterval
		{
			get;
			protected set;
		}

		/// <summary>
		/// Gets the minor interval chosen by the TickmarkValues instance. This is used to copy the minor interval into the axes.
		/// </summary>
		protected internal double ActualMinorInterval
		{
			get;
			protected set;
		}

		/// <summary>
		/// Unlike Interval and MinorCount, FirstIndex and LastIndex can be set by any code in the
		/// assembly as well as by derived classes.
		/// </summary>
		protected internal int FirstIndex
		{
			get;
			set;
		}

		protected internal int LastIndex
		{
			get;
			set;
		}

		/// <summary>
		/// Retrieves the number of minor intervals between two major intervals.
		/// </summary>
		protected internal int MinorCount
		{
			get;
			protected set;
		}
		#endregion Internal Properties
	}

	/// <summary>
	/// Filled in by the caller and handed to Initialize. Mode is internal, so only code in this
	/// assembly can set it.
	/// </summary>
	public class TickmarkValuesInitializationParameters
	{

		public double VisibleMinimum { get; set; }
        public double VisibleMaximum { get; set; }
        public double ActualMinimum { get; set; }
        public double ActualMaximum { get; set; }
        public double Resolution { get; set; }
        public bool HasUserInterval { get; set; }
        public double UserInterval { get; set; }
        public double IntervalOverride { get; set; }
        public int MinorCountOverride { get; set; }
        internal CategoryMode Mode { get; set; }
        public int Mode2GroupCount { get; set; }
        public Rect Viewport { get; set; }
        public Rect Window { get; set; }
        public bool IsInverted { get; set; }
        /// <summary>
        /// Takes a value and two Rects and returns a double, matching the Window and Viewport rects
        /// carried alongside it.
        /// </summary>
        public Func<double, Rect, Rect, double> GetScaledValue { get; set; }
        public GetGroupCenterHandler GetGroupCenter { get; set; }
        public GetUnscaledGroupCenterHandler GetUnscaledGroupCenter { get; set; }

        public double MinorInterval { get; set; }
        
        public double HeuristicResolution { get; set; }
	}
}
