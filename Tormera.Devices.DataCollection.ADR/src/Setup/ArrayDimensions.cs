/*
 * Stores four optional sensor spacing values. Each one can be read from or written to binary or
 * XML. The binary form is a count octet followed by that many 16-bit words. The first four words
 * map to the spacings, and any further words are read and dropped to keep the input aligned.
 * Writing emits either a count of 0 or a count of 4 with all four words. The XML form holds one
 * child element per spacing that is set. The property setters raise change notifications through
 * SetField, but the readers assign the fields directly and raise none.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    #region libraries

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;

    using Common;

    using Tormera.Common;
    using DorriVia.Binary;
    using Tormera.Devices.DataCollection.ADR.Model;

    #endregion

    /// <summary>
    /// Captures the dimensional details of the sensors used in an array.
    /// </summary>
    internal class ArrayDimensions : RaisesChangedBase, IAdrObjectBlock, IXmlConvertible
    {
        /// <summary>
        /// Converts the supplied XmlElement into an instance of the derived type.
        /// </summary>
        /// <param name="element">The element that describes the object.</param>
        /// <returns>An instance of the derived type.</returns>
        public object FromXmlElement(XmlElement element)
        {
            // Child elements are matched by name; unknown names are ignored, and absent names
            // leave their field unchanged. Invariant int.Parse throws FormatException on malformed
            // text.
            foreach (XmlElement childNode in element.ChildNodes)
            {
                switch (childNode.Name)
                {
                    case "AxleToAxle":
                        axleToAxleSpacing = int.Parse(childNode.InnerText, CultureInfo.InvariantCulture); 
                        break;

                    case "LoopToLoop":
                        loopToLoopSpacing = int.Parse(childNode.InnerText, CultureInfo.InvariantCulture); 
                        break;

                    case "LoopLength":
                        loopLength = int.Parse(childNode.InnerText, CultureInfo.InvariantCulture); 
                        break;

                    case "AxleToLoop":
                        axleToLoopSpacing = int.Parse(childNode.InnerText, CultureInfo.InvariantCulture); 
                        break;
                }
            }

            return this;
        }

        /// <summary>
        /// Converts this instance into an <see cref="XmlElement"/>.
        /// </summary>
        /// <param name="document">The document that will own the result.</param>
        /// <returns>An <see cref="XmlElement" /> that can be successfully parsed by FromXmlElement method.</returns>
        public XmlElement ToXmlElement(XmlDocument document)
        {
            // The element is named after the runtime type. Null spacings are omitted, so they stay
            // null across an XML round trip.
            var newBlockElement = document.CreateElement(GetType().Name);
            AddElement(newBlockElement, "AxleToAxle", axleToAxleSpacing);
            AddElement(newBlockElement, "LoopToLoop", loopToLoopSpacing);
            AddElement(newBlockElement, "LoopLength", loopLength);
            AddElement(newBlockElement, "AxleToLoop", axleToLoopSpacing);
            return newBlockElement;
        }

        /// <summary>
        /// Adds a child element only for a value that is set, written as invariant text.
        /// </summary>
        private static void AddElement(XmlElement element, string name, int? value)
        {
            if (value.HasValue)
            {
                var newElement = element.OwnerDocument.CreateElement(name);
                newElement.InnerText = string.Format(CultureInfo.InvariantCulture, "{0}", value);
                element.AppendChild(newElement);
            }
        }

        /// <summary>
        /// Gets the length of the data held by this instance.
        /// </summary>
        /// <value>The length of the data.</value>
        [LocalizedDisplayName("DataLength")]
        public Int32 DataLength
        {
            get
            {
                // Any set spacing means the full count octet plus four words, 9 octets, matching
                // what Write emits.
                if (axleToAxleSpacing != null
                    || loopToLoopSpacing != null
                    || loopLength != null
                    || axleToLoopSpacing != null)
                {
                    // 4 x 2 octets plus 1 octet
                    return 9;
                }

                // 1 octet
                return 1;
            }
        }
        #region IAdrSetupBlock Members

        /// <summary>
        /// Null means the spacing is absent, not zero.
        /// </summary>
        private int? axleToAxleSpacing;
        private int? loopToLoopSpacing;
        private int? loopLength;
        private int? axleToLoopSpacing;

        /// <summary>
        /// Gets or sets the inter-vehicle axle to axle spacing.
        /// </summary>
        /// <value>The inter-vehicle axle to axle spacing.</value>
        public int? AxleToAxleSpacing
        {
            get => axleToAxleSpacing;

            set => SetField(ref axleToAxleSpacing, value, nameof(AxleToAxleSpacing));
        }

        /// <summary>
        /// Gets or sets the loop to loop spacing.
        /// </summary>
        /// <value>The loop to loop spacing.</value>
        public int? LoopToLoopSpacing
        {
            get => loopToLoopSpacing;

            set => SetField(ref loopToLoopSpacing, value, nameof(LoopToLoopSpacing));
        }

        /// <summary>
        /// Gets or sets the length of the loop.
        /// </summary>
        /// <value>The length of the loop.</value>
        public int? LoopLength
        {
            get => loopLength;

            set => SetField(ref loopLength, value, nameof(LoopLength));
        }

        /// <summary>
        /// Gets or sets the axle to loop spacing.
        /// </summary>
        /// <value>The axle to loop spacing.</value>
        public int? AxleToLoopSpacing
        {
            get => axleToLoopSpacing;

            set => SetField(ref axleToLoopSpacing, value, nameof(AxleToLoopSpacing));
        }

        /// <summary>
        /// Reads data using a simple blob read.
        /// </summary>
        /// <param name="input">used to initialize the block from a stream of data being read in.</param>
        /// <param name="maximumLength">Maximum number of bytes available to read.</param>
        /// <returns>the amount of data actually read</returns>
        public Int64 Read(Stream input, Int64 maximumLength)
        {
            // The first octet is the word count. At end of stream ReadByte gives -1, so no words
            // are read and the result is 0.
            var data = input.ReadByte();
            var result = data < 0 ? 0 : 1;  // have read at least 1 octet, unless at end of stream...
            var temp = new WORDField(false, "Temp");

            // Post-decrement steps through the count. With a count of 2, only the first two
            // spacings are read, the other two keep their previous values, and 5 octets are
            // reported.
            if (data-- > 0)
            {
                temp.Read(input);
                result += 2;
                axleToAxleSpacing = temp.Value;
            }

            if (data-- > 0)
            {
                temp.Read(input);
                result += 2;
                loopToLoopSpacing = temp.Value;
            }

            if (data-- > 0)
            {
                temp.Read(input);
                result += 2;
                loopLength = temp.Value;
            }

            if (data-- > 0)
            {
                temp.Read(input);
                result += 2;
                axleToLoopSpacing = temp.Value;
            }

            // read any remaining data
            while (data-- > 0)
            {
                // Words beyond the fourth are read and discarded so that the stream ends after
                // this block.
                temp.Read(input);
                result += 2;
            }

            // The result is 1 + 2 × count octets, or 0 at end of stream.
            return result;
        }

        /// <summary>
        /// Gives each block a chance to write whatever data is required.
        /// </summary>
        /// <param name="output">the stream to write the data to</param>
        /// <returns>true if all ok, false if not.</returns>
        public bool Write(Stream output)
        {
            // When any spacing is set, all four are written and a null one becomes 0. That null
            // therefore reads back as 0, not null.
            if (axleToAxleSpacing != null
                    || loopToLoopSpacing != null
                    || loopLength != null
                    || axleToLoopSpacing != null)
            {
                output.WriteByte(4);
                WriteDimension(output, axleToAxleSpacing);
                WriteDimension(output, loopToLoopSpacing);
                WriteDimension(output, loopLength);
                WriteDimension(output, axleToLoopSpacing);
            }
            else
            {
                // With nothing set, only a zero count octet is written.
                output.WriteByte(0);
            }

            return true;
        }

        /// <summary>
        /// Reads the specified input data into the block structure up to the maximum length allowed.
        /// </summary>
        /// <param name="inputData">The input data from which to read.</param>
        /// <param name="maximumLength">The maximum length of data that is permitted to be read.</param>
        /// <returns>
        /// An enumerable of the remaining data in the input stream.
        /// </returns>
        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            // First throws InvalidOperationException on empty input.
            int data = inputData.First();
            var result = 1;  // have read at least 1 octet...
            var temp = new WORDField(false, "Temp");

            if (data-- > 0)
            {
                // Skip(result) moves past the count octet and the words already consumed, so each
                // word is read from its own offset.
                temp.Read(inputData.Skip(result), 2);
                result += 2;
                axleToAxleSpacing = temp.Value;
            }

            if (data-- > 0)
            {
                temp.Read(inputData.Skip(result), 2);
                result += 2;
                loopToLoopSpacing = temp.Value;
            }

            if (data-- > 0)
            {
                temp.Read(inputData.Skip(result), 2);
                result += 2;
                loopLength = temp.Value;
            }

            if (data-- > 0)
            {
                temp.Read(inputData.Skip(result), 2);
                result += 2;
                axleToLoopSpacing = temp.Value;
            }

            // read any remaining data
            while (data-- > 0)
            {
                temp.Read(inputData.Skip(result), 2);
                result += 2;
            }

            // The remainder is returned lazily, starting just after the last word consumed.
            return inputData.Skip(result);
        }

        #endregion

        #region Helper Members

        /// <summary>
        /// Always writes one 16-bit word, with 0 standing in for a null spacing.
        /// </summary>
        private void WriteDimension(Stream output, int? value)
        {
            var temp = new WORDField(false, "Temp");
            if (value != null)
            {
                temp.Value = value.Value;
            }
            else
            {
                temp.Value = 0;
            }

            temp.Write(output);
        }

        #endregion
    }
}
