/*
 * A calibration factor made of a byte ID and two words, wMul and wDiv, read and written in that
 * order. Both public constructors chain to the private one, so the three field objects exist
 * before values are assigned or read. Equality compares the three values, and the == and !=
 * operators deal with a null left operand before delegating to Equals.
 */
using System;
using System.IO;

using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    public class PvrCalibrationFactor : IBinaryData
    {
	    private PvrCalibrationFactor()
	    {
		    ID = new BYTEField();
		    wMul = new WORDField();
		    wDiv = new WORDField();
	    }

	    public PvrCalibrationFactor(byte id, ushort mul, ushort div) : this()
	    {
		    ID.Val = id;
		    wMul.Value = mul;
		    wDiv.Value = div;
	    }

        public PvrCalibrationFactor(Stream input) : this()
        {
            Read(input);
        }

	    public BYTEField ID { get; }

	    public WORDField wMul { get; }

	    public WORDField wDiv { get; }

	    #region Implementation of IBinaryData

	    public void Read(Stream input)
        {
            ID.Read(input);
            wMul.Read(input);
            wDiv.Read(input);
        }

        public bool Write(Stream output)
        {
            ID.Write(output);
            wMul.Write(output);
            wDiv.Write(output);
            // Always reports success, whatever the field writes did.
            return (true);
        }

        protected bool Equals(PvrCalibrationFactor other)
        {
            return ID.Val == other.ID.Val && wMul.Value == other.wMul.Value && wDiv.Value == other.wDiv.Value;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return (false);
            if (ReferenceEquals(this, obj)) return true;
            // Runtime types must match, so a PvrAutomaticCalibrationFactor never equals a plain
            // PvrCalibrationFactor holding the same values.
            if (obj.GetType() != this.GetType()) return (false);
            return Equals((PvrCalibrationFactor)obj);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(ID, wMul, wDiv);
        }

        public static bool operator ==(PvrCalibrationFactor left, PvrCalibrationFactor right)
        {
            // Two nulls count as equal; a null left with a non-null right is unequal, and no
            // method is called on the null.
            if (ReferenceEquals(null, left)) return ReferenceEquals(null, right);
            return left.Equals((object)right);
        }

        public static bool operator !=(PvrCalibrationFactor left, PvrCalibrationFactor right)
        {
            if (ReferenceEquals(null, left)) return !ReferenceEquals(null, right);
            return !left.Equals((object)right);
        }

        #endregion
    }
}
