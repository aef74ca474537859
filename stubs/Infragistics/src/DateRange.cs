// Stand-in for Infragistics.DateRange (Infragistics for WPF, a vendor library that no package registry serves).
// Only what this product's code uses: a start and an end date, set through the constructor or the properties.
// Like the vendor's struct, the constructor puts the earlier date first; a range of one date starts and ends on it.
using System;

namespace Infragistics
{
    public struct DateRange : IEquatable<DateRange>
    {
        public DateRange(DateTime date) : this(date, date)
        {
        }

        public DateRange(DateTime start, DateTime end)
        {
            Start = start <= end ? start : end;
            End = start <= end ? end : start;
        }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public bool Contains(DateTime date) => date >= Start && date <= End;

        public bool Equals(DateRange other) => Start == other.Start && End == other.End;

        public override bool Equals(object obj) => obj is DateRange other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Start, End);

        public static bool operator ==(DateRange left, DateRange right) => left.Equals(right);

        public static bool operator !=(DateRange left, DateRange right) => !left.Equals(right);

        public override string ToString() => $"{Start} - {End}";
    }
}
