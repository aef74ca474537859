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
	public class TimeAxisLabelFormat : INotifyPropertyChanged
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
		#region Format

		private const string FormatPropertyName = "Format";
		/// <summary>
		/// Gets/Sets the value representing an axis label format.
		/// </summary>
		public string Format
		{
			get
			{
				return this._Format;
			}
			set
			{
				string oldValue = this.Format;
				if (value != oldValue)
				{
					this._Format = value;
					OnPropertyUpdated(FormatPropertyName, oldValue, this.Format);
				}
			}
		}

		private string _Format = null;

		#endregion // Format
		#region RepeatedYearFormat

		private const string RepeatedYearFormatPropertyName = "RepeatedYearFormat";
		/// <summary>
		/// Gets/Sets the value representing an axis label format.
		/// </summary>
		public string RepeatedYearFormat
		{
			get
			{
				return this._RepeatedYearFormat;
			}
			set
			{
				string oldValue = this.RepeatedYearFormat;
				if (value != oldValue)
				{
					this._RepeatedYearFormat = value;
					OnPropertyUpdated(RepeatedYearFormatPropertyName, oldValue, this.RepeatedYearFormat);
				}
			}
		}

		private string _RepeatedYearFormat = null;

		#endregion // RepeatedYearFormat
		#region RepeatedMonthFormat

		private const string RepeatedMonthFormatPropertyName = "RepeatedMonthFormat";
		/// <summary>
		/// Gets/Sets the value representing an axis label format.
		/// </summary>
		public string RepeatedMonthFormat
		{
			get
			{
				return this._RepeatedMonthFormat;
			}
			set
			{
				string oldValue = this.RepeatedMonthFormat;
				if (value != oldValue)
				{
					this._RepeatedMonthFormat = value;
					OnPropertyUpdated(RepeatedMonthFormatPropertyName, oldValue, this.RepeatedMonthFormat);
				}
			}
		}

		private string _RepeatedMonthFormat = null;

		#endregion // RepeatedMonthFormat
		#region RepeatedDayFormat

		private const string RepeatedDayFormatPropertyName = "RepeatedDayFormat";
		/// <summary>
		/// Gets/Sets the value representing an axis label format.
		/// </summary>
		public string RepeatedDayFormat
		{
			get
			{
				return this._RepeatedDayFormat;
			}
			set
			{
				string oldValue = this.RepeatedDayFormat;
				if (value != oldValue)
				{
					this._RepeatedDayFormat = value;
					OnPropertyUpdated(RepeatedDayFormatPropertyName, oldValue, this.RepeatedDayFormat);
				}
			}
		}

		private string _RepeatedDayFormat = null;

		#endregion // RepeatedDayFormat
		#endregion // Public properties
		#region Internal Methods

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
