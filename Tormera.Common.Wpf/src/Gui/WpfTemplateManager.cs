/*
 * Builds a DataTemplate, keyed by a view model type, that creates the view, and stores it in a
 * resource dictionary. WPF then picks that view when content of that type is shown.
 */
using System.Windows;

namespace Tormera.Common.Gui
{
    /// <summary>Makes a view the data template of its view model's type, in the application's resources.</summary>
    public class WpfTemplateManager
    {
        private readonly ResourceDictionary _resources;

        public WpfTemplateManager()
            : this(Application.Current?.Resources)
        {
        }

        public WpfTemplateManager(ResourceDictionary resources)
        {
            // Without a running Application, templates go into a dictionary that only this manager
            // holds.
            _resources = resources ?? new ResourceDictionary();
        }

        public void RegisterDataTemplate<TViewModel, TView>() where TView : FrameworkElement
        {
            var template = new DataTemplate(typeof(TViewModel))
            {
                VisualTree = new FrameworkElementFactory(typeof(TView)),
            };
            template.Seal();
            // The indexer replaces any template registered earlier for the same view model type.
            _resources[template.DataTemplateKey] = template;
        }
    }
}
