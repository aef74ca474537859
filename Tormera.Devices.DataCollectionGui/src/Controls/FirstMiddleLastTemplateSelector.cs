/*
 * Chooses one of three data templates for an item by where its container sits in the parent
 * ItemsControl: first, last or anywhere between. Each template is looked up through the parent as
 * a resource key.
 */
using Tormera.Common.WPF;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.Controls
{
    public class FirstMiddleLastTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>
        /// These are resource keys, not templates. FindResource on the parent throws when a key
        /// can't be resolved, and a resource that isn't a DataTemplate comes back as null through
        /// the as cast.
        /// </summary>
        public string FirstItemTemplate { get; set; } = "FirstItemTemplate";

        public string MiddleItemTemplate { get; set; } = "MiddleItemTemplate";

        public string LastItemTemplate { get; set; } = "LastItemTemplate";

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var parent = container.TryFindAncestorOfType<ItemsControl>();

            if (parent == null) throw new NotSupportedException("The FirstMiddleLastTemplateSelector can only be used on an item with a ItemsControl parent. You are trying to use it on a " + container.GetType().FullName);

            if (parent.ItemsSource == null) return parent.FindResource(FirstItemTemplate) as DataTemplate;

            if (!(parent.ItemsSource is System.Collections.IList list)) throw new NotSupportedException("The ItemsControl's ItemsSource must implement IList. You are trying to use it on a " + parent.ItemsSource.GetType().FullName);

            // IndexFromContainer gives -1 for a container the generator doesn't know. That falls
            // through to the middle template, or to the last one when the list is empty, because
            // -1 equals Count - 1.
            var index = parent.ItemContainerGenerator.IndexFromContainer(container);

            // With a single item, index 0 is also the last index, and the first-item check wins.
            if (index == 0)
            {
                return parent.FindResource(FirstItemTemplate) as DataTemplate;
            }

            if (index == list.Count - 1)
            {
                return parent.FindResource(LastItemTemplate) as DataTemplate;
            }

            return parent.FindResource(MiddleItemTemplate) as DataTemplate;
        }
    }
}
