/*
 * Stores a single yes/no setting that takes one byte in binary form, zero for false and any other
 * value for true, and an element whose text is the value in XML. Only the Value setter raises
 * Changed, and the byte-sequence Read goes through that setter. Stream reads and XML loads assign
 * the field directly and raise nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Common;



namespace Tormera.Devices.DataCollection.ADR.Setup
{
    internal class SetupObjectBooleanValue : IAdrObjectBlock, IAdrObjectEntry<bool>, IRaisesChanged, IXmlConvertible
    {
        private bool value;

        public SetupObjectBooleanValue() : this( false ) { }

        public SetupObjectBooleanValue( bool initialValue ) => value = initialValue;

        public bool Value { get => value; set { var previous = this.value; this.value = value; OnChanged( string.Empty, previous, this.value ); } }

        public override string ToString() => value.ToString();

        [LocalizedDisplayName( "DataLength" )] public int DataLength => 1;

        public long Read( Stream input, long maximumLength )
        {
            int rv = input.ReadByte();
            if ( rv < 0 )
            {
                return 0;
            }
            value = ( rv == 0 ) ? false : true;
            // Reports one byte consumed when a byte was read, whatever maximumLength is.
            return 1;
        }

        public bool Write( Stream output )
        {
            if ( value )
            {
                output.WriteByte( 1 );
            }
            else
            {
                output.WriteByte( 0 );
            }

            return true;
        }

        public IEnumerable<byte> Read( IEnumerable<byte> inputData, int maximumLength )
        {
            // First throws InvalidOperationException on an empty sequence. Otherwise exactly one
            // byte is consumed and the rest of the sequence is returned.
            Value = inputData.First() != 0;
            return inputData.Skip( 1 );
        }

        public object FromXmlElement( XmlElement element )
        {
            // bool.Parse accepts "True" or "False" in any letter case, with surrounding white
            // space, and throws FormatException for anything else.
            value = bool.Parse( element.InnerText );
            return this;
        }

        public XmlElement ToXmlElement( XmlDocument document )
        {
            // The element is named after the runtime type, so for this class it is
            // "SetupObjectBooleanValue".
            XmlElement returnValue = document.CreateElement( this.GetType().Name );
            returnValue.InnerText = value.ToString( CultureInfo.InvariantCulture );
            return returnValue;
        }

        #region IRaisesChanged Members

        public event EventHandler<SettingChangeEventArgs> Changed;
        protected void OnChanged( string name, bool previousValue, bool currentValue )
        {
            if ( null != Changed )
            {
                // Fires only when there is a subscriber and the value has actually changed. The
                // event carries an empty name and the old value.
                if ( previousValue != currentValue )
                {
                    Changed( this, new SettingChangeEventArgs( name, previousValue ) );
                }
            }
        }

        #endregion
    }
}
