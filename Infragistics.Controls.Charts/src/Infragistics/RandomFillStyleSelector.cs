/*
 * Builds, on each call, a new style for Path that sets Fill to one brush from Brushes. The brush
 * is chosen by a random generator seeded with the item's hash code.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics
{
	/// <summary>
	/// A StyleSelector that specifies the Fill property of a Shape to be a random Brush from the supplied BrushCollection.
	/// </summary>
	public class RandomFillStyleSelector : StyleSelector
	{
		public RandomFillStyleSelector()
		{
			this.Brushes = new BrushCollection();
		}

		public BrushCollection Brushes { get; set; }

		public override Style SelectStyle(object item, DependencyObject container)
		{
			// A null or empty brush collection falls back to the base selector.
			if (this.Brushes != null && this.Brushes.Count > 0)
			{
				Style style = new System.Windows.Style();
				style.TargetType = typeof(Path);

				// The same seed gives the same sequence, so items with equal hash codes get the
				// same brush. Next(0, Count) yields an index from 0 to Count − 1.
				var rand = new Random(item.GetHashCode());
				var brush = this.Brushes[rand.Next(0, this.Brushes.Count)];

				Setter setter = new System.Windows.Setter(Shape.FillProperty, brush);
				style.Setters.Add(setter);

				return style;
			}

			return base.SelectStyle(item, container);
		}
	}
}
