/*
 * Holds the address, timeouts and buffer sizes of a TCP channel, with change notification and
 * localized labels for property editing. Values move between instances through CopySettingsFrom
 * and CopySettingsTo. They move to and from text through ToString and Parse, which write and read
 * a flat run of XML elements. Port is range-checked each time it is set through its property.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;
using log4net;
using Tormera.Common;
using Tormera.Common.Localization;

namespace Tormera.Communications
{
    /// <summary>
    /// Starting values for new settings; timeouts are in milliseconds and buffer sizes in bytes, as
    /// TcpClient expects.
    /// </summary>
    class TcpChannelDefaults
    {
        public const int BufferSize = 8192; // 8 KB
        public const int Timeout = 10000;   // 10 seconds
        public const string Host = "127.0.0.1"; 
        public const int Port = 1;
    }

    public class TcpChannelSettings : NotifyPropertyChangedBase, ISettingsObject, IChannelSettings
    {
        private string m_strHost;
        private int m_iPort;
        private int m_iSendTimeout;
        private int m_iReceiveTimeout;
        private int m_iReceiveBuffSize;
        private int m_iSendBuffSize;

        private readonly ILog logger = LogManager.GetLogger(typeof(TcpChannelSettings));

        /// <summary>
        /// Every field starts from TcpChannelDefaults, so Parse needs only the elements whose
        /// values differ.
        /// </summary>
        public TcpChannelSettings()
        {
            m_strHost = TcpChannelDefaults.Host;
            m_iPort = TcpChannelDefaults.Port;
            m_iSendTimeout = TcpChannelDefaults.Timeout;
            m_iReceiveTimeout = TcpChannelDefaults.Timeout;
            m_iReceiveBuffSize = TcpChannelDefaults.BufferSize;
            m_iSendBuffSize = TcpChannelDefaults.BufferSize;
        }

        #region Common Settings

        [LocalizedCategory(typeof(TcpChannelSettings), "AddressCategory")]
        [LocalizedDisplayName("Description")]
        public string Description
        {
            // Formats host and port with DescriptionFormat, or falls back to the
            // InvalidDescription text when the stored port lies outside 0 to 65535.
            get
            {
                if (ValidatePortNumber(m_iPort))
                {
                    return string.Format(CultureInfo.CurrentCulture, TcpChannelSettingsText.DescriptionFormat, m_strHost, m_iPort);
                }
                else
                {
                    return TcpChannelSettingsText.InvalidDescription;
                }
            }
        }

        #endregion

        #region Parsing and Display

        /// <summary>
        /// Reads a string made by ToString back into this instance and returns it. Each element
        /// sets the field of the same name, unknown elements are ignored and missing ones keep
        /// their current values. The text is wrapped in a root element because ToString emits
        /// several top-level elements. A non-numeric value makes int.Parse throw FormatException
        /// after the earlier elements have been applied; malformed XML makes LoadXml throw before
        /// any element is applied.
        /// </summary>
        public IChannelSettings Parse(string settings)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<root>" + settings + "</root>");

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode node in root.ChildNodes)
            {
                // Element names are matched with nameof, so renaming a property changes the
                // expected element name, and older strings stop setting that value.
                switch (node.Name)
                {
                    case nameof(Host):
                        m_strHost = node.InnerText;
                        break;
                    case nameof(Port):
                        m_iPort = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                        break;
                    case nameof(SendTimeout):
                        m_iSendTimeout = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                        break;
                    case nameof(ReceiveTimeout):
                        m_iReceiveTimeout = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                        break;
                    case nameof(SendBufferSize):
                        m_iSendBuffSize = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                        break;
                    case nameof(ReceiveBufferSize):
                        m_iReceiveBuffSize = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                        break;
                }
            }

            return this;
        }

        /// <summary>
        /// Emits one element per setting with no enclosing root, e.g. host devhost and port 4000
        /// give &lt;Host&gt;devhost&lt;/Host&gt;&lt;Port&gt;4000&lt;/Port&gt; followed by the
        /// timeout and buffer elements; numbers use the invariant culture, so Parse reads them back
        /// under any culture.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", nameof(Host), m_strHost);
            strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", nameof(Port), m_iPort);
            strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", nameof(SendTimeout), m_iSendTimeout);
            strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", nameof(ReceiveTimeout), m_iReceiveTimeout);
            strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", nameof(SendBufferSize), m_iSendBuffSize);
            strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", nameof(ReceiveBufferSize), m_iReceiveBuffSize);

            return strBuilder.ToString();
        }

        #endregion

        #region Properties

        [LocalizedCategory(typeof(TcpChannelSettings), "AddressCategory")]
        [DefaultValue(TcpChannelDefaults.Host)]
        public string Host
        {
            get => m_strHost;
            set => base.SetField(ref m_strHost, value, nameof(Host));
        }

        [LocalizedCategory(typeof(TcpChannelSettings), "AddressCategory")]
        [DefaultValue(TcpChannelDefaults.Port)]
        [LocalizedDisplayName(nameof(Port))]
        public int Port
        {
            get => m_iPort;
            // Rejects values outside 0 to 65535 with an ArgumentException before storing, so for
            // example 70000 leaves the old port in place.
            set
            {
                if (!ValidatePortNumber(value))
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, TcpChannelSettingsText.InvalidPortFormat, value, IPEndPoint.MinPort, IPEndPoint.MaxPort));
                }

                SetField(ref m_iPort, value, nameof(Port));
            }
        }

        [LocalizedCategory(typeof(TcpChannelSettings), "AdvancedCategory")]
        [DefaultValue(TcpChannelDefaults.Timeout)]
        [LocalizedDisplayName(nameof(SendTimeout))]
        public int SendTimeout
        {
            get => m_iSendTimeout;
            set => SetField(ref m_iSendTimeout, value, nameof(SendTimeout));
        }

        [LocalizedCategory(typeof(TcpChannelSettings), "AdvancedCategory")]
        [DefaultValue(TcpChannelDefaults.Timeout)]
        [LocalizedDisplayName(nameof(ReceiveTimeout))]
        public int ReceiveTimeout
        {
            get => m_iReceiveTimeout;
            set => SetField(ref m_iReceiveTimeout, value, nameof(ReceiveTimeout));
        }

        [LocalizedCategory(typeof(TcpChannelSettings), "AdvancedCategory")]
        [DefaultValue(TcpChannelDefaults.BufferSize)]
        [LocalizedDisplayName(nameof(SendBufferSize))]
        public int SendBufferSize
        {
            get => m_iSendBuffSize;
            set => SetField(ref m_iSendBuffSize, value, nameof(SendBufferSize));
        }

        [LocalizedCategory(typeof(TcpChannelSettings), "AdvancedCategory")]
        [DefaultValue(TcpChannelDefaults.BufferSize)]
        [LocalizedDisplayName(nameof(ReceiveBufferSize))]
        public int ReceiveBufferSize
        {
            get => m_iReceiveBuffSize;
            set => SetField(ref m_iReceiveBuffSize, value, nameof(ReceiveBufferSize));
        }

        /// <summary>
        /// Inclusive range check against IPEndPoint.MinPort and MaxPort, which are 0 and 65535.
        /// </summary>
        private bool ValidatePortNumber(int port)
        {
            return (port >= IPEndPoint.MinPort) && (port <= IPEndPoint.MaxPort);
        }

        #endregion

        #region ISettingsObject Members

        /// <summary>
        /// Accepts either another TcpChannelSettings or a TcpChannel, whose Settings object is then
        /// read. Copying goes through the public setters, so change notifications fire and Port is
        /// range-checked again. Returns true even when the source matched neither type and nothing
        /// was copied; source must not be null, because its type is logged first.
        /// </summary>
        public bool CopySettingsFrom(object source)
        {
            logger.DebugFormat("Copy settings from {0}", source.GetType().FullName);

            TcpChannelSettings sourceSettings = source as TcpChannelSettings;
            if (sourceSettings == null)
            {
                TcpChannel network = source as TcpChannel;
                if (network != null)
                {
                    sourceSettings = network.Settings as TcpChannelSettings;
                }
            }

            if (sourceSettings != null)
            {
                this.Host = sourceSettings.Host;
                this.Port = sourceSettings.Port;
                this.ReceiveBufferSize = sourceSettings.ReceiveBufferSize;
                this.ReceiveTimeout = sourceSettings.ReceiveTimeout;
                this.SendBufferSize = sourceSettings.SendBufferSize;
                this.SendTimeout = sourceSettings.SendTimeout;
            }
            return true;
        }

        /// <summary>
        /// Resolves the destination the same way as CopySettingsFrom, but the copy is done by the
        /// destination's CopySettingsFrom with this object as the source; it also returns true when
        /// nothing was copied.
        /// </summary>
        public bool CopySettingsTo(object destination)
        {
            TcpChannelSettings destinationSettings = destination as TcpChannelSettings;
            if (destinationSettings == null)
            {
                TcpChannel network = destination as TcpChannel;

                if (network != null)
                {
                    destinationSettings = network.Settings as TcpChannelSettings;
                }
            }

            if (destinationSettings != null)
            {
                destinationSettings.CopySettingsFrom(this);
            }
            return true;
        }
        #endregion
    }
}
