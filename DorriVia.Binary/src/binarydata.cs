/*
 * Fixed-size binary fields that each consume or emit their own slice of a stream through Read and
 * Write, so a record is parsed by calling Read on its fields in wire order and written by calling
 * Write in the same order. Scalar fields keep a value with inclusive bounds: setting a property or
 * constructing with a value throws when it is out of range, while Read stores whatever arrived and
 * only raises OutOfRange. Array containers own one field per element and re-raise each element's
 * event with the element index appended to the field name. Flag and word fields can reverse bytes
 * for network order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;

#pragma warning disable CS1591 // Not going to document this old code

namespace DorriVia.Binary
{
    /// <summary>
    /// Container for a decimal value with one decimal place, stored in a single byte
    /// as ten times its value (valid range 0 to 25.5).
    /// </summary>

    public class BYTEDecimalField : IBinaryData
    {
        /// <summary>
        /// Holds the decimal value itself; Write multiplies by ten and Read divides by ten, so 23.5
        /// travels as byte 235.
        /// </summary>
        private double data;
        /// <summary>
        /// Inclusive bounds checked by ValidateValue; they must lie within 0 to 25.5 because one
        /// byte holds at most 255 tenths.
        /// </summary>
        private double min;
        private double max;
        /// <summary>
        /// Reported as the field name in OutOfRange events; the array containers append the element
        /// index to it.
        /// </summary>
        private string name;

        #region ================================ Events
        /// <summary>
        /// Raised only from Read, when the byte taken from the stream falls outside min..max;
        /// setters and constructors throw instead.
        /// </summary>
        public event OutOfRangeEventHandler OutOfRange;
        #endregion

        #region ================================ Constructors
        /// <summary>
        /// Create a new instance of the variable.
        /// </summary>
        public BYTEDecimalField()
        {
            data = 0;
            min = 0;
            max = 25.5;
            name = "BYTEDecimalField";
        }
        /// <summary>
        /// Create a new instance of the variable with the specified name.
        /// </summary>
        public BYTEDecimalField(string theName)
        {
            data = 0;
            min = 0;
            max = 25.5;
            name = theName;
        }
        /// <summary>
        /// Create a new instance of the variable with the specified minimum and maximum.
        /// </summary>
        public BYTEDecimalField(double minVal, double maxVal, string theName)
        {
            // Bounds are checked before either is stored, so an invalid pair throws before any
            // field is assigned.
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            name = theName;
        }
        /// <summary>
        /// Create a new instance of the variable with the specified minimum, maximum 
        /// and current value.
        /// </summary>
        public BYTEDecimalField(double minVal, double maxVal, double dataVal, string theName)
        {
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            // The value is checked against the bounds just assigned, so min and max must be set
            // first; an out-of-range dataVal throws rather than raising the event.
            ValidateValue(dataVal, true);
            data = dataVal;
            name = theName;
        }
        #endregion

        #region ================================ Public propeties
        /// <summary>
        /// Value of this object.  Throws an ArgumentOutOfRangeException if value
        /// set does not meet the minimum or maximum requirements.
        /// </summary>
        public virtual double Val
        {
            get { return data; }
            set
            {
                // Validation runs before the assignment, so a rejected value leaves the previous
                // one in place.
                ValidateValue(value, true);
                data = value;
            }
        }

        
        /// <summary>
        /// Name identifier of this object.
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region ================================ Read / Write methods 

        /// <summary>
        /// Read data from the provided stream, assign to byte data.
        /// Raises the OutOfRange event if the data obtained is not within range.
        /// </summary>
        public virtual void Read(Stream input)
        {
            double buff;

            // ReadByte returns 0 to 255, or -1 at end of stream, which the check below turns into
            // an EndOfStreamException.
            buff = (double)input.ReadByte();

            if (buff < 0)
            {
                throw new EndOfStreamException("End of stream.");
            }

            // Scale the raw byte down to one decimal place, e.g. byte 123 becomes 12.3.
            buff /= 10;

            // Passing false reports an out-of-range value through OutOfRange instead of throwing;
            // the value is stored on the next line regardless, so handlers run while the field
            // still holds its previous value.
            ValidateValue(buff, false);

            data = buff;
        }
        /// <summary>
        /// Write the data to the provided output stream.
        /// </summary>
        public virtual bool Write(Stream output)
        {
            // Scale back to tenths and narrow to a byte, e.g. 12.3 is written as 123; the cast
            // truncates toward zero any fraction left after scaling.
            byte buff = (byte)( data * 10 );

            output.WriteByte(buff);
            return true;
        }
        #endregion

        #region ================================ Min/max checking related methods
        private void ValidateRange(double newMin, double newMax)
        {
            // Both bounds must be encodable in one byte of tenths, 0 to 25.5, and min may equal
            // max to allow a single value.
            if (newMin < 0 || newMin > 25.5)
                throw new ArgumentOutOfRangeException("newMin", newMin, "Valid range for minimum is 0 to 25.5.");

            if (newMax < 0 || newMax > 25.5)
                throw new ArgumentOutOfRangeException("newMax", newMax, "Valid range for maximum is 0 to 25.5.");

            if (newMin > newMax)
                throw new ArgumentException("Invalid range, min cannot be greater than max.");
        }

        private void ValidateValue(double newVal, bool throwException)
        {
            // Both bounds are inclusive: with min 0 and max 25.5, the values 0 and 25.5 both pass.
            if (newVal < min || newVal > max)
            {
                if (throwException)
                    throw new ArgumentOutOfRangeException("newVal", newVal, "Value out of range. Valid range = " + min + " to " + max + ".");
                else
                    OnOutOfRange(new OutOfRangeEventArgs(name, newVal, min, max, this));
            }
        }

        /// <summary>
        /// Minimum this objects value will allow.
        /// </summary>
        public virtual double MinimumVal { get { return min; } }
        /// <summary>
        /// Maximum this objects value will allow.
        /// </summary>
        public virtual double MaximumVal { get { return max; } }

        #endregion

        #region ================================ OutOfRanage Event methods
        /// <summary>
        /// Invokes the block of code that handles the OutOfRange event.
        /// </summary>
        /// <param name="e">A OutOfRangeEventArgs object containing identifying data.</param>

        protected virtual void OnOutOfRange(OutOfRangeEventArgs e)
        {
            // With no subscriber, out-of-range values read from the stream are stored without any
            // report.
            if( OutOfRange != null )
            {
                OutOfRange(this, e);
            }
        }
        #endregion
    }

    /// <summary>
    /// Container for an array of decimal values with one decimal place, each stored
    /// in a single byte as ten times its value.
    /// </summary>
    public class BYTEDecimalFieldArray : IBinaryData
    {
        /// <summary>
        /// One field per element, all built with the same name and bounds; elements are read and
        /// written back to back in index order, one byte each.
        /// </summary>
        BYTEDecimalField[] data;

        #region ================================ Events
        /// <summary>
        /// Re-raised from element events with the array as sender and the field name suffixed with
        /// the element index.
        /// </summary>
        public event OutOfRangeEventHandler OutOfRange;
        #endregion

        #region ================================ Constructors

        public BYTEDecimalFieldArray()
        {
            // The default array has a single element with the 0 to 25.5 range and the element's
            // default name.
            data = new BYTEDecimalField[1];
            data[0] = new BYTEDecimalField();
            data[0].OutOfRange += new OutOfRangeEventHandler(BYTEDecimalFieldArray_OutOfRange);
        }

        public BYTEDecimalFieldArray(int arraySize, string theName)
        {
            // Zero or negative sizes are rejected up front, so every array has at least one
            // element and valid bound properties.
            if (arraySize < 1)
                throw new ArgumentOutOfRangeException("arraySize", arraySize, "Cannot initialize array of less than one element.");

            data = new BYTEDecimalField[arraySize];

            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                data[i] = new BYTEDecimalField(theName);
                // Subscribing each element lets its Read-time range reports reach this array's
                // handlers.
                data[i].OutOfRange += new OutOfRangeEventHandler(BYTEDecimalFieldArray_OutOfRange);
            }
        }

        public BYTEDecimalFieldArray(int arraySize, double minVal, double maxVal, string theName)
        {
            if (arraySize < 1)
                throw new ArgumentOutOfRangeException("arraySize", arraySize, "Cannot initialize array of less than one element.");

            data = new BYTEDecimalField[arraySize];

            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                // Each element validates minVal and maxVal itself, so an invalid range throws from
                // the first element's constructor.
                data[i] = new BYTEDecimalField(minVal, maxVal, theName);
                data[i].OutOfRange += new OutOfRangeEventHandler(BYTEDecimalFieldArray_OutOfRange);
            }
        }
        #endregion

        #region ================================ Read / Write methods 

        public void Read(Stream input)
        {
            // Each element consumes exactly one byte, so n elements read n bytes; an end of stream
            // part-way through throws after the earlier elements have already been updated.
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
                ((IBinaryData)data[i]).Read(input);
        }

        public bool Write(Stream output)
        {
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
                ((IBinaryData)data[i]).Write(output);

            return true;
        }
        #endregion

        #region ================================ Public properties 

        /// <summary>
        /// Returns the element object itself, so callers read and change values through its Val
        /// property.
        /// </summary>
        public BYTEDecimalField this[int index]
        {
            get { return data[index]; }
            set
            {
                data[index].OutOfRange -= new OutOfRangeEventHandler(BYTEDecimalFieldArray_OutOfRange);
                data[index] = value;
                data[index].OutOfRange += new OutOfRangeEventHandler(BYTEDecimalFieldArray_OutOfRange);
            }
        }

        public int ArrayLowerBound
        {
            get { return data.GetLowerBound(0); }
        }

        public int ArrayUpperBound
        {
            get { return data.GetUpperBound(0); }
        }

        #endregion

        /// <summary>
        /// Finds which element raised an event by Equals, which for BYTEDecimalField is reference
        /// equality; returns -1 when the source is not one of the current elements.
        /// </summary>
        private int GetObjectIndex(Object o)
        {
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                if (data[i].Equals(o))
                    return i;
            }

            return -1;
        }

        private void BYTEDecimalFieldArray_OutOfRange(object sender, OutOfRangeEventArgs e)
        {
            OnOutOfRange(e);

        }
        void OnOutOfRange(OutOfRangeEventArgs e)
        {
            if (OutOfRange != null)
            {
                // The event args carry the originating element, so its position is recovered by
                // searching the array rather than from the sender parameter.
                int o_index = GetObjectIndex(e.DataObject);

                if (o_index >= 0)
                {
                    // Rename in place, e.g. field "Speed" at index 2 is reported as "Speed[2]";
                    // the args object itself is changed, not copied.
                    string fieldName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}[{1}]", e.FieldName, o_index);
                    e.FieldName = fieldName;
                }

                // The array, not the element, is passed as the sender.
                OutOfRange(this, e);
            }
        }
    }

    /// <summary>
    /// Container for an unsigned single byte value.
    /// </summary>

    [DefaultProperty("Value")]
    public class BYTEField : IBinaryData
    {
        /// <summary>
        /// Raw byte as read or set; min and max are inclusive bounds, 0 and 255 by default, so the
        /// defaults accept every byte.
        /// </summary>
        private byte data;
        private byte min;
        private byte max;
        private string name;

        #region ================================ Events
        public event OutOfRangeEventHandler OutOfRange;
        #endregion

        #region ================================ Constructors
        /// <summary>
        /// Create a new instance of the variable.
        /// </summary>
        public BYTEField()
        {
            data = 0;
            min = 0;
            max = 255;
            // The default name is the runtime type name, so a subclass reports its own class name.
            name = GetType().Name;
        }
        /// <summary>
        /// Create a new instance of the variable with the specified name.
        /// </summary>
        public BYTEField(string theName)
        {
            data = 0;
            min = 0;
            max = 255;
            name = theName;
        }
        /// <summary>
        /// Create a new instance of the variable with the specified minimum and maximum.
        /// </summary>
        public BYTEField(byte minVal, byte maxVal, string theName)
        {
            // Only the ordering of the bounds is checked, since every byte is a valid bound.
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            name = theName;
        }
        /// <summary>
        /// Create a new instance of the variable with the specified minimum, maximum 
        /// and current value.
        /// </summary>
        public BYTEField(byte minVal, byte maxVal, byte dataVal, string theName)
        {
            ValidateRange(minVal, maxVal);
            min = minVal;
            max = maxVal;
            // Checked against the bounds just assigned; an out-of-range dataVal throws.
            ValidateValue(dataVal, true);
            data = dataVal;
            name = theName;
        }
        #endregion

        #region ================================ Public properties 
        /// <summary>
        /// Value of this object.  Throws an ArgumentOutOfRangeException if value
        /// set does not meet the minimum or maximum requirements.
        /// </summary>
        public virtual byte Val
        {
            get { return data; }
            set
            {
                ValidateValue(value, true);
                data = value;
            }
        }
        /// <summary>
        /// Name identifier of this object.
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region ================================ Read / Write methods 
        /// <summary>
        /// Read data from the provided stream, assign to byte data.
        /// Raises the OutOfRange event if the data obtained is not within range.
        /// </summary>
        public virtual void Read(Stream input)
        {
            int buff;
            // ReadByte gives -1 at end of stream and otherwise 0 to 255, so the byte casts below
            // lose nothing.
            buff = input.ReadByte();

            if (buff < 0)
            {
                throw new EndOfStreamException("End of stream.");
            }

            // Report but do not reject: the event fires while data still holds the previous value,
            // then the byte just read is stored.
            ValidateValue((byte)buff, false);

            data = (byte)buff;
        }
        /// <summary>
        /// Write the data to the provided output stream.
        /// </summary>
        public virtual bool Write(Stream output)
        {
            output.WriteByte(data);
            return true;
        }
        #endregion

        #region ================================ Min/max checking related methods
        private void ValidateRange(byte newMin, byte newMax)
        {
            if (newMin > newMax)
            {
                throw new ArgumentException("Invalid range, min cannot be greater than max.");
            }
        }

        private void ValidateValue(byte newVal, bool throwException)
        {
            if (newVal < min || newVal > max)
            {
                // The message uses the current culture and is shared by the exception and the
                // event details.
                string strVal = string.Format(System.Globalization.CultureInfo.CurrentCulture, "Value out of range. Valid range = {0} to {1}.", min, max);
                if (throwException)
                {
                    throw new ArgumentOutOfRangeException("newVal", newVal, strVal);
                }
                else
                {
                    OnOutOfRange(new OutOfRangeEventArgs(name, newVal, strVal, this));
                }
            }
        }
        /// <summary>
        /// Minimum this objects value will allow.
        /// </summary>
        public virtual byte MinimumVal { get { return min; } }
        /// <summary>
        /// Maximum this objects value will allow.
        /// </summary>
        public virtual byte MaximumVal { get { return max; } }
        #endregion

        #region ================================ Public methods 
        /// <summary>
        /// A String that represents the current ADR field.
        /// </summary>
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine, e.g. 200 is always
            // "200".
            return data.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion

        #region ================================ OutOfRanage Event methods 
        /// <summary>
        /// Invokes the block of code that handles the OutOfRange event.
        /// </summary>
        /// <param name="e">A OutOfRangeEventArgs object containing identifying data.</param>
        protected virtual void OnOutOfRange(OutOfRangeEventArgs e)
        {
            if (OutOfRange != null)
            {
                OutOfRange(this, e);
            }
        }
        #endregion
    }

    /// <summary>
    /// Container for an unsigned single byte value to create an array of bytes.
    /// </summary>
    public class BYTEFieldArray : IBinaryData
    {
        /// <summary>
        /// One BYTEField per element, read and written as consecutive bytes in index order.
        /// </summary>
        BYTEField[] data;
        string name;

        #region ================================ Events
        public event OutOfRangeEventHandler OutOfRange;
        #endregion

        #region ================================ Constructors
        /// <summary>
        /// Create a new array of bytes.
        /// </summary>
        public BYTEFieldArray()
            : base()
        {
            data = new BYTEField[1];
            data[0] = new BYTEField();
            data[0].OutOfRange += new OutOfRangeEventHandler(BYTEFieldArray_OutOfRange);
            name = GetType().Name;
        }
        /// <summary>
        /// Create a new array of bytes, prepopulate each byte with the specified name.
        /// </summary>
        /// <param name="arraySize">Size of array</param>
        /// <param name="theName">Name of byte</param>
        public BYTEFieldArray(int arraySize, string theName)
        {
            // A positive size guarantees the element loops and the bound properties always see at
            // least one element.
            if (arraySize < 1)
                throw new ArgumentOutOfRangeException("arraySize", arraySize, "Cannot initialize array of less than one element.");

            data = new BYTEField[arraySize];

            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                data[i] = new BYTEField(theName);
                data[i].OutOfRange += new OutOfRangeEventHandler(BYTEFieldArray_OutOfRange);
            }
        }

        /// <summary>
        /// Create a new array of bytes with the specified minimum and maximum values.
        /// </summary>
        /// <param name="arraySize">Size of array</param>
        /// <param name="minVal">Minimum input value</param>
        /// <param name="maxVal">Maximum input value</param>
        /// <param name="theName">Name of byte</param>
        public BYTEFieldArray(int arraySize, byte minVal, byte maxVal, string theName)
        {
            if (arraySize < 1)
                throw new ArgumentOutOfRangeException("arraySize", arraySize, "Cannot initialize array of less than one element.");

            data = new BYTEField[arraySize];

            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                // Each element validates the range itself, so an inverted range throws from the
                // first element.
                data[i] = new BYTEField(minVal, maxVal, theName);
                data[i].OutOfRange += new OutOfRangeEventHandler(BYTEFieldArray_OutOfRange);
            }
        }
        #endregion

        #region ================================ Read / Write methods 
        /// <summary>
        /// Read data from stream
        /// </summary>
        public void Read(Stream input)
        {
            // Reading n elements consumes n bytes; each element reports its own out-of-range byte
            // through the handler below.
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
                ((IBinaryData)data[i]).Read(input);
        }
        /// <summary>
        /// Write data to the stream.
        /// </summary>
        public bool Write(Stream output)
        {
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
                ((IBinaryData)data[i]).Write(output);

            return true;
        }

        #endregion

        #region ================================ Public properties 

        /// <summary>
        /// Set / get an item from the array at the specified index.
        /// </summary>
        public BYTEField this[int index]
        {
            get { return data[index]; }
            set
            {
                data[index].OutOfRange -= new OutOfRangeEventHandler(BYTEFieldArray_OutOfRange);
                data[index] = value;
                data[index].OutOfRange += new OutOfRangeEventHandler(BYTEFieldArray_OutOfRange);
            }
        }

        /// <summary>
        /// Returns the lower bound of the array index.
        /// </summary>
        public int ArrayLowerBound
        {
            get { return data.GetLowerBound(0); }
        }

        /// <summary>
        /// Returns the upper bound of the array index.
        /// </summary>
        public int ArrayUpperBound
        {
            get { return data.GetUpperBound(0); }
        }

        #endregion

        private int GetObjectIndex(Object o)
        {
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                if (data[i].Equals(o))
                    return i;
            }

            return -1;
        }

        private void BYTEFieldArray_OutOfRange(object sender, OutOfRangeEventArgs e)
        {
            OnOutOfRange(e);

        }
        protected virtual void OnOutOfRange(OutOfRangeEventArgs e)
        {
            if (OutOfRange != null)
            {
                // Same renaming as in the decimal array: element 0 of a field named "Lanes" is
                // reported as "Lanes[0]"; an unknown source keeps its name unchanged.
                int o_index = GetObjectIndex(e.DataObject);

                if (o_index >= 0)
                {
                    string fieldName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}[{1}]", e.FieldName, o_index);
                    e.FieldName = fieldName;
                }

                OutOfRange(this, e);
            }
        }

        #region ================================ Public methods

        /// <summary>
        /// Joins each element's invariant-culture text with a comma and space, e.g. elements 1, 20
        /// and 255 give "1, 20, 255"; the last index adds no separator.
        /// </summary>
        public override string ToString()
        {
            string rVal = "";
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                rVal += data[i].ToString();
                if (i < data.GetUpperBound(0))
                {
                    rVal += ", "; // For human eyes, include spaces 
                }
            }
            return rVal;
        }
        #endregion
    }

    /// <summary>
    /// Container for the Control Codes byte.
    /// </summary>

    public class BYTEFlagsField : IBinaryData
    {
        #region ================================ Constructors
        /// <summary>
        /// Valid bit index range for the indexer: 0 up to eight times the byte count minus one.
        /// </summary>
        private byte minIndex;
        private byte maxIndex;
        /// <summary>
        /// Flag storage with the least significant byte first: bit n lives in bFlags[n / 8] at
        /// position n % 8.
        /// </summary>
        private byte[] bFlags;
        /// <summary>
        /// Byte count used by FlipBytes; the parameterless constructor leaves it zero together with
        /// network order off, so FlipBytes is never reached for such objects.
        /// </summary>
        private int numBytes;
        /// <summary>
        /// When true, the wire carries the most significant byte first, and the bytes are reversed
        /// on the way in and on the way out.
        /// </summary>
        private bool fIsNetwork;
        /// <summary>
        /// Create a new BYTEFlagsField, allow only a single byte to be input into
        /// the object (this is the default).
        /// </summary>
        public BYTEFlagsField()
        {
            // Default to single byte
            minIndex = 0;
            // One byte gives bit indexes 0 to 7.
            maxIndex = 7;
            bFlags = new byte[1];
            Clear();
        }

        /// <summary>
        /// Create a new BYTEFlagsField, allowing the specified number of bytes to be input into
        /// the object (default is single bye).
        /// </summary>
        public BYTEFlagsField(FlagSize size, bool isNetwork)
        {
            int arraySize = 1;
            // Any FlagSize outside the three cases keeps the one-byte default.
            switch (size)
            {
                case FlagSize.FlagsBYTE:
                    arraySize = 1;
                    break;
                case FlagSize.FlagsWORD:
                    arraySize = 2;
                    break;
                case FlagSize.FlagsDWORD:
                    arraySize = 4;
                    break;
            }

            bFlags = new byte[arraySize];
            minIndex = 0;
            // E.g. a DWORD has 4 bytes and bit indexes 0 to 31.
            maxIndex = (byte)((arraySize * 8) - 1);
            numBytes = arraySize;
            fIsNetwork = isNetwork;
            Clear();
        }
        #endregion
        #region ================================ Read / Write methods
        /// <summary>
        /// Read data from stream into the object.
        /// </summary>
        public virtual void Read(Stream input)
        {
            int buff;
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
            {
                // Bytes are stored in the order read; an end of stream throws after the earlier
                // bytes have already been overwritten.
                buff = input.ReadByte();
                if (buff < 0)
                    throw new EndOfStreamException("End of stream.");
                bFlags[i] = (byte)buff;
            }
            // Reverse big-endian input so bFlags[0] is the least significant byte, e.g. WORD bytes
            // 0x01 0x80 become {0x80, 0x01}, which sets flags 7 and 8.
            if (fIsNetwork)
                FlipBytes();
        }
        /// <summary>
        /// Write the contents of the object out to the given stream.
        /// </summary>
        public virtual bool Write(Stream output)
        {
            // Reverse into wire order for output, then reverse again afterwards so the in-memory
            // layout is unchanged for later indexer calls.
            if (fIsNetwork)
                FlipBytes();
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
            {
                output.WriteByte(bFlags[i]);
            }
            if (fIsNetwork)
                FlipBytes();
            return true;
        }
        #endregion
        #region ================================ Public properties
        /// <summary>
        /// Access the object with array-like syntax (e.g., val = object[index];. 
        /// Specify the entire range of bits available 
        /// (e.g., for two bytes minimum = 0, maximum = 15).
        /// </summary>
        public virtual bool this[int index]
        {
            get
            {
                if (!IndexOK(index))
                    throw new ArgumentOutOfRangeException("index");
                // E.g. index 10 selects bFlags[1] with mask 1 << 2.
                int arrayIndex = index / 8;
                int flagIndex = index % 8;
                int maskPosition = bFlags[arrayIndex] & (1 << flagIndex);
                // The byte is promoted to a non-negative int, so any set bit makes the masked
                // value positive.
                if (maskPosition > 0)
                    return true;
                else
                    return false;
            }
            set
            {
                if (IndexOK(index) == false)
                    throw new ArgumentOutOfRangeException();
                int arrayIndex = index / 8;
                int flagIndex = index % 8;
                // Set with OR and clear with AND of the inverted mask, leaving the other seven
                // bits of that byte untouched.
                if (value)
                    bFlags[arrayIndex] |= (byte)(1 << flagIndex);
                else
                    bFlags[arrayIndex] &= (byte)~(1 << flagIndex);
            }
        }
        /// <summary>
        /// Minimum index accepted by property.
        /// </summary>
        public int FlagLowerBound
        {
            get
            {
                return minIndex;
            }
        }
        /// <summary>
        /// Maximum index accepted by property.
        /// </summary>
        public int FlagUpperBound
        {
            get
            {
                return maxIndex;
            }
        }
        #endregion
        #region ================================ Public methods

        /// <summary>
        /// Zeroes every flag; both constructors call it so new objects start with all flags off.
        /// </summary>
        public virtual void Clear()
        {
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
            {
                bFlags[i] = 0;
            }
        }
        #endregion
        #region ================================ Private methods
        private bool IndexOK(int index)
        {
            if (index < minIndex || index > maxIndex)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Reverses the byte order in place through a copy; one-byte fields need no reversal.
        /// Applying it twice restores the original order, which Write relies on.
        /// </summary>
        private void FlipBytes()
        {
            if (numBytes == 1)
                return;

            byte[] dummy = new byte[numBytes];
            int dummyIndex = 0;
            bFlags.CopyTo(dummy, 0);
            for (int i = bFlags.GetUpperBound(0); i >= bFlags.GetLowerBound(0); i--)
            {
                bFlags[dummyIndex] = dummy[i];
                dummyIndex++;
            }
        }

        #endregion

        /// <summary>
        /// Returns a raw storage byte in least-significant-first order, not wire order; index must
        /// be below the byte count or the array access throws IndexOutOfRangeException.
        /// </summary>
        public byte GetByteFlag(byte index)
        {
            return bFlags[index];
        }
    }

    /// <summary>
    /// Container for Control Codes byte index by array (or mapped) index.
    /// </summary>
    public class BYTEFlagsFieldArray : IBinaryData
    {
        /// <summary>
        /// Consecutive flag fields of the same size and byte order, read and written in index
        /// order.
        /// </summary>
        BYTEFlagsField[] bFlags;
        /// <summary>
        /// Highest bit index valid in each element, matching the element size: 7, 15 or 31.
        /// </summary>
        int flagUpperBound;

        /// <summary>
        /// Create a new array of BYTEFlagsFields.
        /// </summary>
        public BYTEFlagsFieldArray()
        {
            bFlags = new BYTEFlagsField[1];
            // The default is one single-byte element, for which network order has no effect.
            bFlags[0] = new BYTEFlagsField(FlagSize.FlagsBYTE, true);
            flagUpperBound = 7;
            Clear();
        }

        /// <summary>
        /// Create a new array of the given size of BYTEFlagsFields.
        /// </summary>
        public BYTEFlagsFieldArray(int count, FlagSize size, bool isNetwork = false)
        {
            switch (size)
            {
                case FlagSize.FlagsBYTE:
                    flagUpperBound = 7;
                    break;
                case FlagSize.FlagsWORD:
                    flagUpperBound = 15;
                    break;
                case FlagSize.FlagsDWORD:
                    flagUpperBound = 31;
                    break;
            }

            // All count elements share size and isNetwork; a count of zero yields an array whose
            // Read and Write touch no bytes.
            bFlags = new BYTEFlagsField[count];
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
                bFlags[i] = new BYTEFlagsField(size, isNetwork);

            Clear();
        }

        #region ================================ Read / Write methods

        public virtual void Clear()
        {
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
            {
                bFlags[i].Clear();
            }
        }
        /// <summary>
        /// Each element reads its full byte count and applies its own byte reversal before the next
        /// element starts.
        /// </summary>
        public virtual void Read(Stream input)
        {
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
            {
                bFlags[i].Read(input);
            }
        }
        public virtual bool Write(Stream output)
        {
            for (int i = bFlags.GetLowerBound(0); i <= bFlags.GetUpperBound(0); i++)
            {
                bFlags[i].Write(output);
            }
            return true;
        }
        /// <summary>
        /// arrayIndex picks the element and flagIndex the bit within it; an out-of-range bit throws
        /// ArgumentOutOfRangeException from the element.
        /// </summary>
        public virtual bool GetFlag(int arrayIndex, int flagIndex)
        {
            return bFlags[arrayIndex][flagIndex];
        }
        public virtual void SetFlag(int arrayIndex, int flagIndex, bool val)
        {
            bFlags[arrayIndex][flagIndex] = val;
        }

        /// <summary>
        /// Byte of one element in storage order, e.g. for a network WORD element fieldIndex 0 is
        /// the second byte read.
        /// </summary>
        public byte GetFieldByteValue(byte arrayIndex, byte fieldIndex)
        {
            return bFlags[arrayIndex].GetByteFlag(fieldIndex);
        }


        #endregion

        #region ================================ Public properties
        public int ArrayLowerBound
        {
            get
            {
                return bFlags.GetLowerBound(0);
            }
        }
        public int ArrayUpperBound
        {
            get
            {
                return bFlags.GetUpperBound(0);
            }
        }
        public int FlagLowerBound
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// The same for every element, since all elements share one size.
        /// </summary>
        public int FlagUpperBound
        {
            get
            {
                return flagUpperBound;
            }
        }
        #endregion
    }

    /// <summary>
    /// Container for a variable length Hex String value.  
    /// String can contain hex values to the 'f' place.
    /// </summary>
    public class BYTEHexString : IBinaryData
    {
        /// <summary>
        /// Number of bytes to read, write and parse; zero until set by a constructor or derived by
        /// the Value setter.
        /// </summary>
        private int m_length;
        private byte[] m_data;

        /// <summary>
        /// Create a zero byte string
        /// </summary>
        public BYTEHexString()
            : base()
        {
            m_data = new byte[0];
        }

        /// <summary>
        /// Create a hex string byte array.
        /// Read from a binary stream, consuming the number of bytes specified in the length.
        /// </summary>
        /// <param name="iStream">Stream to read from</param>
        /// <param name="Length">Number of bytes to read from stream.</param>
        public BYTEHexString(Stream iStream, int Length)
            : base()
        {
            this.m_length = Length;
            // The length must be assigned before Read, which sizes the buffer from it.
            Read(iStream);
        }

        /// <summary>
        /// Create a zero-filled hex string byte array.
        /// </summary>
        /// <param name="Length">Number of bytes in the string.</param>
        public BYTEHexString(int Length)
            : base()
        {
            m_length = Length;
            m_data = new byte[m_length];
            for (int i = 0; i < m_length; i++)
            {
                m_data[i] = 0;
            }
        }

        /// <summary>
        /// Get or set the value from the byte string as a string of hex characters.
        /// </summary>
        public string Value
        {
            // Two uppercase hex digits per byte in storage order, e.g. {0x0A, 0xFF} gives "0AFF".
            get
            {
                string str = "";

                for( int i = m_data.GetLowerBound(0); i <= m_data.GetUpperBound(0); i++ )
                {
                    str += m_data[i].ToString("X2");
                }
                return str;
            }
            set
            {
                try
                {
                    // With no length yet, derive it from the text: "0AFF" gives 2 bytes, and an
                    // odd trailing character is ignored. Once set, the length stays fixed for
                    // later assignments.
                    if (m_length <= 0)
                    {
                        m_length = value.Length / 2;
                    }
                    // Each assignment replaces the buffer, so no earlier content survives.
                    m_data = new byte[m_length];   // resize byte array as per string length
                    for( int i = 0; i < m_length; i++)
                    {
                        int begin = i * 2;
                        int end = begin + 2;
                        // Parse each two-character pair; characters beyond twice m_length are
                        // ignored, while a shorter string makes Substring throw
                        // ArgumentOutOfRangeException, which the catch below does not convert.
                        m_data[i] = byte.Parse(value.Substring(begin, end - begin), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                catch(FormatException ex)
                {
                    // Non-hex characters surface as an ArgumentException with the parse error as
                    // the inner exception.
                    throw new ArgumentException("Value supplied was not a hexadecimal string.", "value", ex);
                }
            }
        }

        #region ================================ Binary Read/Write Methods
        /// <summary>
        /// Read from the input stream.
        /// </summary>
        public void Read(Stream input)
        {
            m_data = new byte[m_length];
            // ReadExactly keeps reading until m_length bytes arrive and throws
            // EndOfStreamException if the stream ends first.
            input.ReadExactly(m_data, 0, m_length);
        }

        /// <summary>
        /// Write to an output stream.
        /// </summary>
        public bool Write(Stream output)
        {
            // Writes exactly m_length bytes, matching what Read consumes.
            output.Write(m_data, 0, m_length);
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Container for a four-byte value.
    /// </summary>
    public class DWORDField : IBinaryData
    {
        /// <summary>
        /// Unsigned 32-bit value with inclusive bounds; the default constructor spans the full
        /// UInt32 range, so any read value passes.
        /// </summary>
        private uint data;
        private uint min;
        private uint max;
        /// <summary>
        /// True means most significant byte first on the wire; false means least significant byte
        /// first.
        /// </summary>
        private bool fIsNetwork;

        /// <summary>
        /// Create a new DWORD field object, default None validation.
        /// </summary>
        public DWORDField()
            : this(System.UInt32.MinValue, System.UInt32.MaxValue, false)
        {
        }

        /// <summary>
        /// Create a new DWORD field object, read input from the given stream.
        /// Defaults to none validation.
        /// </summary>
        /// <param name="iStream">Input stream to read data from.</param>
        public DWORDField(Stream iStream) : this()
        {
            Read(iStream);
        }

        /// <summary>
        /// Create a new DWORD field object with the given validation parameters.
        /// </summary>
        /// <param name="minimum">Minimum acceptable value for DWORD</param>
        /// <param name="maximum">Maximum acceptable value for DWORD</param>
        /// <param name="networkByteOrder">
        /// true - Read/Write the network byte order (byte flips)
        /// false - Read/Write as regular integer
        /// </param>
        public DWORDField(Int64 minimum, Int64 maximum, bool networkByteOrder)
        {
            // The bounds are narrowed to UInt32, so they must be given within 0 to
            // UInt32.MaxValue.
            this.min = (UInt32)minimum;
            this.max = (UInt32)maximum;
            fIsNetwork = networkByteOrder;
        }

        /// <summary>
        /// Create a new DWORD field object with the given validation parameters.
        /// Read input from the given stream.
        /// </summary>
        /// <param name="minimum">Minimum acceptable value for DWORD</param>
        /// <param name="maximum">Maximum acceptable value for DWORD</param>
        /// <param name="networkByteOrder">
        /// true - Read/Write the network byte order (byte flips)
        /// false - Read/Write as regular integer
        /// </param>
        /// <param name="iStream">Input stream</param>
        public DWORDField(Int64 minimum, Int64 maximum, bool networkByteOrder, Stream iStream)
            : this(minimum, maximum, networkByteOrder)
        {
            Read(iStream);
        }

        /// <summary>
        /// Get or set the value of this DWORD instance.
        /// Will throw an ArgumentOutOfRangeException if the set value is out of range.
        /// </summary>
        public virtual Int64 Value
        {
            // Exposed as Int64 so every UInt32 value, and also candidates such as negatives, can
            // be passed in and checked before the narrowing cast below.
            get { return data; }
            set
            {
                ValidateValue( value );
                data = (UInt32)value;
            }
        }

        private void ValidateValue(Int64 newVal)
        {
            // The comparison runs in Int64, so e.g. -1 is rejected rather than wrapping to a large
            // unsigned value.
            if (newVal < min || newVal > max)
            {
                string str = string.Format(System.Globalization.CultureInfo.CurrentCulture, "Value out of range. Valid range = {0} to {1}.", min, max);

                throw new ArgumentOutOfRangeException("newVal", newVal, str);
            }
        }

        /// <summary>
        /// Read the DWORD input from the given stream.
        /// </summary>
        /// <param name="input">Stream to read from</param>
        public virtual void Read( Stream input )
        {
            UInt32 buff = 0;
            // The reader is not disposed, since disposing a BinaryReader closes the caller's
            // stream; its ReadByte throws EndOfStreamException at end of stream.
            BinaryReader reader = new BinaryReader(input);
            for (int i = 0; i < 4; i++)
            {
                if (fIsNetwork)
                {
                    // Network order shifts the earlier bytes up, e.g. 0x12 0x34 0x56 0x78 builds
                    // 0x12345678.
                    buff <<= 8;
                    buff += reader.ReadByte();
                }
                else
                {
                    // Otherwise byte i lands at bit 8i, so the same four bytes build 0x78563412.
                    buff |= (UInt32)(reader.ReadByte()) << (8 * i);
                }
            }

            // Unlike the byte fields, an out-of-range read throws and data keeps its previous
            // value, although the four bytes have already been consumed.
            ValidateValue(buff);
            data = buff;
        }

        /// <summary>
        /// Write the DWORD input to the given stream.
        /// </summary>
        /// <param name="output">Stream to write to</param>
        public bool Write(Stream output)
        {
            // Left undisposed for the same reason as the reader in Read.
            BinaryWriter writer = new BinaryWriter(output);
            if (fIsNetwork)
            {
                // Emit the most significant byte first, the inverse of the network Read, so
                // 0x12345678 is written as 12 34 56 78.
                for (int i = 3; i >= 0; i--)
                {
                    writer.Write((byte)((data >> (8 * i)) & 0xFF));
                }
            }
            else
            {
                // Least significant byte first, so the same value is written as 78 56 34 12.
                for (int i = 0; i <= 3; i++)
                {
                    writer.Write((byte)((data >> (8 * i)) & 0xFF));
                }
            }
            return true;
        }

    }
    /// <summary>
    /// Container class for Out of Range event data.
    /// </summary>
    public class OutOfRangeEventArgs : EventArgs
    {
        /// <summary>
        /// Writable so the array containers can append the element index before re-raising.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// The value that failed validation, boxed, e.g. a byte or a double.
        /// </summary>
        private readonly object actualValue;
        private readonly string details;
        private readonly IBinaryData dataObject;

        /// <summary>
        /// Create a new instance of this object.
        /// </summary>
        public OutOfRangeEventArgs()
        {
            // This constructor leaves dataObject null, so an array container cannot locate the
            // source of such an event and keeps its name unchanged.
            fieldName = "";
            actualValue = null;
            details = "";
        }

        /// <summary>
        /// Create a new instance of this object with the specified properties preset.
        /// </summary>
        public OutOfRangeEventArgs(string field, object val, string info, IBinaryData theData)
        {
            fieldName = field;
            actualValue = val;
            details = info;
            dataObject = theData;
        }

        /// <summary>
        /// Create a new instance of this object with the specified properties preset.
        /// </summary>
        /// <param name="field">Name of field that caused the event.</param>
        /// <param name="val">Actual value of item.</param>
        /// <param name="min">Minimum acceptable value.</param>
        /// <param name="max">Maximum acceptable value.</param>
        /// <param name="theData">Reference back to the source object.</param>
        public OutOfRangeEventArgs(string field, object val, long min, long max, IBinaryData theData)
        {
            fieldName = field;
            actualValue = val;
            // Resource.RANGE_MIN_MAX supplies the text, with {0} taking min and {1} taking max.
            details = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                Resource.RANGE_MIN_MAX, min, max);
            dataObject = theData;
        }

        /// <summary>
        /// Create a new instance of this object with the specified properties preset.
        /// </summary>
        /// <param name="field">Name of field that caused the event.</param>
        /// <param name="val">Actual value of item.</param>
        /// <param name="min">Minimum acceptable value.</param>
        /// <param name="max">Maximum acceptable value.</param>
        /// <param name="theData">Reference back to the source object.</param>
        public OutOfRangeEventArgs(string field, object val, double min, double max, IBinaryData theData)
        {
            fieldName = field;
            actualValue = val;
            // Same template as the long overload; doubles such as 25.5 are formatted with the
            // current culture's decimal separator.
            details = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                Resource.RANGE_MIN_MAX, min, max);
            dataObject = theData;
        }

        /// <summary>
        /// Create a new instance of this object with the specified properties preset.
        /// </summary>
        /// <param name="field">Name of field that caused the event.</param>
        /// <param name="val">Actual value of item.</param>
        /// <param name="validVals">List of acceptable values.</param>
        /// <param name="theData">Reference back to the source object.</param>
        public OutOfRangeEventArgs(string field, object val, long[] validVals, IBinaryData theData)
        {
            fieldName = field;
            actualValue = val;
            // Each allowed value is formatted and joined with plain commas, e.g. {1, 2, 5} gives
            // "1,2,5" inside the RANGE_LIST text.
            string[] valArray = new string[validVals.Length];
            for (int i = validVals.GetLowerBound(0); i <= validVals.GetUpperBound(0); i++)
                valArray[i] = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", validVals[i]);

            string buff = String.Join(",", valArray);

            details = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                Resource.RANGE_LIST, buff);
            dataObject = theData;
        }

        /// <summary>
        /// Get or set the name of the field that caused the event.
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// Get the actual value of the field that caused the event.
        /// </summary>
        public object ActualValue { get { return actualValue; } }

        /// <summary>
        /// Get a string containing specific information on why this event was triggered.
        /// </summary>
        public string Details { get { return details; } }

        /// <summary>
        /// Get the object that this event originated from.
        /// </summary>
        public IBinaryData DataObject { get { return dataObject; } }
    }
}
