/*
 * Class-tree node data for a set-class entry, kept in the node's generic bytes: the class number
 * sits in Byte0 and a default flag in the top bit of Byte1. AppendAttributes and ParseAttributes
 * convert these fields to and from XML attributes.
 */
using System;
using System.Globalization;

using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Common;



namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class SetClassNodeData : ClassTreeGenericNodeData
    {
        public override void AppendAttributes( System.Xml.XmlElement element )
        {
            System.Xml.XmlDocument document = element.OwnerDocument;
            System.Xml.XmlAttribute xa = document.CreateAttribute( "Class" );
            xa.InnerText = Byte0.ToString( CultureInfo.InvariantCulture );
            element.Attributes.Append( xa );

            // IsDefault is written only when it is true. On parsing, a missing attribute reads as
            // false, so both forms round-trip.
            if ( IsDefault )
            {
                xa = document.CreateAttribute( "IsDefault" );
                xa.InnerText = IsDefault.ToString( CultureInfo.InvariantCulture );
                element.Attributes.Append( xa );
            }

            GenerateByteAttribute( element, 2, 0 );
            GenerateByteAttribute( element, 3, 0 );
        }

        public override void ParseAttributes( System.Xml.XmlElement element )
        {
            base.ParseAttributes( element );

            // A missing Class attribute becomes 255. Values above 255 are rejected here, and a
            // negative value reaches Convert.ToByte in the Class setter, which throws an
            // OverflowException.
            int classNumber = GetAttributeValue( element, "Class", 255 );
            if ( classNumber > 255 )
            {
                string message = string.Format( CultureInfo.CurrentCulture, "The value associated with the attribute {0} must be less than or equal to 255.", "Class" );
                throw new ArgumentOutOfRangeException( nameof( element ), message );
            }
            Class = classNumber;

            bool isDefault = GetAttributeValue( element, "IsDefault", false );
            IsDefault = isDefault;
        }

        public int Class { get => Byte0; set => Byte0 = System.Convert.ToByte( value ); }

        public bool IsDefault
        {
            // Bit 0x80 of Byte1 holds the flag, and the other seven bits are left untouched. For
            // example, Byte1 0x05 becomes 0x85 when the flag is set and returns to 0x05 when it is
            // cleared.
            get => ( Byte1 & 0x80 ) != 0;
            set
            {
                if ( value )
                {
                    Byte1 |= 0x80;
                }
                else
                {
                    Byte1 &= System.Convert.ToByte( 0x7F );
                }
            }
        }
    }
}
