/*
 * Code-behind for the site list view: the constructor only loads the XAML-defined component, and
 * no other logic lives here.
 */
using System.Windows.Controls;
using log4net;
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for SiteListView.xaml
    /// </summary>
    public partial class SiteListView : UserControl
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(SiteListView));
    
        public SiteListView()
        {
            InitializeComponent();
        }
    }
}
