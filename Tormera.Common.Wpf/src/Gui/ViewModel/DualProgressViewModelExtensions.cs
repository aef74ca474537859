/*
 * Maps DualProgressViewModel's bool SecondaryProgressVisible to and from a WPF Visibility, so XAML
 * can bind it directly.
 */
using System.Windows;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>The secondary progress bar's visibility in WPF terms.</summary>
    public static class DualProgressViewModelExtensions
    {
        extension(DualProgressViewModel progress)
        {
            public Visibility SecondaryProgressVisibility
            {
                get => progress.SecondaryProgressVisible ? Visibility.Visible : Visibility.Collapsed;
                // Hidden and Collapsed both store false, so reading the value back gives
                // Collapsed.
                set => progress.SecondaryProgressVisible = value == Visibility.Visible;
            }
        }
    }
}
