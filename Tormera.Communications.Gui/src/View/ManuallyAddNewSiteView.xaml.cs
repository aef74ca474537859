/*
 * Code-behind for a window that also implements IDialog; its constructor only loads the layout
 * from the matching XAML.
 */
namespace Tormera.Communications.Gui.View
{
    using System.Windows;
    using System.Windows.Controls;
    using Tormera.Common.Gui;

    /// <summary>
    /// Interaction logic for ManuallyAddNewSiteView.xaml
    /// </summary>
    public partial class ManuallyAddNewSiteView : Window, IDialog
    {
        public ManuallyAddNewSiteView()
        {
            InitializeComponent();
        }
    }
}
