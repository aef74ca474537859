/*
 * Seeds the channel collection with whichever null, RS232, modem and USB channels are missing,
 * checking by type or by name so that a rerun adds no duplicates.
 */
using System;
using System.Linq;
using Tormera.Communications.Sabre;

namespace Tormera.Communications.Registry
{
	public class SerialChannelInitializer : IFirstTimeChannelInitializer
	{
		private readonly ISerialPortService _serialPortService;
		private readonly IModemService _modemService;

		public SerialChannelInitializer(ISerialPortService serialPortService, IModemService modemService)
		{
			_serialPortService = serialPortService;
			_modemService = modemService;
		}

		public int InitializationOrder => 1;

		public void InitializeChannels(ICommChannelData data)
		{
			if (!data.Any(a => a is NullChannel))
			{
				var channel = new NullChannel { LastUpdate = DateTime.UtcNow };
				
				data.Add(channel);
			}

			// The RS232 channel is added only when at least one serial port exists and no entry is
			// keyed "RS232".
			if (_serialPortService.GetAvailableSerialPorts().Length > 0 && !data.ContainsKey("RS232"))
			{
				data.Add(new RS232Channel { Name = "RS232" });
			}

			var modems = _modemService.GetAvailableModems();

			foreach (var modem in modems)
			{
				// A modem with no name is keyed by the empty string, so at most one such modem
				// channel is added.
				var modemName = modem.ModemName ?? "";

				if (!data.ContainsKey(modemName))
				{
					var channel = new ModemChannel { Name = modemName, LastUpdate = DateTime.UtcNow };
					
					data.Add(channel);
				}
			}

			if (!data.Any(a => a is UsbChannel))
			{
				// The parameterless constructor resolves the notifier from ObjectFactory, so this
				// channel gets whatever IUsbSerialPortNotifier is registered.
				var usbChannel = new UsbChannel { LastUpdate = DateTime.UtcNow };

				data.Add(usbChannel);
			}
		}
	}
}
