/*
 * Holds one record flag for each of 32 vehicle classes and converts the flags to and from a 4-byte
 * binary form and compact XML text. UpdateClassInformationFlags derives summary flags from the
 * array. ToXmlElement uses them to choose All, None, ClassNAndHigher or a comma-separated list of
 * 1-based class numbers, and FromXmlElement parses the same forms back. SetAbove, Clear and
 * FromXmlElement raise Changed, but FromXmlElement suppresses the intermediate events and raises a
 * single one at the end.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    using Tormera.Common;
    using DorriVia;
    using Tormera.Devices.DataCollection.ADR.Common;

    /// <summary>
    /// Represents an ADR array setting with 32 bits, each corresponding to whether the class is being recorded.
    /// </summary>
    /// <seealso cref="IAdrObjectBlock" />
    public class PVRClassesToRecord : IAdrObjectBlock, IXmlConvertible
    {
        /// <summary>
        /// The record
        /// </summary>
        private readonly bool[] _record = new bool[32];

        /// <summary>
        /// Whether to write all classes
        /// </summary>
        private bool _allClasses = true;

        /// <summary>
        /// Whether to write all classes after a certain number
        /// </summary>
        private bool _allClassesAfterN = true;

        /// <summary>
        /// The last class index to measure (if _allClassesAfterN)
        /// </summary>
        private int _lastClass = -1;

        /// <summary>
        /// Whether to write no classes at all
        /// </summary>
        private bool _noClasses = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="PVRClassesToRecord"/> class.
        /// </summary>
        public PVRClassesToRecord()
        {
            // A new instance records every class, and the summary flags are computed to match.
            for (var className = 0; className < _record.Length; className++)
            {
                _record[className] = true;
            }

            UpdateClassInformationFlags();
        }

        /// <summary>
        /// Converts to XML element.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <returns>XmlElement.</returns>
        public XmlElement ToXmlElement(XmlDocument document)
        {
            var ret = document.CreateElement(GetType().Name);
            // The summary flags are recomputed here because Read, and edits made through the
            // Record array, change the flags without updating them.
            UpdateClassInformationFlags();
            // All is tested before None, and None before the ClassNAndHigher form, because an
            // all-false array also leaves _allClassesAfterN true with _lastClass at -1.
            if (_allClasses)
            {
                ret.InnerXml = "All";
            }
            else if (_noClasses)
            {
                ret.InnerXml = "None";
            }
            else if (_allClassesAfterN)
            {
                // _lastClass is zero-based, so recording indices 5 to 31 gives Class6AndHigher.
                ret.InnerXml = $"Class{_lastClass + 1}AndHigher";
            }
            else
            {
                ret.InnerXml = AsCommaDelimited;
            }
            return ret;
        }

        /// <summary>
        /// Updates the class flags.
        /// </summary>
        private void UpdateClassInformationFlags()
        {
            // All four summaries start as possible and are ruled out during one pass over the 32
            // flags.
            _allClasses = true;
            _allClassesAfterN = true;
            _lastClass = -1;
            _noClasses = true;
            for (var className = 0; className < _record.Length; className++)
            {
                if (_record[className])
                {
                    _noClasses = false;
                    if (!_allClasses)
                    {
                        // _lastClass captures the first recorded class that follows an unrecorded
                        // one, which is the start of the recorded tail.
                        if (_lastClass == -1)
                        {
                            _lastClass = className;
                        }
                    }
                }
                else
                {
                    // A false breaks the false-then-true pattern in two cases: when a recorded
                    // class has already followed a gap, or when it is the first false and earlier
                    // classes were recorded. For example, true followed by false at index 1 clears
                    // _allClassesAfterN.
                    if (_lastClass != -1 || (_allClasses && className > 0))
                    {
                        _allClassesAfterN = false;
                    }
                    _allClasses = false;
                }
            }
        }

        /// <summary>
        /// Converts the XML element.
        /// </summary>
        /// <param name="element">The element.</param>
        public object FromXmlElement(XmlElement element)
        {
            // Change events are suppressed while SetAbove or Clear run during the load, so
            // listeners receive a single Changed at the end.
            _raiseChange = false;
            if (string.Equals(element.InnerXml, "All", StringComparison.Ordinal))
            {
                // SetAbove(-1) records every class, since every index is at least -1.
                SetAbove(-1);
            }
            else
            {
                Clear();
                if (!string.Equals(element.InnerXml, "None", StringComparison.Ordinal))
                {
                    var regex = new Regex("Class(?<firstClass>\\d+)AndHigher");
                    var match = regex.Match(element.InnerXml);
                    if (match.Success)
                    {
                        // The number in the text is 1-based, so Class6AndHigher records indices 5
                        // to 31; the single named group is also group 1.
                        var firstClass = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) - 1;
                        SetAbove(firstClass);
                    }
                    else
                    {
                        var classes = element.InnerXml.Split(',');
                        foreach (var s in classes)
                        {
                            // Listed numbers are 1-based, so 1,2,4 sets indices 0, 1 and 3; a
                            // number outside 1 to 32 throws IndexOutOfRangeException, and a
                            // non-number throws FormatException.
                            var className = int.Parse(s, CultureInfo.InvariantCulture) - 1;
                            _record[className] = true;
                        }

                        UpdateClassInformationFlags();
                    }
                }
            }
            _raiseChange = true;
            OnChanged();
            return this;
        }

        /// <summary>
        /// Gets the length of the data.
        /// </summary>
        /// <value>The length of the data.</value>
        [LocalizedDisplayName("DataLength")]
        public int DataLength => _record.Length / 8;

        /// <summary>
        /// Writes the class flags to the stream
        /// </summary>
        /// <param name="output">The stream to write to</param>
        /// <returns><see langword="true"/> if the flags were written correctly, otherwise <see langword="false"/></returns>
        public bool Write(Stream output)
        {
            // Four bytes are written from the highest group of eight classes down: the first byte
            // holds classes 24 to 31, the last byte holds classes 0 to 7, and the lowest class of
            // each group is in bit 0.
            var remainingClassCount = _record.Length / 8;
            while (remainingClassCount > 0)
            {
                remainingClassCount--;
                byte output1 = 0;
                byte flag = 1;
                // If only index 0 is recorded, the bytes written are 0x00, 0x00, 0x00, 0x01.
                for (var shift = 0; shift < 8; shift++)
                {
                    if (_record[remainingClassCount * 8 + shift])
                    {
                        output1 |= flag;
                    }

                    flag <<= 1;
                }
                output.WriteByte(output1);
            }

            return true;
        }

        /// <summary>
        /// Reads the specified input data until the maximum length has been read
        /// </summary>
        /// <param name="inputData">The input data.</param>
        /// <param name="maximumLength">The maximum length.</param>
        /// <returns>The input data</returns>
        [Obsolete("Use the alternate Read method taking an IEnumerable<byte> parameter.")]
        public long Read(Stream input, long maximumLength)
        {
            var data = new byte[maximumLength];
            input.ReadExactly(data, 0, data.Length);
            Read(data, data.Length);
            return maximumLength;
        }

        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            // The first four bytes are reversed so that the last byte, which Write uses for
            // classes 0 to 7, fills the array first; with fewer than four bytes, only the leading
            // flags are overwritten.
            var remainingToBeRead = _record.Length / 8;
            var reversed = inputData.Take(remainingToBeRead).Reverse();
            var currentClassFlag = 0;

            foreach (var input in reversed)
            {
                byte flag = 1;
                for (var shift = 0; shift < 8; shift++)
                {
                    _record[currentClassFlag++] = (input & flag) != 0;
                    flag <<= 1;
                }
            }
            // The input remaining after the four bytes is returned for the next block; the summary
            // flags are not refreshed here.
            return inputData.Skip(remainingToBeRead);
        }

        /// <summary>
        /// Gets the arrays that are to be recorded as a comma delimited string.
        /// </summary>
        /// <value>The array numbers to be recorded e.g. "1,2,4,12".</value>
        public string AsCommaDelimited => string.Join(",", _record.Select((v, i) => v ? $"{i + 1}" : string.Empty).Where(p => !string.IsNullOrEmpty(p)));

        /// <summary>
        /// Sets the record flags starting at <paramref name="firstClass"/>.
        /// </summary>
        /// <param name="firstClass">The zero-based index of the first class to record; classes below it are not recorded.</param>
        public void SetAbove(int firstClass)
        {
            // Each class at or above firstClass is recorded, so SetAbove(32) records none and any
            // value of 0 or below records all.
            for (var className = 0; className < _record.Length; className++)
            {
                _record[className] = className >= firstClass;
            }
            UpdateClassInformationFlags();
            OnChanged();
        }

        /// <summary>
        /// Clears the record flags, effectively recording none of the array classes.
        /// </summary>
        public void Clear()
        {
            for (var className = 0; className < _record.Length; className++)
            {
                _record[className] = false;
            }
            UpdateClassInformationFlags();
            OnChanged();
        }

        /// <summary>
        /// Gets the array of class categories to record.
        /// </summary>
        /// <value>The record.</value>
        public bool[] Record => _record;

        /// <summary>
        /// Occurs when a property changes.
        /// </summary>
        public event EventHandler<SettingChangeEventArgs> Changed;

        /// <summary>
        /// Called when the record flags are changed.
        /// </summary>
        private void OnChanged()
        {
            // No event is raised while _raiseChange is false, and the event arguments carry an
            // empty name with no value.
            if (Changed != null && _raiseChange)
            {
                Changed(this, new SettingChangeEventArgs(string.Empty, null));
            }
        }

        /// <summary>
        /// Whether to raise a change event when the record changes
        /// </summary>
        private bool _raiseChange = true;
    }
}
