/*
 * Pings a device by reading its firmware unit-type setting through the inherited get-object flow.
 * The ping succeeds only when the decoded type is Adr3500.
 */
using System;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR3500
{
	internal class Adr3500PingTask : AdrGetObjectTask, IPingTask
	{
		public bool PingResult { get; private set; }

		private readonly AdrEnumeratedValue<UnitTypeDetails> _data = new AdrEnumeratedValue<UnitTypeDetails>();

		public Adr3500PingTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
			: base(listener, sendUsing, context)
		{
			Setting = _data.WithIdentifier<FirmwareSettingsIdentifier>(SetupFileBaseIdentifier.Firmware, FirmwareSettingsIdentifier.UnitType);
		}

		protected override void InternalTrigger(object commandParameters)
		{
			base.InternalTrigger(commandParameters);

			// With no decoded bytes, PingResult keeps its previous value, which is false on a new
			// task.
			if (_data != null && _data.Data != null && _data.Data.Length > 0)
			{
				PingResult = _data.EnumeratedValue == UnitTypeDetails.Adr3500;
			}
		}
	}
}
