/*
 * Turns Sabre vehicle record lines, each starting with a millisecond time, into
 * SimpleVehicleEventInfo objects for OnVehicleEvent.
 */
using System;
using log4net;
using Tormera.Communications;
using System.Text.RegularExpressions;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.Sabre
{
    internal class SabreVehicleListener : TextBasedListenerBase
    {
        public Action<IVehicleEventInfo> OnVehicleEvent { get;  set; }

        public SabreVehicleListener(): base(LogManager.GetLogger(typeof(SabreVehicleListener)), new VerboseDump("SabreVehicleListener Received Data : {0}") {Enabled = Settings.Default.VerboseSabreSensorListenerLogging})
        {
            // For example, "08:15:30.250 rest of record\r\n" matches up to and including the line
            // end.
            MessageRegex = new Regex("(\\d{2}:\\d{2}:\\d{2}.\\d{3}).*(?:\\n|\\r\\n)");
            PartialMessageRegex = new Regex("(\\d\\d{0,12}:{0,1}\\d{0,2}:{0,1}\\d{0,2}.{0,1}\\d{0,3}).*");
        }

        protected override void ProcessMatchedMessage(Match match)
        {
            // The whole match, line ending included, becomes the raw value.
            OnVehicleEvent?.Invoke(new SimpleVehicleEventInfo(match.Groups[0].Value));
        }
    }
}
