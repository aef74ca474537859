/*
 * Code-behind for the options user control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Tmg.Revision2022;

/// <summary>
/// Interaction logic for Tmg2022OptionsView.xaml
/// </summary>
public partial class Tmg2022OptionsView : UserControl
{
    public Tmg2022OptionsView()
    {
        InitializeComponent();
    }
}
