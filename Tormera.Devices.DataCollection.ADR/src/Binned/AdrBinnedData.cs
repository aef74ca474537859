using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing.Design;
using Tormera.Common;
using Tormera.Core;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;
using Tormera.Devices.DataCollection.ADR.Binned.Properties;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Utilities;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// The counters of one interval of a binned file. In a .bin file an interval is the time of
    /// day it ended (hour, minute, second: 3 bytes; 0:00:00 or 24:00:00 for midnight) followed by its
    /// counters (4 bytes each, least significant first): first one per array, then each study's
    /// bins. The date of the end is not stored: it is the first time of day at that clock time
    /// after the interval's start, which is the end of the interval before it.
    /// </summary>
    public class BinnedDataInterval
    {
        private TimeSpan _endTime;
        private DateTime _fullEndTime;

        public BinnedDataInterval()
            : this(0)
        {
        }

        public BinnedDataInterval(int numberOfValues)
        {
            Values = new int[numberOfValues];
            IsComplete = true;
        }

        /// <summary>Reads an interval of the given number of counters that started at the given time.</summary>
        public BinnedDataInterval(int numberOfValues, Stream input, DateTime expectedStart)
            : this(numberOfValues)
        {
            FullStartTime = expectedStart;
            Read(input);
        }

        /// <summary>Raised when the end time is changed, with the change.</summary>
        internal event EventHandler<IntervalUpdatedEventArgs> EndTimeUpdated;

        public int[] Values { get; private set; }

        /// <summary>Time of day the interval ended.</summary>
        public TimeSpan EndTime
        {
            get => _endTime;
            set
            {
                var difference = value - _endTime;
                _endTime = value;
                if (_fullEndTime != default)
                {
                    _fullEndTime = _fullEndTime.Add(difference);
                }

                if (difference != TimeSpan.Zero)
                {
                    EndTimeUpdated?.Invoke(this, new IntervalUpdatedEventArgs(this, difference));
                }
            }
        }

        public DateTime FullStartTime { get; set; }

        /// <summary>Date and time the interval ended.</summary>
        public DateTime FullEndTime
        {
            get => _fullEndTime;
            set
            {
                _fullEndTime = value;
                _endTime = value.TimeOfDay;
            }
        }

        /// <summary>False when the interval was shorter or longer than the file's main interval.</summary>
        public bool IsComplete { get; private set; }

        public void MarkAsIncomplete()
        {
            IsComplete = false;
        }

        public void Read(Stream input)
        {
            var hour = ReadByte(input);
            var minute = ReadByte(input);
            var second = ReadByte(input);
            var endTime = new TimeSpan(hour, minute, second);

            var end = FullStartTime.Date.Add(endTime);
            if (end <= FullStartTime)
            {
                end = end.AddDays(1);
            }

            var buffer = new byte[4];
            for (var i = 0; i < Values.Length; i++)
            {
                input.ReadExactly(buffer, 0, 4);
                Values[i] = (int)BitConverter.ToUInt32(buffer, 0);
            }

            FullEndTime = end;
        }

        public bool Write(Stream output)
        {
            output.WriteByte((byte)_endTime.Hours);
            output.WriteByte((byte)_endTime.Minutes);
            output.WriteByte((byte)_endTime.Seconds);
            foreach (var value in Values)
            {
                output.Write(BitConverter.GetBytes((uint)value), 0, 4);
            }

            return true;
        }

        private static int ReadByte(Stream input)
        {
            var value = input.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }

            return value;
        }

        /// <summary>One text line: when the interval ended, then its counters, e.g. "15/03/24 10:15:00, 4, 1, 3,".</summary>
        public override string ToString()
        {
            var end = _fullEndTime != default
                ? _fullEndTime.ToString(BinnedDataText.IntervalEndFormat, CultureInfo.InvariantCulture)
                : _endTime.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1},{2}",
                end,
                string.Join(", ", Values.Select(v => v.ToString(CultureInfo.InvariantCulture))),
                IsComplete ? string.Empty : " " + BinnedDataText.IncompleteIntervalMarker + ",");
        }
    }

    /// <summary>The change of an interval's end time.</summary>
    public class IntervalUpdatedEventArgs : EventArgs
    {
        public IntervalUpdatedEventArgs(BinnedDataInterval interval, TimeSpan difference)
        {
            Interval = interval;
            Difference = difference;
        }

        public BinnedDataInterval Interval { get; }

        public TimeSpan Difference { get; }
    }

    /// <summary>
    /// The intervals of a binned file, in time order; passes on a change of any interval's end
    /// time as IntervalTimeUpdated.
    /// </summary>
    public class BinnedDataIntervalCollection : Collection<BinnedDataInterval>
    {
        public event EventHandler<IntervalUpdatedEventArgs> IntervalTimeUpdated;

        public int Length => Count;

        protected override void InsertItem(int index, BinnedDataInterval item)
        {
            base.InsertItem(index, item);
            item.EndTimeUpdated += OnEndTimeUpdated;
        }

        protected override void SetItem(int index, BinnedDataInterval item)
        {
            this[index].EndTimeUpdated -= OnEndTimeUpdated;
            base.SetItem(index, item);
            item.EndTimeUpdated += OnEndTimeUpdated;
        }

        protected override void RemoveItem(int index)
        {
            this[index].EndTimeUpdated -= OnEndTimeUpdated;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.EndTimeUpdated -= OnEndTimeUpdated;
            }

            base.ClearItems();
        }

        private void OnEndTimeUpdated(object sender, IntervalUpdatedEventArgs e)
        {
            IntervalTimeUpdated?.Invoke(this, e);
        }
    }
}
