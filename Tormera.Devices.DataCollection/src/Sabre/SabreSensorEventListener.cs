/*
 * Parses Sabre sensor event lines out of incoming text and hands each one to OnSensorEvent as a
 * SabreSensorEventInfo.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using log4net;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.Sabre
{
    internal class SabreSensorEventListener : TextBasedListenerBase
    {
        public Action<ISensorEventInfo> OnSensorEvent { get; set; }

        public SabreSensorEventListener()
            : base(LogManager.GetLogger(typeof (SabreSensorEventListener)), new VerboseDump(
                "SabreSensorEventListener Received Data : {0}") {Enabled = Settings.Default.VerboseSabreSensorListenerLogging})
        {
            // A full message is a space, a two-digit array, one state character, an underscore, a
            // time with six fractional digits, an underscore, eight hex digits and a line end. For
            // example, " 03^_12:34:56.123456_0000ABCD\r\n" gives array 3, sensor on and 12 h 34 m
            // 56.123456 s.
            MessageRegex =  new Regex(" (\\d{2})(.)_(\\d{2}:\\d{2}:\\d{2}.\\d{6})_([0-9a-fA-F]{8})(?:\\n|\\r\\n)");
            // The same layout with every part optional, so a message that is only partly received
            // still matches.
            PartialMessageRegex = new Regex(" (\\d{0,2}).{0,1}_{0,1}\\d{0,2}:{0,1}\\d{0,2}:{0,1}\\d{0,2}.{0,1}\\d{0,6}_{0,1}[0-9a-fA-F]{0,8}");
        }

        protected override void ProcessMatchedMessage(Match match)
        {
            var arrayNumber = Convert.ToInt32(match.Groups[1].Value, CultureInfo.InvariantCulture);
            var timeStamp = TimeSpan.ParseExact(match.Groups[3].Value, "g", CultureInfo.InvariantCulture);

            if (Settings.Default.VerboseSabreSensorListenerLogging)
                Logger.DebugFormat("Saw sensor event: {0}", match.Groups[0].Value);

            // Only "^" means on; any other state character gives false.
            OnSensorEvent?.Invoke(new SabreSensorEventInfo(arrayNumber, match.Groups[2].Value == "^", timeStamp)
                {
                    AsReceived = match.Value
                });
        }
    }
}
