/*
 * Scroll info tied to a UI element: it counts as unused while the element is collapsed, and a
 * change to its Offset makes the element measure again.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Shared.Localization;
using Infragistics.Controls.Interactions;
using System.Windows.Automation.Peers;
using System.Windows.Media.TextFormatting;

namespace Infragistics.Controls.Primitives
{
    #region ElementScrollInfo

    internal class ElementScrollInfo : ScrollInfo
    {
        private UIElement _element;

        internal ElementScrollInfo(UIElement element)
        {
            _element = element;
        }

        internal override bool IsInUse
        {
            get { return base.IsInUse && _element.Visibility != Visibility.Collapsed; }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // A null or empty property name is handled like an Offset change, so a blanket change
            // notice also invalidates the element's measure.
            if (string.IsNullOrEmpty(propertyName) || "Offset" == propertyName)
            {
                _element.InvalidateMeasure();
            }

            base.OnPropertyChanged(propertyName);
        }
    }

    #endregion // ElementScrollInfo
}
