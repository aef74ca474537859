/*
 * Attached properties that fill a ComboBox with the available serial port numbers and keep a
 * chosen port listed after it disappears. Setting CurrentPort on a ComboBox rebuilds its items
 * from SerialPortService. Setting NotifyPortChanges to true adds the box to a static list, so
 * every PortsChanged event from the service rebuilds it again. All boxes share one static service,
 * replaced through the SerialPortService property, which moves the PortsChanged subscription to
 * the new instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Communications.Properties;

namespace Tormera.Communications.ViewModel
{
    public class ExtendedPortSelectionBehavior
    {
        /// <summary>
        /// Shared by every ComboBox that uses these properties; assign it only through
        /// SerialPortService so the event subscription follows it.
        /// </summary>
        private static ISerialPortService _serialPortService;

        /// <summary>
        /// Specifies whether the initial dropdown values will be reloaded based on the SerialPortService PortChanges event.
        /// </summary>
        public static readonly DependencyProperty NotifyPortChangesProperty =
            DependencyProperty.RegisterAttached(
                "NotifyPortChanges",
                typeof(bool),
                typeof(ExtendedPortSelectionBehavior),
                new PropertyMetadata(false, NotifyPortChangesChanged));

        /// <summary>
        /// Boxes whose NotifyPortChanges is true; a box stays listed while it is loaded and until the
        /// property is set back to false.
        /// </summary>
        private static readonly List<ComboBox> ComboBoxesRequiringNotification = new List<ComboBox>();

        /// <summary>
        /// Specifies the currently selected port in case it is no longer connected.
        /// </summary>
        public static readonly DependencyProperty CurrentPortProperty =
            DependencyProperty.RegisterAttached(
                "CurrentPort",
                typeof(short?),
                typeof(ExtendedPortSelectionBehavior),
                new PropertyMetadata(null, PortPropertyChanged));

        /// <summary>
        /// Runs once before the type is first used, so every box starts with a service that is
        /// already subscribed.
        /// </summary>
        static ExtendedPortSelectionBehavior()
        {
            SerialPortService = new SerialPortService();
        }

        public static ISerialPortService SerialPortService
        {
            get
            {
                return _serialPortService;
            }

            set
            {
                // Unhooking the old service first keeps PropagatePortChanges from being attached
                // twice or left on a replaced service; assigning null stops all rebuilds.
                if (_serialPortService != null)
                {
                    _serialPortService.PortsChanged -= PropagatePortChanges;
                }

                _serialPortService = value;

                if (_serialPortService != null)
                {
                    _serialPortService.PortsChanged += PropagatePortChanges;
                }
            }
        }

        public static void SetNotifyPortChanges(DependencyObject o, bool value)
        {
            o.SetValue(NotifyPortChangesProperty, value);
        }

        public static bool GetNotifyPortChanges(DependencyObject o)
        {
            return (bool)o.GetValue(NotifyPortChangesProperty);
        }

        /// <summary>
        /// Called by WPF whenever NotifyPortChanges changes; any element other than a ComboBox
        /// throws, and the Contains check keeps a box from being added twice.
        /// </summary>
        private static void NotifyPortChangesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = d as ComboBox;

            if (comboBox is null)
            {
                throw new InvalidOperationException("ExtendedPortSelectionBehavior.NotifyPortChanges can only be set on a ComboBox control.");
            }

            var value = GetNotifyPortChanges(comboBox);

            if (value)
            {
                comboBox.Loaded -= ComboBoxLoaded;
                comboBox.Loaded += ComboBoxLoaded;
                comboBox.Unloaded -= ComboBoxUnloaded;
                comboBox.Unloaded += ComboBoxUnloaded;

                if (!ComboBoxesRequiringNotification.Contains(comboBox))
                {
                    ComboBoxesRequiringNotification.Add(comboBox);
                }
            }
            else
            {
                comboBox.Loaded -= ComboBoxLoaded;
                comboBox.Unloaded -= ComboBoxUnloaded;
                ComboBoxesRequiringNotification.Remove(comboBox);
            }
        }

        private static void ComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var comboBox = (ComboBox)sender;

            if (GetNotifyPortChanges(comboBox) && !ComboBoxesRequiringNotification.Contains(comboBox))
            {
                ComboBoxesRequiringNotification.Add(comboBox);
                PortPropertyChanged(comboBox, default);
            }
        }

        private static void ComboBoxUnloaded(object sender, RoutedEventArgs e)
        {
            ComboBoxesRequiringNotification.Remove((ComboBox)sender);
        }

        private static void PropagatePortChanges(object sender, PortsChangedEventArgs e)
        {
            if (SerialPortService != null)
            {
                foreach (var comboBox in ComboBoxesRequiringNotification)
                {
                    // Passes empty event args, which PortPropertyChanged ignores; it rereads
                    // CurrentPort from the box, so the selection survives the rebuild.
                    PortPropertyChanged(comboBox, default);
                }
            }
        }

        public static void SetCurrentPort(DependencyObject o, short? value)
        {
            o.SetValue(CurrentPortProperty, value);
        }

        public static short? GetCurrentPort(DependencyObject o)
        {
            return (short?)o.GetValue(CurrentPortProperty);
        }

        /// <summary>
        /// Rebuilds a box's items whenever its CurrentPort changes or the ports change; with a null
        /// SerialPortService nothing happens.
        /// </summary>
        private static void PortPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = d as ComboBox;

            if (comboBox is null)
            {
                throw new InvalidOperationException("ExtendedPortSelectionBehavior.CurrentPort can only be set on a ComboBox control.");
            }

            if (SerialPortService != null)
            {
                WpfHelper.TriggerOnUiThread(() =>
                {
                    var portList = new List<ListOption<short>>();
                    // Number of the previous listed port; starting at 0 lets a missing current
                    // port that is lower than every available port go first.
                    var lastPort = 0;

                    var currentPort = GetCurrentPort(comboBox);

                    foreach (var port in SerialPortService.GetAvailableSerialPorts())
                    {
                        // Everything after the first three characters is taken as the number, e.g.
                        // "COM12" gives 12; names whose remainder does not parse are skipped.
                        if (short.TryParse(port.Substring(3, port.Length - 3), NumberStyles.Integer, CultureInfo.CurrentCulture, out var currentPortNumber))
                        {
                            // Inserts a disconnected current port between its neighbours, e.g.
                            // ports COM1 and COM5 with current port 3 give 1, 3 (not connected),
                            // 5; a null current port fails both lifted comparisons.
                            if (currentPort > lastPort && currentPort < currentPortNumber)
                            {
                                portList.Add(new ListOption<short>(
                                    currentPort.Value,
                                    string.Format(
                                        CultureInfo.CurrentCulture,
                                        Resources.PortNotCurrentlyConnected,
                                        currentPort.Value)));
                            }

                            portList.Add(new ListOption<short>(currentPortNumber, port));
                            lastPort = currentPortNumber;
                        }
                    }

                    // Catches a current port above every available port, e.g. 9 with ports 1 and
                    // 5, which the loop never reaches.
                    if (currentPort.HasValue && portList.All(p => p.Value != currentPort.Value))
                    {
                        portList.Add(
                            new ListOption<short>(
                                currentPort.Value,
                                string.Format(
                                    CultureInfo.CurrentCulture,
                                    Resources.PortNotCurrentlyConnected,
                                    currentPort.Value)));
                    }

                    comboBox.ItemsSource = portList;
                    // Text is shown and Value is matched against SelectedValue, so the entry whose
                    // number equals CurrentPort is selected; a null CurrentPort selects nothing.
                    comboBox.DisplayMemberPath = "Text";
                    comboBox.SelectedValuePath = "Value";
                    comboBox.SelectedValue = currentPort;
                });
            }
        }
    }
}
