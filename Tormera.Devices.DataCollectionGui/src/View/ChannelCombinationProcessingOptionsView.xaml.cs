/*
 * Code-behind for the channel combination processing options view, which does nothing beyond
 * loading its XAML layout.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for ChannelCombinationProcessingOptionsView.xaml
/// </summary>
public partial class ChannelCombinationProcessingOptionsView : UserControl
{
    public ChannelCombinationProcessingOptionsView()
    {
        InitializeComponent();
    }
}
