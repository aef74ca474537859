using System;
using System.ComponentModel;
using System.Windows;

namespace Tormera.Common.Gui
{
    /// <summary>A dialog window as view models see it (a WPF Window has every member).</summary>
    public interface IDialog
    {
        event CancelEventHandler Closing;

        event EventHandler Closed;

        object DataContext { get; set; }

        Window Owner { get; set; }

        bool? DialogResult { get; set; }

        void Show();

        bool? ShowDialog();

        void Hide();

        void Close();
    }
}
