/*
 * Code-behind for the folder analysis result dialog; it only builds the XAML-defined content in
 * its constructor.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.View
{
    /// <summary>
    /// Interaction logic for FolderAnalysisResultView.xaml
    /// </summary>
    public partial class FolderAnalysisResultView : IDialog
    {
        public FolderAnalysisResultView()
        {
            InitializeComponent();
        }
    }
}
