/*
 * Walks up the visual tree of a WPF element.
 */
using System.Windows;
using System.Windows.Media;

namespace Tormera.Common.WPF
{
    public static class DependencyObjectExtensions
    {
        /// <summary>The nearest ancestor of the element of the given type; null when it has none.</summary>
        public static T TryFindAncestorOfType<T>(this DependencyObject element)
            where T : DependencyObject
        {
            var current = element == null ? null : VisualTreeHelper.GetParent(element);
            while (current != null && current is not T)
            {
                current = VisualTreeHelper.GetParent(current);
            }

            return current as T;
        }
    }
}
