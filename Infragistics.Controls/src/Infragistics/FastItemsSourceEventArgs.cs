using System;

namespace Infragistics
{
	/// <summary>
	/// Provides event data for the <see cref="IProvidesFastItemsSource.FastItemsSourceChanged"/> event.
	/// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class FastItemsSourceEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="action"><see cref="FastItemsSourceEventAction"/> that caused the event.</param>
		/// <param name="position">Zero-based position in source collection where the change that caused the event started.</param>
		/// <param name="count">Number of added or removed items.</param>
		public FastItemsSourceEventArgs( FastItemsSourceEventAction action, int position, int count )
		{
			this.Action = action;
			this.Position = position;
			this.Count = count;
			this.PropertyName = null;
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="position">Zero-based position in source collection where the change that caused the event started.</param>
		/// <param name="propertyName">Name of property that has changed for multi-dimentional data source item.</param>
		public FastItemsSourceEventArgs( int position, string propertyName )
		{
			this.Action = FastItemsSourceEventAction.Change;
			this.Position = position;
			this.Count = 1;
			this.PropertyName = propertyName;
		}

		/// <summary>
		/// <see cref="FastItemsSourceEventAction"/> that caused the event.
		/// </summary>
		public FastItemsSourceEventAction Action { get; private set; }

		/// <summary>
		/// Zero-based position in source collection where the change that caused the event started.
		/// </summary>
		public int Position { get; private set; }

		/// <summary>
		/// Number of added or removed items.
		/// </summary>
		public int Count { get; private set; }

		/// <summary>
		/// For multi-dimentional data source items the name of the property that has changed.
		/// </summary>
		public string PropertyName { get; private set; }
	}
}
