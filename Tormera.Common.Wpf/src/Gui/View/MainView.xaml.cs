using System.Windows;

namespace Tormera.Common.Gui.View
{
    /// <summary>The front end's main window; its DataContext is the FrontEndViewModel.</summary>
    public partial class MainView : Window
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
