/*
 * A WPF window that serves as the options dialog through the IDialog interface. Each IDialog
 * member forwards to the matching Window member. The OK button sets DialogResult to true, which
 * closes the modal window and makes ShowDialog return true.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Tormera.Common.Gui;
using Tmg.Revision2022;

namespace Tmg.StateMachine
{
    /// <summary>
    /// Interaction logic for SimpleStateOptionsView.xaml
    /// </summary>
    public partial class SimpleStateOptionsView : Window, IDialog
    {
        public SimpleStateOptionsView()
        {
            InitializeComponent();
        }

        private void OkClicked(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog, so no separate close
            // call is needed.
            DialogResult = true;
        }

        /// <summary>
        /// The explicit event accessors pass handlers through to the window's own Closing and
        /// Closed events.
        /// </summary>
        event CancelEventHandler IDialog.Closing { add => Closing += value; remove => Closing -= value; }

        event EventHandler IDialog.Closed { add => Closed += value; remove => Closed -= value; }

        void IDialog.Show() => base.Show();

        bool? IDialog.ShowDialog() => base.ShowDialog();

        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        void IDialog.Hide() => base.Hide();

        void IDialog.Close() => base.Close();

        object IDialog.DataContext { get => base.DataContext; set => base.DataContext = value; }

        Window IDialog.Owner { get => base.Owner; set => base.Owner = value; }
    }
}
