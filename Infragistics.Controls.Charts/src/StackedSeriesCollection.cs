namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Runtime.CompilerServices;

#region Doc 
	/// <summary>
	/// An ObservableCollection of StackedFragmentSeries.
	/// </summary>
#endregion
    [XamWidgetAttribute]
    [UwpWidgetAttribute]
    [TSWidgetAttribute]
    public class StackedSeriesCollection : ObservableCollection<StackedFragmentSeries>
	{

#region Doc 
		/// <summary>
		/// Instantiates an StackedSeriesCollection object.
		/// </summary>
#endregion
		public StackedSeriesCollection()
		{
		}

#region Doc 
		/// <summary>
		/// This event is fired before the collection is Reset.
		/// </summary>
#endregion
		public event EventHandler<EventArgs> CollectionResetting;
		
#region Infragistics Internal

		protected override void ClearItems()
		{
			if (this.CollectionResetting != null)
			{
				this.CollectionResetting(this, null);
			}

			base.ClearItems();
		}
		 
#endregion

#region Doc 
		/// <summary>
		/// Retrieves the series with a given name.
		/// </summary>
		/// <param name="seriesName">The name of the series.</param>
		/// <returns>A StackedFragmentSeries with the name provided.</returns>
#endregion
		public StackedFragmentSeries this[string seriesName]
		{
            get
            {
				foreach (StackedFragmentSeries item in this)
				{
					if (seriesName == item.Name)
					{
						return item;
					}
				}

				return null;
               
            }
		}
    }
}
