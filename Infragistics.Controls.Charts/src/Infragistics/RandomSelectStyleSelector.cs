/*
 * Returns one style from Styles, chosen by a random generator seeded with the item's hash code.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics
{
	public class RandomSelectStyleSelector : StyleSelector
	{
		public RandomSelectStyleSelector()
		{
			this.Styles = new ObservableCollection<Style>();
		}

		public ObservableCollection<System.Windows.Style> Styles { get; set; }

		public override Style SelectStyle(object item, DependencyObject container)
		{
			if (this.Styles.Count > 0)
			{
				// Items with equal hash codes get the same style. An empty collection falls back
				// to the base selector.
				return this.Styles[new Random(item.GetHashCode()).Next(0, this.Styles.Count)];
			}

			return base.SelectStyle(item, container);
		}
	}
}
