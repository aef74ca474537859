/*
 * Replaces a leading phone-number prefix on every site whose device uses a modem channel, then
 * saves each such site's device detail.
 */
namespace TormeraCommandLine.Commands
{
	using System;
	using System.Linq;

	using Tormera.Common;
	using Tormera.Common.Commands;
	using Tormera.Communications;
	using DorriVia;

	internal class ModifyPhonePrefix : TextCommandBase
	{
		private readonly ISiteRepository _deviceData;
		private readonly ICommChannelData _commChannels;
		private readonly IDataPersistence _persistUsing;

		public ModifyPhonePrefix(ISiteRepository deviceData,
			ICommChannelData commChannels,
			IDataPersistence persistUsing)
			: base("modify-phone-prefix")
		{
			_deviceData = deviceData;
			_commChannels = commChannels;
			_persistUsing = persistUsing;
			Description = "Changes a specified prefix to another (E.g. When an area code changes.)";
		}

		protected override void InternalProcess(IContext context, ICommandProcessor processor)
		{
			if (Parameters.Length != 2)
			{
				processor.AppendToError("This command takes two parameters: The original prefix, and the new prefix. If either is blank, use \"\".");
				return;
			}

			foreach (var site in _deviceData.GetAllSites())
			{
				var device = site.Device;
				// Sites are skipped when their channel id matches no channel or matches a channel
				// that is not a ModemChannel.
				if (!(_commChannels.FirstOrDefault(channel => channel.Id == device.ChannelIdV2) is ModemChannel))
				{
					continue;
				}

				// Example: prefixes "555" and "777" turn "5551234" into "7771234". An empty first
				// prefix matches every number, so the second prefix is prepended to each one.
				if (device.ConnectionParameters.StartsWith(Parameters[0]))
				{
					device.ConnectionParameters = Parameters[1] + device.ConnectionParameters.Substring(Parameters[0].Length);
				}

				// This runs for every modem site, whether or not its number changed, so each one's
				// detail is stored again.
				site.DeviceDetail.ConnectionParameters = device.ConnectionParameters;
				_persistUsing.Store(site.DeviceDetail);
			}
		}
	}
}
