/*
 * StructureMap registrations for the communication services, sharing one KnownUsbDeviceNotifier
 * for both its own type and IUsbSerialPortNotifier.
 */
using StructureMap;
using Tormera.Communications.Sabre;
using Tormera.Communications.USB;

namespace Tormera.Communications.Registry
{
	public class CommStreamsRegistry : global::StructureMap.Registry
	{
		public CommStreamsRegistry()
		{
			// Optimistic presumption that given VID and PID information there will be at most a single device configured.
			// As a potential optimization this notifier can safely be fixed within the given Sabre application as there
            // are no plans for revision in the USB protocol.
            var knownUsbDeviceNotifier = new KnownUsbDeviceNotifier();

			// Registering one instance under both types means the view model and every resolved
			// UsbChannel see a single device state; USB monitoring starts when the registry is
			// constructed.
			For<KnownUsbDeviceNotifier>().Singleton().Use(knownUsbDeviceNotifier);
            For<IUsbSerialPortNotifier>().Singleton().Use(knownUsbDeviceNotifier);

			For<ISerialPortService>().Singleton().Use<SerialPortService>();
			For<IModemService>().Singleton().Use<ModemService>();
		}
	}
}
