/*
 * The settings of a serial channel: port number, line format, timeouts (milliseconds), retries and
 * buffer size. As text they are one <CommChannelSettings> element with a child per setting;
 * Parse reads such text back, each child through SetValueFromXmlElement, which subclasses extend
 * with their own elements. Unknown elements are ignored and missing ones keep their values.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Xml;
using Tormera.Common;

namespace Tormera.Communications
{
    /// <summary>
    /// Every property stores its value through SetField, passing its own name.
    /// </summary>
    public class RS232ChannelSettings : NotifyPropertyChangedBase, IChannelSettings, ISettingsObject
    {
        /// <summary>
        /// SetDefaultSettings applies these defaults, and the DefaultValue attributes on the
        /// properties repeat them, so a change to one must be made in both places.
        /// </summary>
        private const short DEFAULT_PORT = 1;
        private const Baud DEFAULT_BAUD = Baud.Baud9600;
        private const int DEFAULT_DATA_BITS = 8;
        private const long DEFAULT_INACTIVITY_TIMEOUT = 0; // Milliseconds, 0 = none
        private const long DEFAULT_CHARACTER_TIMEOUT = 500; // Milliseconds
        private const int DEFAULT_MESSAGE_RETRIES = 3;
        /// <summary>
        /// RS232Channel.ApplySettings turns MessageTimeout into the port's read and write timeouts;
        /// 0 or less becomes SerialPort.InfiniteTimeout, and values above int.MaxValue are capped.
        /// </summary>
        private const long DEFAULT_MESSAGE_TIMEOUT = 5000; // Milliseconds
        /// <summary>
        /// ApplySettings sets ReadBufferSize only when BufferSize is above 0, so 0 leaves the
        /// port's own size.
        /// </summary>
        private const int DEFAULT_BUFFER_SIZE = 4096; // Bytes

        private short _port;
        private Baud _baudRate;
        private int _dataBits;
        private Parity _parity;
        private StopBits _stopBits;
        private long _inactivityTimeout;
        private long _characterTimeout;
        private int _messageRetries;
        private long _messageTimeout;
        private int _bufferSize;

        /// <summary>
        /// A subclass override of this virtual call runs before that subclass's constructor body,
        /// so it must not rely on fields that the subclass constructor sets.
        /// </summary>
        public RS232ChannelSettings()
        {
            SetDefaultSettings();
        }

        /// <summary>
        /// Values are set through the properties, so each default goes through SetField like any
        /// other assignment.
        /// </summary>
        protected virtual void SetDefaultSettings()
        {
            Port = DEFAULT_PORT;
            BaudRate = DEFAULT_BAUD;
            DataBits = DEFAULT_DATA_BITS;
            Parity = Parity.None;
            StopBits = StopBits.One;
            InactivityTimeout = DEFAULT_INACTIVITY_TIMEOUT;
            CharacterTimeout = DEFAULT_CHARACTER_TIMEOUT;
            MessageRetries = DEFAULT_MESSAGE_RETRIES;
            MessageTimeout = DEFAULT_MESSAGE_TIMEOUT;
            BufferSize = DEFAULT_BUFFER_SIZE;
        }

        #region Properties

        [DefaultValue(DEFAULT_PORT)]
        public short Port
        {
            get => _port;
            set => SetField(ref _port, value, nameof(Port));
        }

        [DefaultValue(DEFAULT_BAUD)]
        public Baud BaudRate
        {
            get => _baudRate;
            set => SetField(ref _baudRate, value, nameof(BaudRate));
        }

        [DefaultValue(DEFAULT_DATA_BITS)]
        public int DataBits
        {
            get => _dataBits;
            set => SetField(ref _dataBits, value, nameof(DataBits));
        }

        [DefaultValue(Parity.None)]
        public Parity Parity
        {
            get => _parity;
            set => SetField(ref _parity, value, nameof(Parity));
        }

        [DefaultValue(StopBits.One)]
        public StopBits StopBits
        {
            get => _stopBits;
            set => SetField(ref _stopBits, value, nameof(StopBits));
        }

        [DefaultValue(DEFAULT_INACTIVITY_TIMEOUT)]
        public long InactivityTimeout
        {
            get => _inactivityTimeout;
            set => SetField(ref _inactivityTimeout, value, nameof(InactivityTimeout));
        }

        [DefaultValue(DEFAULT_CHARACTER_TIMEOUT)]
        public long CharacterTimeout
        {
            get => _characterTimeout;
            set => SetField(ref _characterTimeout, value, nameof(CharacterTimeout));
        }

        [DefaultValue(DEFAULT_MESSAGE_RETRIES)]
        public int MessageRetries
        {
            get => _messageRetries;
            set => SetField(ref _messageRetries, value, nameof(MessageRetries));
        }

        [DefaultValue(DEFAULT_MESSAGE_TIMEOUT)]
        public long MessageTimeout
        {
            get => _messageTimeout;
            set => SetField(ref _messageTimeout, value, nameof(MessageTimeout));
        }

        [DefaultValue(DEFAULT_BUFFER_SIZE)]
        public int BufferSize
        {
            get => _bufferSize;
            set => SetField(ref _bufferSize, value, nameof(BufferSize));
        }

        /// <summary>
        /// The baud number is the Baud value cast to int, the same number ApplySettings gives the
        /// port. For example, Port 3 with a value of 115200 gives "COM3 (115200)".
        /// </summary>
        public string Description => string.Format(CultureInfo.CurrentCulture, "COM{0} ({1})", Port, (int)BaudRate);

        #endregion

        #region IChannelSettings

        /// <summary>
        /// Reads text made by ToString back into this object; malformed XML throws XmlException
        /// before any value is applied.
        /// </summary>
        public IChannelSettings Parse(string settings)
        {
            // Null or empty text leaves every value as it is.
            if (string.IsNullOrEmpty(settings)) return this;

            var doc = new XmlDocument();
            doc.LoadXml(settings);

            // The root element's name is not checked. Only its direct children are read, and any
            // text or comment nodes among them fail the XmlElement test and are skipped.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node is XmlElement element)
                {
                    // Elements are applied in document order, so if a later element fails to
                    // parse, the earlier ones stay applied.
                    SetValueFromXmlElement(element);
                }
            }

            // This object is updated in place and returned; no copy is made.
            return this;
        }

        public override string ToString()
        {
            // With the defaults this gives
            // <CommChannelSettings><BaudRate>Baud9600</BaudRate><ComPort>1</ComPort>…</CommChannelSettings>,
            // because enums are written by name.
            return ToXmlElement(new XmlDocument()).OuterXml;
        }

        #endregion

        #region XML

        /// <summary>
        /// Subclasses override this to append their own elements. ComPort, InterCharacterTimeout
        /// and ReceiveBufferSize differ from the property names, and each name must match a case in
        /// SetValueFromXmlElement, or Parse will not restore that value.
        /// </summary>
        public virtual XmlElement ToXmlElement(XmlDocument doc)
        {
            XmlElement xmlElement = doc.CreateElement("CommChannelSettings");

            AddElement(doc, xmlElement, "BaudRate", BaudRate);
            AddElement(doc, xmlElement, "ComPort", Port);
            AddElement(doc, xmlElement, "DataBits", DataBits);
            AddElement(doc, xmlElement, "InactivityTimeout", InactivityTimeout);
            AddElement(doc, xmlElement, "InterCharacterTimeout", CharacterTimeout);
            AddElement(doc, xmlElement, "MessageRetries", MessageRetries);
            AddElement(doc, xmlElement, "MessageTimeout", MessageTimeout);
            AddElement(doc, xmlElement, "Parity", Parity);
            AddElement(doc, xmlElement, "ReceiveBufferSize", BufferSize);
            AddElement(doc, xmlElement, "StopBits", StopBits);

            return xmlElement;
        }

        /// <summary>
        /// Appends &lt;name&gt;value&lt;/name&gt; to parent, the value written in the invariant culture.
        /// </summary>
        protected static void AddElement(XmlDocument doc, XmlElement parent, string name, object value)
        {
            XmlElement element = doc.CreateElement(name);
            // The invariant culture keeps numbers in the same form on any machine, so the Parse
            // calls in SetValueFromXmlElement read them back.
            element.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
            parent.AppendChild(element);
        }

        /// <summary>
        /// A name that matches no case falls through without effect. Parse failures
        /// (FormatException, OverflowException, or ArgumentException from Enum.Parse) propagate to
        /// Parse's caller.
        /// </summary>
        protected virtual void SetValueFromXmlElement(XmlElement element)
        {
            switch (element.Name)
            {
                case "BaudRate":
                    // Enum.Parse here is case-sensitive and also accepts a numeric string.
                    BaudRate = (Baud)Enum.Parse(typeof(Baud), element.InnerText);
                    break;
                case "ComPort":
                    // A port above 32767 does not fit a short and throws OverflowException.
                    Port = short.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "DataBits":
                    DataBits = int.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "InactivityTimeout":
                    InactivityTimeout = long.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "InterCharacterTimeout":
                    CharacterTimeout = long.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "MessageRetries":
                    MessageRetries = int.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "MessageTimeout":
                    MessageTimeout = long.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "Parity":
                    Parity = (Parity)Enum.Parse(typeof(Parity), element.InnerText);
                    break;
                case "ReceiveBufferSize":
                    BufferSize = int.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;
                case "StopBits":
                    StopBits = (StopBits)Enum.Parse(typeof(StopBits), element.InnerText);
                    break;
            }
        }

        #endregion

        #region ISettingsObject

        /// <summary>
        /// Accepts other serial settings or a serial channel, whose settings are then read.
        /// </summary>
        public bool CopySettingsFrom(object source)
        {
            // A channel is replaced by its Settings object, which the next test then accepts.
            if (source is RS232Channel channel) source = channel.Settings;

            // Only these ten base values are copied; values that subclasses add are not. Any other
            // source returns false and changes nothing.
            if (source is RS232ChannelSettings settings)
            {
                Port = settings.Port;
                BaudRate = settings.BaudRate;
                DataBits = settings.DataBits;
                Parity = settings.Parity;
                StopBits = settings.StopBits;
                InactivityTimeout = settings.InactivityTimeout;
                CharacterTimeout = settings.CharacterTimeout;
                MessageRetries = settings.MessageRetries;
                MessageTimeout = settings.MessageTimeout;
                BufferSize = settings.BufferSize;
                return true;
            }

            return false;
        }

        public bool CopySettingsTo(object destination)
        {
            // For a channel, the copy goes into the settings object the channel holds, not a copy
            // of it. Null or any other type returns false.
            if (destination is RS232Channel channel) destination = channel.Settings;

            return destination is RS232ChannelSettings settings && settings.CopySettingsFrom(this);
        }

        #endregion
    }
}
