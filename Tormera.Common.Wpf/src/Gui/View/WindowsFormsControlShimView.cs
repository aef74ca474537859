using System.Windows;
using System.Windows.Forms.Integration;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui.View
{
    /// <summary>Hosts the WinForms control of the WindowsFormsControlShim it is bound to.</summary>
    public class WindowsFormsControlShimView : WindowsFormsHost
    {
        public WindowsFormsControlShimView()
        {
            DataContextChanged += ShowControl;
        }

        private void ShowControl(object sender, DependencyPropertyChangedEventArgs e)
        {
            Child = (e.NewValue as WindowsFormsControlShim)?.Control;
        }
    }
}
