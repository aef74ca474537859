using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a collection of <see cref="XamDataChart"/> <see cref="AxisAnnotation"/> items.
	/// </summary>
    [WidgetAttribute]
	[DontObfuscate]
	public class AxisAnnotationCollection : ObservableCollection<AxisAnnotation>
	{
		/// <summary>
		/// Event raised when the collection is about to be cleared.
		/// </summary>
		public event EventHandler<EventArgs> CollectionResetting;

		/// <summary>
		/// Clears all items from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			// notify listening consumers that the collection is about to be cleared.
			if (this.CollectionResetting != null)
				this.CollectionResetting(this, null);

			base.ClearItems();
		}        
	}
}
