/*
 * Entity holding one hardware health sample for a site at a collection time. It has state codes
 * for the display, Ethernet, PHY and Ethernet switch, a charger state enum, and voltage, current
 * and temperature readings. Members are virtual so NHibernate can proxy them, and
 * HardwareMonitorMap defines how each is stored.
 */
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Tormera.Devices.DataCollection.DataModel
{
    public class HardwareMonitor
    {
        public virtual int Id { get; set; }
        public virtual int SiteId { get; set; }
        /// <summary>
        /// The map stores this with UtcDateTimeType, so it is meant to hold a UTC time.
        /// </summary>
        public virtual DateTime CollectedAtUtc { get; set; }
        public virtual int DisplayState { get; set; }
        public virtual int EthernetState { get; set; }
        public virtual int PhyState { get; set; }
        public virtual int EthernetSwitchState { get; set; }
        /// <summary>
        /// HardwareMonitorMap persists this as the enum's numeric value.
        /// </summary>
        public virtual ChargerState ChargerState { get; set; }
        public virtual double MainVoltage3V3 { get; set; }
        public virtual double EthernetVoltage { get; set; }
        public virtual double BacklightVoltage { get; set; }
        public virtual double PhyVoltage1V2 { get; set; }
        public virtual double CoinCellVoltage { get; set; }
        public virtual double MainVoltage5V { get; set; }
        public virtual double BatteryVoltage { get; set; }
        public virtual double BatteryCurrent { get; set; }
        public virtual double InputVoltage { get; set; }
        public virtual double InputCurrent { get; set; }
        public virtual double ChargeCurrent { get; set; }
        public virtual double Temperature { get; set; }
    }
}
