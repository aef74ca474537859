/*
 * Code-behind for the 2022 station control; it only loads its XAML layout (the 2022 station
 * identification above the 2013 station page).
 */
using System.Windows.Controls;

namespace Tmg.Revision2022;

public partial class Tmg2022StationView : UserControl
{
    public Tmg2022StationView()
    {
        InitializeComponent();
    }
}
