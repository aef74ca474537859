/*
 * Code-behind for an output user control with no logic; construction only loads its markup.
 */
using Tormera.Common.Gui;
using System.Windows;
using System.Windows.Controls;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for MultiSiteOutputView.xaml
    /// </summary>
    public partial class MultiSiteOutputView : UserControl
    {
        public MultiSiteOutputView()
        {
            this.InitializeComponent();
        }
    }
}
