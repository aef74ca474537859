/*
 * Archive summary window that only loads its markup and implements IDialog, with no behavior of
 * its own.
 */
using Tormera.Common.Gui;
using System.Windows;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for ArchiveProcessSummaryView.xaml
    /// </summary>
    public partial class ArchiveProcessSummaryView : Window, IDialog
    {
        public ArchiveProcessSummaryView()
        {
            this.InitializeComponent();
        }
    }
}
