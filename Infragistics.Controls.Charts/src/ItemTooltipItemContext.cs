/*
 * Holds a tooltip's sub-element and its data item, and raises PropertyChanged with the property's
 * name when either setter gets a value different from the current one.
 */
using Infragistics.Controls.Charts.Util;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class ItemTooltipItemContext : INotifyPropertyChanged
	{
		#region Public apis

		UIElement _subContent;
		object _itemContext;

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		public UIElement SubContent
		{
			get
			{
				return _subContent;
			}
			set
			{
				if (_subContent != value)
				{
					_subContent = value;
					OnPropertyChanged("SubContent");
				}
			}
		}

		public object ItemContext
		{
			get
			{
				return _itemContext;
			}
			set
			{
				// The != on object compares references, so an equal but separately boxed value
				// (two boxed 5s, say) still counts as a change and raises the event.
				if (_itemContext != value)
				{
					_itemContext = value;
					OnPropertyChanged("ItemContext");
				}
			}
		}
		#endregion
	}
}
