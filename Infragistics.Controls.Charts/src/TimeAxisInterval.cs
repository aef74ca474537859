using System.ComponentModel;
using System;
using System.Runtime.CompilerServices;
#if !AVALONIA
using System.Windows;
using System.Windows.Controls;
#else
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Media;
#endif

namespace Infragistics.Controls.Charts
{
	[Widget]
	[WFWidget]
	[TSWidget]
	[XamWrapper]
	[TSEmitModuleDefinitions]
	[TSRegisterModuleCollection]
	public class TimeAxisInterval : INotifyPropertyChanged
	{
		#region Public properties

		#region Range

		private const string RangePropertyName = "Range";
		/// <summary>
		/// Gets/sets the value representing a time of interval.
		/// </summary>
		public TimeSpan Range
		{
			get
			{
				return this._Range;
			}
			set
			{
				TimeSpan oldValue = this.Range;
				if (value != oldValue)
				{
					this._Range = value;
					OnPropertyUpdated(RangePropertyName, oldValue, this.Range);
				}
			}
		}

		private TimeSpan _Range = TimeSpan.Zero;
		#endregion // Range
		#region Interval

		private const string IntervalPropertyName = "Interval";

		/// <summary>
		/// Gets/sets the value representing the number of concatenated values.
		/// </summary>
		public double Interval
		{
			get
			{
				return this._Interval;
			}
			set
			{
				double oldValue = this.Interval;
				if (value != oldValue)
				{
					this._Interval = value;
					OnPropertyUpdated(IntervalPropertyName, oldValue, this.Interval);
				}
			}
		}

		private double _Interval = 0;

		#endregion // Interval

		#region IntervalType

		private const string IntervalTypePropertyName = "IntervalType";

		/// <summary>
		/// Gets/sets the value representing the type of the interval.
		/// </summary>
		public TimeAxisIntervalType IntervalType
		{
			get
			{
				return this._IntervalType;
			}
			set
			{
				TimeAxisIntervalType oldValue = this.IntervalType;
				if (value != oldValue)
				{
					this._IntervalType = value;
					OnPropertyUpdated(IntervalTypePropertyName, oldValue, this.IntervalType);
				}
			}
		}

		private TimeAxisIntervalType _IntervalType;

		#endregion // IntervalType
		#endregion // Public properties

		#region Internal Methods

		#region NextTime
		internal DateTime NextTime(DateTime start)
		{
			switch (this.IntervalType)
			{
				case TimeAxisIntervalType.Ticks:
					return start.AddSeconds(0.0001);

				case TimeAxisIntervalType.Milliseconds:
					DateTime next = start.AddSeconds(0.001);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, next.Minute, next.Second, next.Millisecond);

				case TimeAxisIntervalType.Seconds:
					next = start.AddSeconds(1);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, next.Minute, next.Second);

				case TimeAxisIntervalType.Minutes:
					next = start.AddMinutes(1);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, next.Minute, 0);

				case TimeAxisIntervalType.Hours:
				case TimeAxisIntervalType.Days:
					next = start.AddHours(1);
					return new DateTime(next.Year, next.Month, next.Day, next.Hour, 0, 0);

				case TimeAxisIntervalType.Weeks:
				case TimeAxisIntervalType.Months:
				case TimeAxisIntervalType.Years:
					next = start.AddDays(1);
					return new DateTime(next.Year, next.Month, next.Day);

				default:
					return start;
			}
		}
		#endregion // NextTime

		#region AddTo
		internal DateTime AddTo(DateTime start)
		{
			TimeSpan timeSpan = DateTime.MaxValue - start;
			switch (this.IntervalType)
			{
				case TimeAxisIntervalType.Ticks:
					if (timeSpan > TimeSpan.FromTicks((int)this.Interval))
					{
						return start.AddSeconds(this.Interval / 10000000.0);
					}
					return DateTime.MaxValue;

				case TimeAxisIntervalType.Milliseconds:
					if (timeSpan > TimeSpan.FromMilliseconds((double)this.Interval))
					{
						return start.AddSeconds(this.Interval / 1000.0);
					}
					return DateTime.MaxValue;

				case TimeAxisIntervalType.Seconds:
					if (timeSpan > TimeSpan.FromSeconds((double)this.Interval))
					{
						return start.AddSeconds(this.Interval);
					}

					return DateTime.MaxValue;

				case TimeAxisIntervalType.Minutes:
					if (timeSpan > TimeSpan.FromMinutes((double)this.Interval))
					{
						return start.AddMinutes(this.Interval);
					}

					return DateTime.MaxValue;

				case TimeAxisIntervalType.Hours:
					if (timeSpan > TimeSpan.FromHours((double)this.Interval))
					{
						return start.AddHours(this.Interval);
					}

					return DateTime.MaxValue;

				case TimeAxisIntervalType.Days:
					if (timeSpan > TimeSpan.FromDays((double)this.Interval))
					{
						return start.AddDays(this.Interval);
					}

					return DateTime.MaxValue;

				case TimeAxisIntervalType.Weeks:
					if (timeSpan > TimeSpan.FromDays(7 * this.Interval))
					{
						return start.AddDays(this.Interval * 7);
					}

					return DateTime.MaxValue;

				case TimeAxisIntervalType.Months:
					if (timeSpan > TimeSpan.FromDays((double)(31 * (int)this.Interval)))
					{
						return start.AddMonths((int)this.Interval);
					}

					return DateTime.MaxValue;

				case TimeAxisIntervalType.Years:
					if (timeSpan > TimeSpan.FromDays((double)(365 * (int)this.Interval)))
					{
						return start.AddYears((int)this.Interval);
					}

					return DateTime.MaxValue;

				default:
					return start;
			}
		}
		#endregion AddTo

		#region OnPropertyUpdated

		private void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			this.PropertyUpdateOverride(propertyName, oldValue, newValue);

			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

		}

		/// <summary>
		/// When overridden in derived classes this method propagates value changes.
		/// </summary>
		/// <param name="propertyName">Name of the property that was changed.</param>
		/// <param name="oldValue">Old value of the property that was changed.</param>
		/// <param name="newValue">New value of the property that was changed.</param>
		protected virtual void PropertyUpdateOverride(string propertyName, object oldValue, object newValue)
		{
		}

		#endregion // OnPropertyUpdated

		#endregion // Internal Methods

		#region INotifyPropertyChanged
		/// <summary>
		/// This event is raised when a property value has changed.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion INotifyPropertyChanged

	}
}
