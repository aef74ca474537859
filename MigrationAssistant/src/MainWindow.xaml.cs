/*
 * Hosts the main window; its behavior comes from the DataContext assigned at startup and the XAML
 * progress panel.
 */
using System.Windows;
using System.Windows.Controls;

using Tormera.Core;
using Tormera.Core.IO;

using Microsoft.Extensions.Logging;

namespace MigrationAssistant
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
        }

    }
}
