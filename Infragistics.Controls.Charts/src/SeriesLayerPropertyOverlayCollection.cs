using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a collection of <see cref="SeriesLayerPropertyOverlay"/> objects.
	/// </summary>
	[Widget]
	[DontObfuscate]
	public class SeriesLayerPropertyOverlayCollection : ObservableCollection<SeriesLayerPropertyOverlay>
	{
		#region Events

		/// <summary>
		/// Occurs when the <see cref="SeriesLayerPropertyOverlayCollection"/> is about to be reset.
		/// </summary>
		public event EventHandler<EventArgs> CollectionResetting;

		#endregion Events
		#region Overrides

		/// <summary>
		/// Clears the contents of the <see cref="SeriesLayerPropertyOverlayCollection"/>.
		/// </summary>
		protected override void ClearItems()
		{
			if (CollectionResetting != null) { CollectionResetting(this, null); }
			base.ClearItems();
		}

		#endregion Overrides
	}
}
