/*
 * Combines one notifier per known vendor and product pair into a single notifier that reports the
 * first present device. Each inner notifier watches USB add and remove events for its own pair.
 * When any of them changes presence, this class picks the first present one in list order as
 * active and raises its own PresentChanged. Present, SerialPort, DetectedDeviceType and GetChannel
 * all read from that active notifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using Tormera.Communications.USB;

namespace Tormera.Communications.Sabre
{
    /// <summary>
    /// Monitors the Windows device collection for the presence of any of a fixed set of known USB devices,
    /// identified by vendor and product identifier, that are mapped to a serial port.
    /// </summary>
    public class KnownUsbDeviceNotifier : IUsbSerialPortNotifier
    {
        /// <summary>
        /// Exists only because UsbSerialPortNotifier is abstract; it adds no behaviour.
        /// </summary>
        private class InnerNotifier : UsbSerialPortNotifier
        {
            public InnerNotifier(int vendorId, int productId, string productName) : base(vendorId, productId, productName)
            {
            }
        }

        private const int VendorId = 0x0483;
        private const int Adr3500ProductId = 0xA539;
        private const string Adr3500ProductName = "ADR 3500";

        private const int SabreProductId = 0xA0FD;
        private const int LegacySabreProductId = 0x5740;
        private const string SabreProductName = "Sabre";

        private readonly List<InnerNotifier> _innerNotifiers;

        private InnerNotifier _activeNotifier;

        public KnownUsbDeviceNotifier()
        {
            // List order decides which device wins when several are attached; the last two entries
            // share a product name, so both identifiers report the same device type.
            _innerNotifiers = new List<InnerNotifier>
            {
                new InnerNotifier(VendorId, Adr3500ProductId, Adr3500ProductName),
                new InnerNotifier(VendorId, SabreProductId, SabreProductName),
                new InnerNotifier(VendorId, LegacySabreProductId, SabreProductName)
            };

            foreach (var notifier in _innerNotifiers)
            {
                notifier.PresentChanged += PropagatePresenceChange;
            }

            // Read here because an inner notifier that finds its device while it is being built
            // raises PresentChanged before this class has subscribed.
            _activeNotifier = _innerNotifiers.FirstOrDefault(p => p.Present);
        }

        private bool _disposed;

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                foreach (var notifier in _innerNotifiers)
                {
                    notifier.PresentChanged -= PropagatePresenceChange;

                    notifier.Dispose();
                }
            }

            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~KnownUsbDeviceNotifier()
        {
            Dispose(false);
        }

        private void PropagatePresenceChange(object sender, EventArgs e)
        {
            // Recomputed from all inner notifiers rather than taken from sender, so unplugging one
            // device falls back to another that is still present.
            _activeNotifier = _innerNotifiers.FirstOrDefault(p => p.Present);

            PresentChanged.Raise(this);
        }

        public event EventHandler PresentChanged;

        /// <summary>
        /// With no active notifier these give false, port -1 and an empty device type.
        /// </summary>
        public bool Present => _activeNotifier?.Present ?? false;

        public int SerialPort => _activeNotifier?.SerialPort ?? -1;

        public string DetectedDeviceType => _activeNotifier?.UsbDeviceType ?? string.Empty;

        public IStreamBasedChannel GetChannel()
        {
            return _activeNotifier?.GetChannel() ?? new NullChannel();
        }
    }
}
