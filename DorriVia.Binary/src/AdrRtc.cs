using System.Globalization;
using Tormera.Common;

namespace DorriVia.Binary
{
    /// <summary>Contains data for an ADR date/time.</summary>
    public class AdrRtc : IBinaryData
    {
        /// <summary>Pivot year for year 2000 problem..</summary>
        private const int PIVOT_YEAR = 92;

        private DateTime mDate;
        private bool _dayCompatibilityFlag;

        /// <summary>
        ///     Initializes a new instance of the AdrRTC class.
        /// </summary>
        public AdrRtc()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the AdrRTC class and initializes its members from the source.
        /// </summary>
        /// <param name="istream">Source stream.</param>
        /// <seealso cref="Read(System.IO.Stream)"/>
        public AdrRtc(Stream istream)
        {
            Read(istream);
        }

        /// <summary>Gets or sets the date.</summary>
        /// <value>Date.</value>
        public DateTime Date
        {
            get {
                return mDate;
            }

            set {
                mDate = value;

                // Clear the day compatibility flag, since we can't know if we need it
                _dayCompatibilityFlag = false;
            }
        }

        /// <summary>Read contents of this format.</summary>
        /// <param name="input">Source stream.</param>
        public void Read(Stream input)
        {
            int newSecond = input.ReadByte();
            int newMinute = input.ReadByte();
            int newHour = input.ReadByte();
            int newDay = input.ReadByte();
            int newMonth = input.ReadByte();
            int newYear = input.ReadByte();
            int dayOfWeek = input.ReadByte();

            _dayCompatibilityFlag = false;
            if (newYear >= 0 && newYear <= 99)
            {
                if (newYear < PIVOT_YEAR) {
                    newYear += 2000;
                } else {
                    newYear += 1900;
                }

                if (dayOfWeek < 0 || dayOfWeek > 6)
                {
                    throw new ArgumentOutOfRangeException("DayOfWeek", dayOfWeek, "Day of Week part for ADR RTC structure must be in the range 0 to 6 inclusive.");
                }

                // if the hour is 24, use day compatibility
                try
                {
                    // ADR 24:00:00 = 00:00:00, +1 day
                    if (newHour == 24 && newMinute == 0 && newSecond == 0)
                    {
                        mDate = new DateTime(newYear, newMonth, newDay, 0, 0, 0, 0, CultureInfo.InvariantCulture.Calendar, DateTimeKind.Local) + TimeSpan.FromDays(1);
                        dayOfWeek = (dayOfWeek + 1) % 7;
                        _dayCompatibilityFlag = true;
                    }
                    else
                    {
                        mDate = new DateTime(newYear, newMonth, newDay, newHour, newMinute, newSecond, 0, CultureInfo.InvariantCulture.Calendar, DateTimeKind.Local);
                    }

                    if (dayOfWeek != (int)mDate.DayOfWeek)
                    {
                        var exceptionMessage = StringExtensions.FormatWith("Day of week does not match date in ADR RTC structure. (Expected {0} - {1}, saw {2})", (int)mDate.DayOfWeek, mDate.DayOfWeek, dayOfWeek);
                        throw new ArgumentException(exceptionMessage);
                    }
                }
                catch (ArgumentOutOfRangeException e)
                {
                    if (newYear != 2000 || newMonth != 0 || newDay != 0 || newHour != 0 || newMinute != 0 || newSecond != 0)
                    {
                        throw new ArgumentOutOfRangeException($"Cannot create a date with year {newYear:D4}, month {newMonth:D2}, day {newDay:D2} and time {newHour:D2}:{newMinute:D2}:{newSecond:D2}", e);
                    }
                    // if the stream is from boards that log erroneous data, we cannot do much about it.
                    // set it to max_value so it will be considered as the earliest file...
                    mDate = DateTime.MaxValue;
                }
            }
            else
            {
                if (newYear != 255 || newMonth != 255 || newDay != 255 || newHour != 255 || newMinute != 255 || newSecond != 255)
                {
                    throw new ArgumentOutOfRangeException("Year", newYear, "Year part for ADR RTC structure must be in the range 0 to 99 inclusive.");
                }
                // if the stream is from boards that log erroneous data, we cannot do much about it.
                // set it to max_value so it will be considered as the earliest file...
                mDate = DateTime.MaxValue;
            }
        }

        /// <summary>Write contents of this format.</summary>
        /// <param name="output">Destination stream.</param>
        public bool Write(Stream output)
        {
            if (_dayCompatibilityFlag)
            {
                // need to subtract a day since we added one to the datetime
                DateTime compatibleDay = mDate.AddDays(-1);
                output.WriteByte((byte)(0));
                output.WriteByte((byte)(0));
                output.WriteByte((byte)24);
                output.WriteByte((byte)compatibleDay.Day);
                output.WriteByte((byte)compatibleDay.Month);
                output.WriteByte(((byte)(compatibleDay.Year % 100)));
                output.WriteByte((byte)compatibleDay.DayOfWeek);
            }
            else
            {
                output.WriteByte((byte)mDate.Second);
                output.WriteByte((byte)mDate.Minute);
                output.WriteByte((byte)mDate.Hour);
                output.WriteByte((byte)mDate.Day);
                output.WriteByte((byte)mDate.Month);
                output.WriteByte(((byte)(mDate.Year % 100)));
                output.WriteByte((byte)mDate.DayOfWeek);
            }
            return true;
        }
    }
}
