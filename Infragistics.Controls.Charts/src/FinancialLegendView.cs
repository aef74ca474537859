/*
 * Hosts financial legend items in a wrap panel. AddItemVisual and RemoveItemVisual cast each item
 * to a UIElement, attach or detach its events, and add it to or remove it from the panel's
 * children. Both do nothing while Panel is null.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class FinancialLegendView : LegendBaseView
    {
        internal const string PanelElementName = "panel";

        public FinancialLegendView(FinancialLegend model)
            : base(model)
        {
        }

        internal System.Windows.Controls.WrapPanel Panel { get; set; }

        internal void RemoveItemVisual(object item)
        {
            if (this.Panel == null)
            {
                return;
            }

            // The cast throws if the item is not a UIElement.
            var element = (UIElement)item;

            RemoveItemEvents(element);

            this.Panel.Children.Remove(element);
        }

        internal void AddItemVisual(object item)
        {
            if (this.Panel == null)
            {
                return;
            }

            var element = (UIElement)item;

            AttachItemEvents(element);

            this.Panel.Children.Add(element);
        }
    }
}
