using System;

namespace Infragistics
{
	/// <summary>
	/// Provides event data for the <see cref="IRenderer.DoubleValueChanged"/> event.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	public sealed class DoubleValueChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		public DoubleValueChangedEventArgs( double oldValue, double newValue )
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		/// <summary>
		/// Gets the old value of the property.
		/// </summary>
		public double OldValue { get; private set; }

		/// <summary>
		/// Gets the new value of the property.
		/// </summary>		
		public double NewValue { get; private set; }
	}
}
