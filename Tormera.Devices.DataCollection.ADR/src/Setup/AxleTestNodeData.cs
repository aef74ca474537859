/*
 * Class tree node data that exposes its first byte as Count and stores it in XML as a Count
 * attribute instead of Byte0.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class AxleTestNodeData : ClassTreeGenericNodeData
    {
        #region Public Properties

        public int Count
        {
            get => Byte0;
            // Convert.ToByte throws OverflowException for values outside 0 to 255.
            set => Byte0 = Convert.ToByte(value);
        }

        #endregion

        #region ClassTreeGenericNodeData overrides

        public override void AppendAttributes(XmlElement element)
        {
            var factory = element.OwnerDocument;
            var attribute = factory.CreateAttribute("Count");
            // Count is always written, even when zero, while bytes 1 to 3 appear only when
            // non-zero.
            attribute.InnerText = Count.ToString(CultureInfo.InvariantCulture);
            element.Attributes.Append(attribute);

            GenerateByteAttribute(element, 1, 0);
            GenerateByteAttribute(element, 2, 0);
            GenerateByteAttribute(element, 3, 0);
        }

        public override void ParseAttributes(XmlElement element)
        {
            // The base reads Byte0 to Byte3 first; Count is read afterwards so it overrides Byte0,
            // and a missing Count gives 255.
            base.ParseAttributes(element);

            Count = GetAttributeValue(element, "Count", 255);
        }

        #endregion
    }
}
