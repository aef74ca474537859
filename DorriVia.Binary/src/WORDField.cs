/*
 * Holds one unsigned 16-bit value for binary records, kept within a minimum and maximum that must
 * themselves lie in 0 to 65535. Constructors fix the range first, then check any initial value.
 * The Value setter and the byte-sequence Read throw on out-of-range input. The stream Read raises
 * OutOfRange instead and still stores the value. NetworkByteOrder picks big-endian (high byte
 * first) or little-endian for both reading and writing, and changes made through Value go through
 * the base class SetField.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Tormera.Common;

namespace DorriVia.Binary
{
    /// <summary>
    /// DorriVia.Binary/WORDField
    ///	Binary WORD (16bit) field
    /// </summary>
    public class WORDField : RaisesChangedBase, IBinaryData
    {
        /// <summary>
        /// ValidateRange keeps min and max inside 0 to 65535, so every value that passes
        /// ValidateValue survives the ushort cast unchanged.
        /// </summary>
        private ushort data;
        private int min;
        private int max;
        private bool fIsNetwork;
        private string name;
        /// <summary>
        /// Equal to ushort.MaxValue; serves both as the default maximum and as the outer limit for
        /// any range.
        /// </summary>
        private const ushort MAX_WORD = 65535;

        /// <summary>
        /// Raised only on the stream Read path, where a bad value is reported instead of thrown.
        /// </summary>
        public event OutOfRangeEventHandler OutOfRange;

        /// <summary>
        /// Clsss Constructor
        /// </summary>
        public WORDField()
        {
            data = 0;
            min = 0;
            max = MAX_WORD;
            NetworkByteOrder = false;
            // The range-only and stream constructors leave name null, and a null name then appears
            // in OutOfRange event arguments.
            name = this.GetType().Name;		// default to class name
        }

        /// <summary>
        /// Clsss Constructor
        /// </summary>
        /// <param name="theName">Name of this class instance</param>
        public WORDField(string theName)
        {
            data = 0;
            min = 0;
            max = MAX_WORD;
            NetworkByteOrder = false;
            name = theName;
        }


        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="isNetwork">True for Network byte order</param>
        /// <param name="theName">Name of this class instance</param>
        public WORDField(bool isNetwork, string theName)
        {
            data = 0;
            min = 0;
            max = MAX_WORD;
            NetworkByteOrder = isNetwork;
            name = theName;
        }


        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="minVal">Minimum value for data</param>
        /// <param name="maxVal">Maximum value for data</param>
        /// <param name="isNetwork">True for Network byte order</param>
        /// <param name="theName">Name for this class instance</param>
        public WORDField(int minVal, int maxVal, bool isNetwork, string theName)
        {
            // Throws before anything is stored. A minimum equal to the maximum is allowed and
            // fixes the field to one value.
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            NetworkByteOrder = isNetwork;
            name = theName;
        }


        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="minVal">Minimum value for data</param>
        /// <param name="maxVal">Maximum value for data</param>
        /// <param name="dataVal">Initial data value</param>
        /// <param name="isNetwork">True for Network byte order</param>
        /// <param name="theName">Name for this class instance</param>
        public WORDField(int minVal, int maxVal, int dataVal, bool isNetwork, string theName)
        {
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            NetworkByteOrder = isNetwork;
            name = theName;
            // Checked against the new range, not the 0 to 65535 default, so a dataVal outside
            // minVal to maxVal throws.
            ValidateValue(dataVal, true);
            data = (ushort)dataVal;
        }


        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="minVal">Minimum value for data</param>
        /// <param name="maxVal">Maximum value for data</param>
        /// <param name="isNetwork">True for Network byte order</param>
        /// <param name="iStream">Data stream to read from</param>
        public WORDField(int minVal, int maxVal, bool isNetwork, Stream iStream)
        {
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            NetworkByteOrder = isNetwork;

            // Consumes two bytes at once. Name is unset here, so an out-of-range value raises
            // OutOfRange with a null name and is still kept.
            Read(iStream);
        }


        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="minVal">Minimum value for data</param>
        /// <param name="maxVal">Maximum value for data</param>
        /// <param name="isNetwork">True for Network byte order</param>
        public WORDField(int minVal, int maxVal, bool isNetwork)
        {
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            NetworkByteOrder = isNetwork;
        }


        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="initialValue">Initial data value</param>
        public WORDField(int initialValue)
            : this()
        {
            // this() has already set the full 0 to 65535 range, so only negative values or values
            // above 65535 throw.
            ValidateValue(initialValue, true);
            data = (ushort)initialValue;
        }


        #region IBinaryData Members

        /// <summary>
        /// Read binary data from stream into class
        /// </summary>
        /// <param name="input">Data stream to read from</param>
        public virtual void Read(Stream input)
        {
            ushort val;
            // The reader is not disposed, so the caller's stream stays open. ReadByte throws
            // EndOfStreamException if fewer than two bytes remain.
            BinaryReader br = new BinaryReader(input);

            // C# evaluates left operands first, so the first byte read is the high byte in network
            // order and the low byte otherwise. Example: bytes 0x12 0x34 give 0x1234 (4660) in
            // network order and 0x3412 (13330) otherwise.
            if (NetworkByteOrder)
                val = (ushort)((br.ReadByte() << 8) + br.ReadByte());
            else
                val = (ushort)(br.ReadByte() + (br.ReadByte() << 8));

            // Reports rather than throws, and the value below is stored even when out of range.
            ValidateValue(val, false);

            data = val;
        }


        /// <summary>
        /// Write class contents to binary stream
        /// </summary>
        /// <param name="output">Data stream to write to</param>
        /// <returns>True, successfully wrote the data</returns>
        public virtual bool Write(Stream output)
        {
            BinaryWriter outStream = new BinaryWriter(output);
            byte low, high;

            // Splits the value by masking: 258 (0x0102) has low 0x02 and high 0x01, written as 01
            // 02 in network order and 02 01 otherwise. The writer is left undisposed, and true is
            // always returned.
            low = (byte)(data & 0x00FF);
            high = (byte)((data & 0xFF00) >> 8);
            if (this.NetworkByteOrder)
            {
                outStream.Write(high);
                outStream.Write(low);
            }
            else
            {
                outStream.Write(low);
                outStream.Write(high);
            }

            return true;
        }

        #endregion


        #region Data Properties

        /// <summary>
        /// Minimum allowed value
        /// </summary>
        public virtual int Minimum
        {
            get
            {
                return min;
            }
        }


        /// <summary>
        /// Maximum allowed value
        /// </summary>
        public virtual int Maximum
        {
            get
            {
                return max;
            }
        }


        /// <summary>
        /// Current data value
        /// </summary>
        public virtual int Value
        {
            get
            {
                return (int)data;
            }
            set
            {
                // Throws before SetField runs, so an invalid value never reaches the field.
                ValidateValue(value, true);
                SetField(ref this.data, (ushort)value);
            }
        }


        /// <summary>
        /// Name of this instance
        /// </summary>
        public virtual string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }


        /// <summary>
        /// Network Byte Order
        /// </summary>
        public bool NetworkByteOrder
        {
            get
            {
                return fIsNetwork;
            }
            set
            {
                fIsNetwork = value;
            }
        }

        #endregion


        #region Validate Methods

        /// <summary>
        /// Validate Min/Max range
        /// </summary>
        /// <param name="newMin">New minimum value to check</param>
        /// <param name="newMax">Next maximum value to check</param>
        /// <exception cref="OverflowException">Overflow error</exception>
        /// <exception cref="ArgumentOutOfRangeException">Value is out of range</exception>
        /// <exception cref="ArgumentException">Invalid argument passed</exception>
        private void ValidateRange(int newMin, int newMax)
        {
            // Both ends must fit in an unsigned 16-bit value, and min may equal max but not exceed
            // it.
            if (newMin < 0 || newMin > MAX_WORD)
                throw new ArgumentOutOfRangeException("newMin", newMin, "Invalid min value, must be in the range 0 to " + MAX_WORD + ".");
            if (newMax < 0 || newMax > MAX_WORD)
                throw new ArgumentOutOfRangeException("newMax", newMax, "Invalid max value, must be in the range 0 to " + MAX_WORD + ".");
            if (newMin > newMax)
                throw new ArgumentException("Invalid range, min cannot be greater than max.");
        }


        /// <summary>
        /// Validate value within Min / Max range
        /// </summary>
        /// <param name="newVal">New value to check</param>
        /// <param name="throwException">
        /// True, throw a exception on errors. Use this mode to check for errors after performing a math operation
        /// False, send a notification event on errors. Use this mode to check for errors while reading data from a
        /// stream. An infinite exception loop can occur if this mode is not used.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException">Value is out of range</exception>
        private void ValidateValue(int newVal, bool throwException)
        {
            // Bounds are inclusive. With throwException false, the event is raised and the method
            // returns normally, leaving the caller to decide what to store.
            if (newVal < min || newVal > max)
            {
                string strErr = string.Format(CultureInfo.CurrentCulture, "Value out of range. Valid range = {0} to {1}.", min, max);

                if (throwException)
                    throw new ArgumentOutOfRangeException("newVal", newVal, strErr);
                else
                    OnOutOfRange(new OutOfRangeEventArgs(name, newVal, strErr, this));
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Get the string value of this data
        /// </summary>
        /// <returns>String representing the value of this instance</returns>
        public override string ToString()
        {
            return data.ToString(CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Compare equality of 2 objects
        /// </summary>
        /// <param name="obj">Contents to compare against</param>
        /// <returns>True, objects are equal</returns>
        public override bool Equals(object obj)
        {
            bool fIsEqual = false;

            // Only Value is compared. Range, name and byte order are ignored, and null or
            // non-WORDField objects give false.
            WORDField toCompare = obj as WORDField;
            if (toCompare != null)
            {
                if (this.Value == toCompare.Value)
                    fIsEqual = true;
            }
            return fIsEqual;
        }


        /// <summary>
        /// Get hash code for thos class instance
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Built from Value alone so that it agrees with Equals.
            return this.Value.GetHashCode();
        }
        #endregion


        #region Event Handlers

        protected virtual void OnOutOfRange(OutOfRangeEventArgs e)
        {
            // Copying the delegate first means a handler removed after the null check cannot cause
            // a call on null.
            var handler = OutOfRange;
            if (handler != null)
                handler(this, e);
        }
        #endregion

        /// <summary>
        /// Read data from a byte array
        /// </summary>
        /// <param name="input">Array to read from</param>
        /// <param name="size">Will MIN(2, size) of bytes from the array</param>
        /// <returns>If sucessful, remainder of the array that wasn't read</returns>
        public IEnumerable<byte> Read(IEnumerable<byte> input, int size)
        {
            // A single byte becomes the whole value, whatever the byte order.
            if (size == 1)
            {
                // Assigns through Value, so out-of-range data throws here instead of raising
                // OutOfRange as the stream Read does. First throws on empty input.
                Value = input.First();
                return input.Skip(1);
            }
            else
            {
                // Sizes above 2 read only two bytes. A size of 0 or below takes nothing, so the
                // seed 0 is assigned and Skip returns the whole input.
                int toread = size < 2 ? size : 2;

                var chunk = input.Take(toread);
                if (NetworkByteOrder)
                {
                    // Folds the bytes in the order given: [0x01, 0x02] gives (0<<8)+1 = 1, then
                    // (1<<8)+2 = 258.
                    Value = chunk.Aggregate(0, (x, y) => (x << 8) + y);
                }
                else
                {
                    // Reverses first so the last byte is most significant: [0x01, 0x02] becomes
                    // 0x0201 = 513.
                    Value = chunk.Reverse().Aggregate(0, (x, y) => (x << 8) + y);
                }
                // The remainder is a lazy LINQ sequence, so input is enumerated again each time it
                // is used.
                return input.Skip(toread);
            }

        }
    }
}
