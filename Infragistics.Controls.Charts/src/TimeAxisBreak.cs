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
	public class TimeAxisBreak : INotifyPropertyChanged
	{
		#region Public properties

		#region Start

		private const string StartPropertyName = "Start";

		/// <summary>
		/// Gets/sets the value representing the start of the breaking range.
		/// </summary>
		public DateTime Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				DateTime oldValue = this.Start;
				if (value != oldValue)
				{
					this._Start = value;
					OnPropertyUpdated(StartPropertyName, oldValue, this.Start);
				}
			}
		}

		private DateTime _Start = new DateTime(0);

		#endregion // Start

		#region End

		private const string EndPropertyName = "End";

		/// <summary>
		/// Gets/sets the value representing the end of the breaking range.
		/// </summary>
		public DateTime End
		{
			get
			{
				return this._End;
			}
			set
			{
				DateTime oldValue = this.End;
				if (value != oldValue)
				{
					this._End = value;
					OnPropertyUpdated(EndPropertyName, oldValue, this.End);
				}
			}
		}

		private DateTime _End = new DateTime(0);

		#endregion // End

		#region Interval

		private const string IntervalPropertyName = "Interval";

		/// <summary>
		/// Gets/sets the value representing the unit time of mapping concatenation.
		/// </summary>
		public TimeSpan Interval
		{
			get
			{
				return this._Interval;
			}
			set
			{
				TimeSpan oldValue = this.Interval;
				if (value != oldValue)
				{
					this._Interval = value;
					OnPropertyUpdated(IntervalPropertyName, oldValue, this.Interval);
				}
			}
		}

		private TimeSpan _Interval = TimeSpan.Zero;

		#endregion // Interval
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
