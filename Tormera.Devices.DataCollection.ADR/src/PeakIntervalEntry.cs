/*
 * Stores one peak-interval record of three bytes: begin hour, end hour and interval. Read and
 * Write use that order as a fixed three-byte binary form, and equality and hashing compare all
 * three values.
 */
using System;
using System.ComponentModel;
using System.IO;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR;

[TypeConverter(typeof(GenericExpandableObjectConverter<PeakIntervalEntry>))]
public class PeakIntervalEntry : IBinaryData
{
	private byte _hourBegin = 0;
	private byte _hourEnd = 0;
	private byte _interval = 0;


	public PeakIntervalEntry() { }

	public PeakIntervalEntry(byte hourBegin, byte hourEnd, byte interval)
	{
		_hourBegin = hourBegin;
		_hourEnd = hourEnd;
		_interval = interval;
	}

	public PeakIntervalEntry(Stream inputStream)
	{
		Read(inputStream);
	}

	/// <summary>
	/// Convert.ToByte throws OverflowException for values outside 0 to 255, so out-of-range ints
	/// fail here instead of wrapping.
	/// </summary>
	public PeakIntervalEntry(int startHour, int endHour, int interval)
	{
		_hourBegin = Convert.ToByte(startHour);
		_hourEnd = Convert.ToByte(endHour);
		_interval = Convert.ToByte(interval);
	}


	public bool Write(Stream output)
	{
		ArgumentNullException.ThrowIfNull(output, nameof(output));
		output.WriteByte(_hourBegin);
		output.WriteByte(_hourEnd);
		output.WriteByte(_interval);
		// Always reports success; a failure can only surface as an exception from the stream.
		return true;
	}

	public void Read(Stream input)
	{
		ArgumentNullException.ThrowIfNull(input, nameof(input));
		// If the stream ends partway, the bytes already read stay assigned and the
		// EndOfStreamException leaves the entry partly updated.
		_hourBegin = ReadRequiredByte(input);
		_hourEnd = ReadRequiredByte(input);
		_interval = ReadRequiredByte(input);
	}

	private static byte ReadRequiredByte(Stream input)
	{
		int value = input.ReadByte();
		// Stream.ReadByte returns -1 at end of stream, so a negative value means fewer than three
		// bytes were left.
		if (value < 0)
			throw new EndOfStreamException();
		return (byte)value;
	}

	public byte HourBegin => _hourBegin;

	public byte HourEnd { get { return _hourEnd; } set { _hourEnd = value; } }

	public byte Interval { get { return _interval; } set { _interval = value; } }


	protected bool Equals(PeakIntervalEntry? other)
	{
		// With a null other, each comparison becomes a byte against null, which is false, so a
		// null argument yields false.
		return _hourBegin == other?._hourBegin && _hourEnd == other?._hourEnd && _interval == other?._interval;
	}

	public override bool Equals(object? obj)
	{
		// The runtime types must match exactly, so a subclass instance never equals a base
		// instance holding the same bytes.
		return obj is not null && (ReferenceEquals(this, obj) || obj.GetType() == GetType() && Equals((PeakIntervalEntry)obj));
	}

	public override int GetHashCode()
	{
		return HashCode.Combine(_hourBegin, _hourEnd, _interval);
	}

	public static bool operator ==(PeakIntervalEntry left, PeakIntervalEntry right)
	{
		if (left is null)
			return right is null;
		return left.Equals(right);
	}

	public static bool operator !=(PeakIntervalEntry left, PeakIntervalEntry right)
	{
		if (left is null)
			return right is not null;
		return !left.Equals(right);
	}

	/// <summary>
	/// Each value is followed by a comma, e.g. 7, 9 and 15 give "7,9,15,".
	/// </summary>
	public override string ToString()
	{
		var output = new StringWriter();

		output.Write("{0},", _hourBegin);
		output.Write("{0},", _hourEnd);
		output.Write("{0},", _interval);
		return output.ToString();
	}
}
