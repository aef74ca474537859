/*
 * Represents one node of a class tree: a five-byte header holding the node test type and the Pass
 * and Fail branch targets, followed by test-specific data whose class is chosen from the type. The
 * NodeType setter, both Read methods, FromXmlElement and Reset each set the type and also replace
 * the node data object, so type and data stay in step. A Pass or Fail of 65535 is shown in XML as
 * "Exit", and a fresh or reset node has every header byte set to 0xFF.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ClassTreeNode : IAdrObjectBlock, IXmlConvertible
    {
        #region Construction

        /// <summary>
        /// Reset leaves the node as NotUsed with Pass and Fail both 65535.
        /// </summary>
        public ClassTreeNode()
        {
            Reset();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Picks the node data class for a test type; any type not listed, including values with no
        /// enum member, gets the generic four-byte data.
        /// </summary>
        private static IClassTreeNodeData GetNodeSettings(ClassTreeNodeType nodeType)
        {
            switch (nodeType)
            {
                case ClassTreeNodeType.NotUsed:
                    return new UnusedNodeData();
                case ClassTreeNodeType.AxlesLessThan:
                    return new AxleTestNodeData();
                case ClassTreeNodeType.SpacingLessThan:
                    return new SpacingTestNodeData();
                case ClassTreeNodeType.SetClass:
                    return new SetClassNodeData();
                default:
                    return new ClassTreeGenericNodeData();
            }
        }

        #endregion

        #region Public Properties

        private IClassTreeNodeData _nodeData;

        /// <summary>
        /// Header layout: byte 0 is the node type, bytes 1-2 are Pass and bytes 3-4 are Fail, each
        /// with the low byte first.
        /// </summary>
        private byte[] _data = new byte[5];

        [LocalizedDisplayName("DataLength")]
        public int DataLength => _data.Length + _nodeData.DataLength;

        public ClassTreeNodeType NodeType
        {
            get
            {
                // Any byte with no matching enum name reads back as NotUsed.
                var type = (ClassTreeNodeType)_data[0];
                var name = Enum.GetName(type);
                if (string.IsNullOrEmpty(name))
                {
                    type = ClassTreeNodeType.NotUsed;
                }

                return type;
            }

            set
            {
                // Negative types are stored as 0xFF; a value above 255 makes Convert.ToByte throw.
                if (value >= 0)
                {
                    _data[0] = Convert.ToByte(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    _data[0] = 0xFF;
                }

                // Assigning a type discards the old node data and starts a fresh data object of
                // the matching class.
                _nodeData = GetNodeSettings(value);
            }
        }

        public int Pass
        {
            // Example: Pass = 300 stores 44 in byte 1 and 1 in byte 2, and 44 + 1 * 256 reads back
            // 300. Values above 65535 make Convert.ToByte throw.
            get => _data[1] + (_data[2] * 256);
            set
            {
                _data[1] = Convert.ToByte(value & 0xFF);
                _data[2] = Convert.ToByte(value / 0x100);
            }
        }

        public int Fail
        {
            // Same two-byte encoding as Pass, in bytes 3 and 4.
            get => _data[3] + (_data[4] * 256);
            set
            {
                _data[3] = Convert.ToByte(value & 0xFF);
                _data[4] = Convert.ToByte(value / 0x100);
            }
        }

        public IClassTreeNodeData Data => _nodeData;

        #endregion

        #region IAdrObjectBlock implementation

        public long Read(Stream input, long maximumLength)
        {
            // Nine bytes are the five-byte header plus four bytes of node data.
            if (maximumLength < 9)
            {
                throw new ArgumentException(SetupResource.BadClassTreeNodeLength, nameof(maximumLength));
            }

            long dataRead = input.Read(_data, 0, _data.Length);
            // 0xFF is turned into -1 before choosing the data class, matching how the NodeType
            // setter stores negative types.
            _nodeData = GetNodeSettings((ClassTreeNodeType)(_data[0] == 0xFF ? -1 : _data[0]));
            // The node data gets what is left of the length budget, and the total of both reads is
            // returned.
            dataRead += _nodeData.Read(input, maximumLength - dataRead);
            return dataRead;
        }

        public bool Write(Stream output)
        {
            output.Write(_data, 0, _data.Length);
            // Header first, then node data, the same order Read expects.
            return _nodeData.Write(output);
        }

        public System.Collections.Generic.IEnumerable<byte> Read(System.Collections.Generic.IEnumerable<byte> inputData, int maximumLength)
        {
            if (maximumLength < 9)
            {
                throw new ArgumentException(SetupResource.BadClassTreeNodeLength, nameof(maximumLength));
            }

            // Takes the header, picks the data class from byte 0 as the stream Read does, and lets
            // the data read from byte 5 on.
            _data = inputData.Take(5).ToArray();

            try
            {
                _nodeData = GetNodeSettings((ClassTreeNodeType)(_data[0] == 0xFF ? -1 : _data[0]));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            _nodeData.Read(inputData.Skip(5), maximumLength - 5);
            // The returned sequence always starts nine bytes in, whatever length the node data
            // used.
            return inputData.Skip(9);
        }

        #endregion

        #region IXmlConvertible implementation

        /// <summary>
        /// Test, Pass and Fail attributes are required: a missing one throws ArgumentException, and
        /// an unknown Test name makes Enum.Parse throw. Non-numeric Pass or Fail text, such as the
        /// "Exit" that ToXmlElement writes, becomes 65535, so exits round-trip.
        /// </summary>
        public object FromXmlElement(XmlElement element)
        {
            IXPathNavigable attribute = GetAttribute(element, "Test");
            ClassTreeNodeType nodeType = Enum.Parse<ClassTreeNodeType>(attribute.CreateNavigator().Value);
            _nodeData = GetNodeSettings(nodeType);
            // NotUsed is always stored as 0xFF, as Reset does, instead of its enum value.
            if (nodeType != ClassTreeNodeType.NotUsed)
            {
                _data[0] = Convert.ToByte(nodeType, CultureInfo.InvariantCulture);
            }
            else
            {
                _data[0] = 0xFF;
            }

            attribute = GetAttribute(element, "Pass");
            if (!int.TryParse(attribute.CreateNavigator().Value, out var value))
            {
                value = ushort.MaxValue;
            }

            Pass = value;

            attribute = GetAttribute(element, "Fail");
            if (!int.TryParse(attribute.CreateNavigator().Value, out value))
            {
                value = ushort.MaxValue;
            }
            Fail = value;

            // Node data attributes are read last, after the data class has been chosen from Test.
            _nodeData.ParseAttributes(element);

            return this;
        }

        private IXPathNavigable GetAttribute(XmlElement element, string attributeName)
        {
            XmlAttribute attribute = element.Attributes[attributeName];
            if (attribute == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The supplied element must have a {0} attribute.", attributeName), nameof(element));
            }

            return attribute;
        }

        public XmlElement ToXmlElement(XmlDocument document)
        {
            return ToXmlElement(document, -1);
        }

        /// <summary>
        /// An index of 0 or more adds a zero-padded Index attribute, so 7 gives "007"; the
        /// single-argument overload passes -1 and omits it.
        /// </summary>
        public XmlElement ToXmlElement(XmlDocument document, int index = -1)
        {
            XmlElement element = document.CreateElement("TreeNode");
            XmlAttribute attribute;
            if (index >= 0)
            {
                attribute = document.CreateAttribute("Index");
                attribute.InnerText = index.ToString("d3", CultureInfo.InvariantCulture);
                element.Attributes.Append(attribute);
            }
            attribute = document.CreateAttribute("Test");
            attribute.InnerText = Enum.GetName(NodeType) ?? throw new InvalidOperationException("Node type not recognized.");
            element.Attributes.Append(attribute);

            // Node data attributes come between Test and Pass; for generic data only non-zero
            // bytes appear.
            _nodeData.AppendAttributes(element);

            attribute = document.CreateAttribute("Pass");
            // 65535 is written as "Exit", which FromXmlElement turns back into 65535.
            attribute.InnerText = (Pass != ushort.MaxValue) ? Pass.ToString(CultureInfo.InvariantCulture) : "Exit";
            element.Attributes.Append(attribute);

            attribute = document.CreateAttribute("Fail");
            attribute.InnerText = (Fail != ushort.MaxValue) ? Fail.ToString(CultureInfo.InvariantCulture) : "Exit";
            element.Attributes.Append(attribute);

            return element;
        }

        #endregion

        /// <summary>
        /// Sets every header byte to 0xFF and installs fresh NotUsed data, giving Pass and Fail of
        /// 65535, which are written to XML as "Exit".
        /// </summary>
        public void Reset()
        {
            for (var i = 0; i < _data.Length; i++)
            {
                _data[i] = 0xFF;
            }
            _nodeData = GetNodeSettings(ClassTreeNodeType.NotUsed);
        }
    }
}
