/*
 * A WPF window that implements IDialog by forwarding every interface member explicitly to the
 * matching Window member. Code that holds only an IDialog can still show, hide and close it and
 * handle its events. The window's layout comes from its markup, which the constructor loads.
 */
using Tormera.Common.Gui;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;


namespace Tormera.Devices.DataCollectionGui.View {
    /// <summary>
    /// FirmwareUpdateDialog
    /// </summary>
    public partial class FirmwareUpdateDialog : System.Windows.Window, Tormera.Common.Gui.IDialog {

        /// <summary>
        /// InitializeComponent has to run before anything uses the named elements or bindings
        /// declared in the markup.
        /// </summary>
        public FirmwareUpdateDialog() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Handlers added through IDialog are attached directly to Window.Closing, so setting
        /// Cancel on the event args still stops the close.
        /// </summary>
        event System.ComponentModel.CancelEventHandler Tormera.Common.Gui.IDialog.Closing {
            add {
                base.Closing += value;
            }
            remove {
                base.Closing -= value;
            }
        }
        
        event System.EventHandler Tormera.Common.Gui.IDialog.Closed {
            add {
                base.Closed += value;
            }
            remove {
                base.Closed -= value;
            }
        }
        
        void Tormera.Common.Gui.IDialog.Show() {
            
            base.Show();
        }
        
        System.Nullable<bool> Tormera.Common.Gui.IDialog.ShowDialog() {
            
            // Blocks until the window closes, then returns the same nullable result that
            // Window.ShowDialog gives.
            return base.ShowDialog();
        }
        
        System.Nullable<bool> Tormera.Common.Gui.IDialog.DialogResult {
            get {
                
                return base.DialogResult;
            }
            set {
                
                // WPF closes a window shown with ShowDialog when this is set, and throws if the
                // window was not shown modally.
                base.DialogResult = value;
            }
        }
        
        void Tormera.Common.Gui.IDialog.Hide() {
            
            base.Hide();
        }
        
        void Tormera.Common.Gui.IDialog.Close() {
            
            base.Close();
        }
        
        object Tormera.Common.Gui.IDialog.DataContext {
            get {
                
                return base.DataContext;
            }
            set {
                
                base.DataContext = value;
            }
        }
        
        System.Windows.Window Tormera.Common.Gui.IDialog.Owner {
            get {
                
                return base.Owner;
            }
            set {
                
                base.Owner = value;
            }
        }
    }
}
