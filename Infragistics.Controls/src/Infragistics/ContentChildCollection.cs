using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Infragistics
{
	/// <summary>
	/// A collection of logical children
	/// </summary>
	[System.Runtime.CompilerServices.Widget]
	public class ContentChildCollection : ObservableCollection<object>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ContentChildCollection()
			: base()
		{
		}
		/// <summary>
		/// Constructor that takes an existing collection. 
		/// </summary>
		public ContentChildCollection(System.Collections.Generic.IEnumerable<object> source)
			: base(source)
		{
		}
	}
}
