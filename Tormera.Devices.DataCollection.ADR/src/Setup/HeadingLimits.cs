/*
 * Keeps an ordered list of 16-bit heading limits and moves them between three forms: a binary
 * stream, a byte sequence, and an XML element. Both binary forms are a count word followed by that
 * many words, and the XML form is comma-separated text with a Units attribute. Each entry's
 * Changed event is forwarded as a property change named Limits[i]. For that reason, handlers are
 * detached from the old entries and attached to the new ones whenever the array is replaced
 * through the setter or a binary read. The unit converter only affects XML: it parses the text on
 * load, formats values on save, and names the unit written back.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;

    using Tormera.Common;
    using Tormera.Common.Conversion;
    using DorriVia;
    using DorriVia.Binary;
    using Tormera.Devices.DataCollection.ADR.Common;
    using Tormera.Devices.DataCollection.ADR.Properties;

    /// <summary>
    /// Represents a block of heading separation limits
    /// </summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<HeadingLimits>))]
    public class HeadingLimits : RaisesChangedBase, IAdrObjectBlock, IXmlConvertible
    {
        /// <summary>
        /// The catch-all limits array, default to empty array so that an exception is not thrown when setting unit conversion before reading a value
        /// </summary>
        private WORDField[] limits = Array.Empty<WORDField>();

        /// <summary>
        /// The unit converter
        /// </summary>
        private IUnitConversion converter = new NullUnitConverter();

        /// <summary>
        /// Gets the length of the data.
        /// </summary>
        /// <value>The length of the data.</value>
        [LocalizedDisplayName("DataLength")]
        public int DataLength => (limits.Length + 1) * 2;

        /// <summary>
        /// Gets or sets the limits value.
        /// </summary>
        /// <value>The limits.</value>
        public WORDField[] Limits
        {
            get => this.limits;
            set
            {
                // The old array is captured before SetField replaces it, so the handlers can be
                // removed from the entries being dropped.
                var oldLimits = limits;
                if (SetField(ref limits, value))
                {
                    //// Remove event handler from limits that are no longer there
                    foreach (var limit in oldLimits)
                    {
                        if (limit == null)
                        {
                            continue;
                        }
                        limit.Changed -= ChildLimitChanged;
                    }
                    //// Add event handler to new limits
                    foreach (var limit in limits)
                    {
                        // Null entries are allowed in the new array and are simply left without a
                        // handler.
                        if (limit == null)
                        {
                            continue;
                        }
                        limit.Changed += ChildLimitChanged;
                    }
                }
            }
        }

        /// <summary>
        /// A child limit has changed
        /// </summary>
        /// <param name="sender">The object that raise the event</param>
        /// <param name="e">The <see cref="Tormera.Common.SettingChangeEventArgs"/> instance containing the event data.</param>
        private void ChildLimitChanged(object sender, SettingChangeEventArgs e)
        {
            // Array.IndexOf finds the sender's position, giving names such as Limits[2]; an entry
            // no longer in the array yields Limits[-1].
            var name = $"Limits[{Array.IndexOf(limits, sender)}]";
            // The child's event arguments are passed on with the indexed name prepended, so a
            // listener of this block can tell which entry raised the change.
            OnPropertyChanged(e.PrependName(name));
        }

        /// <summary>
        /// Gets or sets the unit converter.
        /// </summary>
        /// <value>The unit converter.</value>
        [Obsolete("Use of this unit conversion mechanism is deprecated. Use an appropriate IValueConverter from Tormera.Core.Converters or Tormera.Common.Converters instead.")]
        protected internal IUnitConversion UnitConverter
        {
            get => this.converter;
            set => this.converter = value;
        }

        /// <summary>
        /// Read the range of the block into memory using the specified input stream
        /// </summary>
        /// <param name="input">a stream to read from.</param>
        /// <param name="maximumLength">The maximum length.</param>
        /// <returns>The <see cref="long"/>.</returns>
        public long Read(Stream input, long maximumLength)
        {
            // Handlers are removed from the current entries first, because the array is about to
            // be replaced and the old entries must stop forwarding changes.
            UnbindChangedEventHandler();
            var count = new WORDField(true, "Temp");
            count.Read(input);
            // The first word is the entry count; with a count of 3 the block occupies 2 + 3 × 2 =
            // 8 bytes, which is what DataLength then returns.
            limits = new WORDField[count.Value];
            for (var index = 0; index < limits.Length; index++)
            {
                var heading = new WORDField(true, $"Entry {index}");
                heading.Read(input);
                limits[index] = heading;
            }
            BindChangedEventHandler();

            return DataLength;
        }

        /// <summary>
        /// Binds event handler to let children know when they have changed
        /// </summary>
        private void BindChangedEventHandler()
        {
            foreach (var limit in limits)
            {
                if (limit == null)
                {
                    continue;
                }
                limit.Changed += ChildLimitChanged;
            }
        }

        /// <summary>
        /// Unbinds event handler to let children know when they have changed
        /// </summary>
        private void UnbindChangedEventHandler()
        {
            foreach (var limit in limits)
            {
                if (limit == null)
                {
                    continue;
                }
                limit.Changed -= ChildLimitChanged;
            }
        }

        /// <summary>
        /// Write the heading limits to the stream
        /// </summary>
        /// <param name="output">The stream to write to</param>
        /// <returns><see langword="true"/> if the limits were written correctly, otherwise <see langword="false"/></returns>
        public bool Write(Stream output)
        {
            // The count is written from the array length ahead of the entries, matching the layout
            // both Read overloads expect.
            var count = new WORDField(true, "Temp") { Value = limits.Length };
            count.Write(output);
            foreach (var heading in limits)
            {
                // Every entry is switched to network byte order before writing, so entries built
                // with the plain int constructor, as FromXmlElement and callers do, come out in
                // the same byte order as the count.
                heading.NetworkByteOrder = true;
                heading.Write(output);
            }
            return true;
        }

        /// <summary>
        /// Reads the specified input data until the maximum length has been read
        /// </summary>
        /// <param name="inputData">The input data.</param>
        /// <param name="maximumLength">The maximum length.</param>
        /// <returns>The input data</returns>
        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            // At least two bytes are needed for the count word; Count() enumerates the whole
            // sequence, so each check walks all of the remaining input.
            if (maximumLength < 2 || inputData.Count() < 2)
            {
                throw new InvalidOperationException(Resources.DataTooShort);
            }
            UnbindChangedEventHandler();
            var count = new WORDField(true, "Temp");
            inputData = count.Read(inputData, maximumLength);
            // maximumLength tracks the bytes still allowed after each two-byte word is consumed.
            maximumLength -= 2;
            // After the count, both the remaining budget and the data must cover two bytes per
            // entry; a count of 5 needs 10 more bytes, otherwise DataTooShort is thrown before the
            // array is replaced.
            if (maximumLength < 2 * count.Value || inputData.Count() < 2 * count.Value)
            {
                throw new InvalidOperationException(Resources.DataTooShort);
            }

            limits = new WORDField[count.Value];
            for (var index = 0; index < limits.Length && maximumLength > 0; index++)
            {
                var heading = new WORDField(true, $"Entry {index}");
                inputData = heading.Read(inputData, maximumLength);
                maximumLength -= 2;
                limits[index] = heading;
            }
            BindChangedEventHandler();

            // The returned sequence starts just after the last entry read, so a caller can pass it
            // straight on to the next block.
            return inputData;
        }

        /// <summary>
        /// Defines the reverse of <see cref="IXmlConvertible.ToXmlElement"/>, so that settings may be loaded from file.
        /// </summary>
        /// <param name="element">The XML element representing this instance</param>
        /// <returns>The instance created</returns>
        public object FromXmlElement(XmlElement element)
        {
            // The Units attribute selects the converter before any value is parsed, so the text is
            // read in that unit; without the attribute the current converter is kept.
            if (element.HasAttribute("Units"))
            {
                GetUnitConverter(element.Attributes["Units"].InnerText);
            }

            // Limits are reset to empty first, so an element with no text loads as zero entries
            // rather than keeping the previous values.
            UnbindChangedEventHandler();
            limits = Array.Empty<WORDField>();
            var values = element.InnerText;

            if (string.IsNullOrEmpty(values))
            {
                return this;
            }
            var splitLimit = values.Split(',');
            limits = new WORDField[splitLimit.Length];
            for (var limitIndex = 0; limitIndex < limits.Length; limitIndex++)
            {
                // Each comma-separated item is parsed by the converter and stored through the int
                // constructor; the array is assigned to the field directly, so no change
                // notification is raised for the load.
                limits[limitIndex] = new WORDField(Convert.ToInt32(UnitConverter.Parse(splitLimit[limitIndex])));
            }

            return this;
        }

        /// <summary>
        /// Selects the unit converter matching the given unit name.
        /// </summary>
        /// <param name="text">The name of the unit.</param>
        private void GetUnitConverter(string text)
        {
            // Each unit enum is tried in turn, Speed, Length and then Weight, and every successful
            // parse overwrites the converter, so a name valid in more than one enum ends with the
            // last match.
            IUnitConversion localUnits = null;

            try
            {
                var localUnit = Enum.Parse<SpeedUnit>(text, true);
                localUnits = new Speed { DefaultExternalUnit = localUnit };
                UnitConverter = localUnits;
            }
            catch (ArgumentException)
            {
                /*ignored*/
            }

            try
            {
                var localUnit = Enum.Parse<LengthUnit>(text, true);
                localUnits = new Length { DefaultExternalUnit = localUnit };
                UnitConverter = localUnits;
            }
            catch (ArgumentException)
            {
                /*ignored*/
            }

            try
            {
                var localUnit = Enum.Parse<WeightUnit>(text, true);
                localUnits = new Weight { DefaultExternalUnit = localUnit };
                UnitConverter = localUnits;
            }
            catch (ArgumentException)
            {
                /*ignored*/
            }

            // If no enum accepts the name, the converter becomes a NullUnitConverter rather than
            // keeping the previous converter.
            localUnits ??= new NullUnitConverter();

            UnitConverter = localUnits;
        }

        /// <summary>
        /// Convert this instance to an XML element
        /// </summary>
        /// <param name="document">The document to create the items from.</param>
        /// <returns>a XmlElement.</returns>
        public XmlElement ToXmlElement(XmlDocument document)
        {
            var element = document.CreateElement(GetType().Name);
            var builder = new StringBuilder();
            foreach (var value in limits)
            {
                // Every value is formatted by the current converter and followed by a comma,
                // giving text such as 10,20,30, before the final comma is trimmed below.
                builder.Append(CultureInfo.InvariantCulture, $"{this.converter.ToString((decimal)value.Value, false, 2)},");
            }

            // An empty array leaves the element without text, which FromXmlElement reads back as
            // zero limits.
            if (builder.Length > 0)
            {
                element.InnerText = builder.ToString(0, builder.Length - 1);
            }

            // The Units attribute is always written, using the converter's DefaultExternalUnit
            // name or Internal for any other converter, so FromXmlElement can select the same unit
            // when reloading.
            var attribute = document.CreateAttribute("Units");
            attribute.InnerText = GetUnitName();
            element.Attributes.Append(attribute);

            return element;
        }

        /// <summary>
        /// Gets the name of the unit.
        /// </summary>
        /// <returns>The name of the unit</returns>
        private string GetUnitName() =>
            this.converter switch
            {
                Speed converterSpeed => $"{converterSpeed.DefaultExternalUnit}",
                Length converterLength => $"{converterLength.DefaultExternalUnit}",
                Weight converterWeight => $"{converterWeight.DefaultExternalUnit}",
                _ => "Internal",
            };
    }
}
