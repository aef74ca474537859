/*
 * Lays out legend entries in a StackPanel that OnInit creates and that OnTemplateProvided places
 * in the model's ContentPresenter, with the panel's orientation bound to the model. Entries are
 * added and removed as UIElements, with their events attached or detached. The panel keeps the
 * same order as the model's Children. ContainsContext scans the shown entries for a matching
 * legend context. FreezeConverter gives bindings frozen copies of freezable values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
namespace Infragistics.Controls.Charts
{
	internal class FreezeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// For example, a SolidColorBrush bound to a Brush-typed target comes back frozen,
			// while a value that cannot freeze is returned unchanged.
			if (targetType.IsSubclassOf(typeof(Freezable)) && value is Freezable && ((Freezable)value).CanFreeze)
			{
				return ((Freezable)value).GetAsFrozen();
			}
			return value;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
	internal class ItemLegendView : LegendBaseView
	{
		public ItemLegendView(ItemLegend model)
			: base(model)
		{
			this.ItemModel = model;
		}
		internal ItemLegend ItemModel { get; set; }
		internal override void OnInit()
		{
			base.OnInit();
			this.StackPanel = new StackPanel()
			{
				VerticalAlignment = VerticalAlignment.Stretch
			};
		}
		private StackPanel StackPanel
		{
			get;
			set;
		}
		internal override void DetachContent()
		{
			if (this.ItemModel.ContentPresenter != null)
			{
				this.Model.ContentPresenter.Content = null;
			}
		}
		internal void AddItemVisual(object item)
		{
			UIElement itemVisual = (UIElement)item;
			this.AttachItemEvents(itemVisual);
			// The visual must already be in Model.Children, and its index there keeps the panel in
			// the same order as the model. An index of -1 makes Insert throw.
			this.StackPanel.Children.Insert(this.Model.Children.IndexOf(itemVisual), itemVisual);
		}
		internal void RemoveItemVisual(object item)
		{
			UIElement itemVisual = (UIElement)item;
			this.RemoveItemEvents(itemVisual);
			this.StackPanel.Children.Remove(itemVisual);
		}
		internal override void OnTemplateProvided()
		{
			base.OnTemplateProvided();
			if (this.Model.ContentPresenter != null)
			{
				this.Model.ContentPresenter.Content = this.StackPanel;
				this.StackPanel.SetBinding(StackPanel.OrientationProperty, new Binding("Orientation")
				{
					Source = this.Model
				});
			}
		}
		internal bool ContainsContext(ILegendContext dataContext)
		{
			foreach (object visual in this.StackPanel.Children)
			{
				ContentControl control = visual as ContentControl;
				if (control != null)
				{
					if (control.Content != null)
					{
						ILegendContext context = control.Content as ILegendContext;
						if (context != null)
						{
							// The object casts force reference comparison, so equal but separate
							// label strings or brushes do not count as a match.
							if ((object)context.ItemLabel == (object)dataContext.ItemLabel &&
								(object)context.LegendLabel == (object)dataContext.LegendLabel &&
								(object)context.Series == (object)dataContext.Series &&
								(object)context.ActualItemBrush == (object)dataContext.ActualItemBrush)
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}
	}
}
