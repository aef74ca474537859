/*
 * The value of a setup object that holds a date and time: the unit's clock in its seven octets
 * (second, minute, hour, day, month, year of the century, day of the week), the unit's own wall
 * time.
 */
using System;
using System.IO;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrTimeObject : AdrByteArray
    {
        public DateTime Time
        {
            get => Data.Length == 7 ? new AdrRtc(new MemoryStream(Data)).Date : DateTime.MinValue;
            set
            {
                var output = new MemoryStream();
                new AdrRtc { Date = value }.Write(output);
                Data = output.ToArray();
            }
        }
    }
}
