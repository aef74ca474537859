/*
 * Holds the modem-specific part of a channel's configuration on top of the inherited RS232 serial
 * settings: init command strings, an incoming-call monitoring flag, timeouts and
 * connect/disconnect delays. The constants below supply the defaults, which the constructor
 * applies and which are applied again whenever the base resets defaults. Values move between
 * instances through CopySettingsFrom and CopySettingsTo. They move to and from XML through
 * ToXmlElement and SetValueFromXmlElement, which must agree on element names. Names not handled
 * here fall through to the base class when reading.
 */
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using Tormera.Common;

namespace Tormera.Communications
{
    /// <summary>
    ///     Configuration settings for a ModemChannel.
    /// </summary>
    public class ModemChannelSettings : RS232ChannelSettings, IChannelSettings, ISettingsObject
    {
        #region Constants

        /// <summary>
        /// Per the trailing comments, the response timeout is in milliseconds and the dial timeout
        /// in seconds, so mixing the two would put one of them a thousand times off. Except for
        /// DEFAULT_AFTER_CONNECTION_COMMAND, each constant here also feeds the DefaultValue
        /// attribute of its property, so changing a constant keeps the attribute and
        /// InternalSetDefaultSettings in step.
        /// </summary>
        private const long DEFAULT_MODEM_RESPONSE_TIMEOUT = 3000; // Milliseconds
        private const long DEFAULT_DIAL_TIMEOUT = 90; // Seconds
        private const int DEFAULT_DELAY_ON_CONNECT = 1000;
        private const int DEFAULT_DELAY_ON_DISCONNECT = 5000;
        private const string DEFAULT_ECHO_OFF = "E0";
        private const string DEFAULT_VERBOSE_RESPONSE = "V1X4";
        private const string DEFAULT_AUTO_ANSWER_ON = "S0=1";
        private const string DEFAULT_AUTO_ANSWER_OFF = "S0=0";
        /// <summary>
        /// Default for PostDisconnectInitializationString; it matches the empty string given in
        /// that property's DefaultValue attribute.
        /// </summary>
        private const string DEFAULT_AFTER_CONNECTION_COMMAND = "";

        #endregion

        #region Fields

        /// <summary>
        /// Backing fields. Every write in this class goes through the matching property setter and
        /// SetField, never by assigning the field directly.
        /// </summary>
        private string _initializationString;
        private string _initializationStringEchoOff;
        private string _initializationString_VerboseResultCodes;
        private string _initializationString_AutoAnswerOn;
        private string _initializationString_AutoAnswerOff;
        private string _postDisconnectInitializationString;
        private bool _monitorForIncomingCalls;
        private long _modemResponseTimeout;
        private long _dialupTimeout;
        private int _delayOnConnect;
        private int _delayOnDisconnect;

        #endregion

        #region Constructors

        /// <summary>
        /// Starts from defaults, so a new instance holds usable values before any Parse, copy or
        /// XML load.
        /// </summary>
        public ModemChannelSettings() { InternalSetDefaultSettings(); }

        #endregion

        #region Overrides

        /// <summary>
        /// When the base class resets defaults, the modem fields are reset as well, not just the
        /// serial ones.
        /// </summary>
        protected override void SetDefaultSettings()
        {
            InternalSetDefaultSettings();
        }

        #endregion

        #region IChannelSettings

        /// <summary>
        /// Shared by the constructor and the override. It must call base.SetDefaultSettings
        /// explicitly: an unqualified SetDefaultSettings call would dispatch to the override above,
        /// which calls back here and recurses without end.
        /// </summary>
        private void InternalSetDefaultSettings()
        {
            // RS232ChannelSettings
            base.SetDefaultSettings();

            ModemResponseTimeout = DEFAULT_MODEM_RESPONSE_TIMEOUT;
            DialupTimeout = DEFAULT_DIAL_TIMEOUT;
            DelayOnConnect = DEFAULT_DELAY_ON_CONNECT;
            DelayOnDisconnect = DEFAULT_DELAY_ON_DISCONNECT;
            // InitializationString has no named constant; its empty default matches the
            // DefaultValue("") attribute on the property.
            InitializationString = string.Empty;
            InitializationStringEchoOff = DEFAULT_ECHO_OFF;
            InitializationStringVerboseResultCodes = DEFAULT_VERBOSE_RESPONSE;
            InitializationStringAutoAnswerOn = DEFAULT_AUTO_ANSWER_ON;
            InitializationStringAutoAnswerOff = DEFAULT_AUTO_ANSWER_OFF;
            PostDisconnectInitializationString = DEFAULT_AFTER_CONNECTION_COMMAND;
            MonitorForIncomingCalls = false;
        }

        /// <summary>
        /// Hands all parsing to the base class and returns this same instance typed as
        /// IChannelSettings.
        /// </summary>
        public IChannelSettings Parse(string settings)
        {
            base.Parse(settings);
            return this;
        }

        /// <summary>
        /// Fills the localized description text with the port name, using the current culture.
        /// </summary>
        public string Description => string.Format(CultureInfo.CurrentCulture, ModemChannelSettingsText.Description, Port);

        #endregion

        #region ISettingsObject

        /// <summary>
        /// Accepts either a ModemChannel, whose Settings object is copied by a recursive call, or
        /// another ModemChannelSettings. Any other source copies nothing and returns false. That
        /// includes a channel whose Settings is not a ModemChannelSettings, where the recursive
        /// call ends in false.
        /// </summary>
        public bool CopySettingsFrom(object source)
        {
            if (source is ModemChannel modem) return CopySettingsFrom(modem.Settings);

            if (source is ModemChannelSettings settings)
            {
                // Copies the inherited serial fields first. The base result is ignored, so success
                // depends only on the type check above.
                base.CopySettingsFrom(source);

                DelayOnConnect = settings.DelayOnConnect;
                DelayOnDisconnect = settings.DelayOnDisconnect;
                DialupTimeout = settings.DialupTimeout;
                InitializationString = settings.InitializationString;
                InitializationStringAutoAnswerOff = settings.InitializationStringAutoAnswerOff;
                InitializationStringAutoAnswerOn = settings.InitializationStringAutoAnswerOn;
                InitializationStringEchoOff = settings.InitializationStringEchoOff;
                InitializationStringVerboseResultCodes = settings.InitializationStringVerboseResultCodes;
                PostDisconnectInitializationString = settings.PostDisconnectInitializationString;
                ModemResponseTimeout = settings.ModemResponseTimeout;
                MonitorForIncomingCalls = settings.MonitorForIncomingCalls;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Succeeds only when the destination is a ModemChannel whose Settings object is a
        /// ModemChannelSettings. It then reverses direction and lets that object pull from this
        /// one, so both copy paths share the single field list in CopySettingsFrom.
        /// </summary>
        public bool CopySettingsTo(object destination)
        {
            if (destination is ModemChannel channel)
                if (channel.Settings is ModemChannelSettings settings)
                    return settings.CopySettingsFrom(this);

            return false;
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.InitString))]
        [DefaultValue("")]
        public string InitializationString
        {
            get => _initializationString;

            set => SetField(ref _initializationString, value, nameof(InitializationString));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.InitString))]
        [DefaultValue(DEFAULT_ECHO_OFF)]
        public string InitializationStringEchoOff
        {
            get => _initializationStringEchoOff;

            set => SetField(ref _initializationStringEchoOff, value, nameof(InitializationStringEchoOff));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.InitString))]
        [DefaultValue(DEFAULT_VERBOSE_RESPONSE)]
        public string InitializationStringVerboseResultCodes
        {
            get => _initializationString_VerboseResultCodes;

            set => SetField(ref _initializationString_VerboseResultCodes, value, nameof(InitializationStringVerboseResultCodes));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.InitString))]
        [DefaultValue(DEFAULT_AUTO_ANSWER_ON)]
        public string InitializationStringAutoAnswerOn
        {
            get => _initializationString_AutoAnswerOn;

            set => SetField(ref _initializationString_AutoAnswerOn, value, nameof(InitializationStringAutoAnswerOn));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.InitString))]
        [DefaultValue(DEFAULT_AUTO_ANSWER_OFF)]
        public string InitializationStringAutoAnswerOff
        {
            get => _initializationString_AutoAnswerOff;

            set => SetField(ref _initializationString_AutoAnswerOff, value, nameof(InitializationStringAutoAnswerOff));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.MonitorMode))]
        [DefaultValue(false)]
        public bool MonitorForIncomingCalls
        {
            get => _monitorForIncomingCalls;

            set => SetField(ref _monitorForIncomingCalls, value, nameof(MonitorForIncomingCalls));
        }

        /// <summary>
        /// Milliseconds, per the comment on its default constant.
        /// </summary>
        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.Advanced))]
        [DefaultValue(DEFAULT_MODEM_RESPONSE_TIMEOUT)]
        public long ModemResponseTimeout
        {
            get => _modemResponseTimeout;

            set => SetField(ref _modemResponseTimeout, value, nameof(ModemResponseTimeout));
        }

        /// <summary>
        /// Seconds, per the comment on its default constant.
        /// </summary>
        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.Advanced))]
        [DefaultValue(DEFAULT_DIAL_TIMEOUT)]
        public long DialupTimeout
        {
            get => _dialupTimeout;

            set => SetField(ref _dialupTimeout, value, nameof(DialupTimeout));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.Advanced))]
        [DefaultValue(DEFAULT_DELAY_ON_CONNECT)]
        public int DelayOnConnect
        {
            get => _delayOnConnect;

            set => SetField(ref _delayOnConnect, value, nameof(DelayOnConnect));
        }

        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.Advanced))]
        [DefaultValue(DEFAULT_DELAY_ON_DISCONNECT)]
        public int DelayOnDisconnect
        {
            get => _delayOnDisconnect;

            set => SetField(ref _delayOnDisconnect, value, nameof(DelayOnDisconnect));
        }

        /// <summary>
        /// Writes serial and modem values as flat child elements of one CommChannelSettings
        /// element. Several element names differ from the property names: ComPort for Port,
        /// InterCharacterTimeout for CharacterTimeout, ReceiveBufferSize for BufferSize, and
        /// InitString_AfterDisconnect for PostDisconnectInitializationString. Renaming any element
        /// breaks reading it back unless the reader is changed to match.
        /// </summary>
        public override XmlElement ToXmlElement(XmlDocument doc)
        {
            XmlElement xmlElement = doc.CreateElement("CommChannelSettings");

            AddElement(doc, xmlElement, "BaudRate", BaudRate);
            AddElement(doc, xmlElement, "ComPort", Port);
            AddElement(doc, xmlElement, "DataBits", DataBits);
            AddElement(doc, xmlElement, "DelayOnConnect", DelayOnConnect);
            AddElement(doc, xmlElement, "DelayOnDisconnect", DelayOnDisconnect);
            AddElement(doc, xmlElement, "DialupTimeout", DialupTimeout);
            AddElement(doc, xmlElement, "InactivityTimeout", InactivityTimeout);
            AddElement(doc, xmlElement, "InitString", InitializationString);
            AddElement(doc, xmlElement, "InitString_AfterDisconnect", PostDisconnectInitializationString);
            AddElement(doc, xmlElement, "InitString_AutoAnswerOff", InitializationStringAutoAnswerOff);
            AddElement(doc, xmlElement, "InitString_AutoAnswerOn", InitializationStringAutoAnswerOn);
            AddElement(doc, xmlElement, "InitString_EchoOff", InitializationStringEchoOff);
            AddElement(doc, xmlElement, "InitString_ResultCodes", InitializationStringVerboseResultCodes);
            AddElement(doc, xmlElement, "InterCharacterTimeout", CharacterTimeout);
            AddElement(doc, xmlElement, "MessageRetries", MessageRetries);
            AddElement(doc, xmlElement, "MessageTimeout", MessageTimeout);
            AddElement(doc, xmlElement, "ModemResponseTimeout", ModemResponseTimeout);
            AddElement(doc, xmlElement, "MonitorForIncomingCalls", MonitorForIncomingCalls);
            AddElement(doc, xmlElement, "Parity", Parity);
            AddElement(doc, xmlElement, "ReceiveBufferSize", BufferSize);
            AddElement(doc, xmlElement, "StopBits", StopBits);

            return xmlElement;
        }

        /// <summary>
        /// Handles one child element by name. Modem names are handled here, and every other name,
        /// including the serial ones written by ToXmlElement, goes to the base. Numbers are parsed
        /// with the invariant culture, so text that is not a number throws FormatException.
        /// </summary>
        protected override void SetValueFromXmlElement(XmlElement element)
        {
            switch (element.Name)
            {
                case "DelayOnConnect":
                    DelayOnConnect = int.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;

                case "DelayOnDisconnect":
                    DelayOnDisconnect = int.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;

                case "DialupTimeout":
                    // Parsed as int although the property is a long, so only text within int range
                    // loads; the parsed value is widened on assignment.
                    DialupTimeout = int.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;

                case "InitString":
                    InitializationString = element.InnerText;
                    break;

                case "InitString_AfterDisconnect":
                    PostDisconnectInitializationString = element.InnerText;
                    break;

                case "InitString_AutoAnswerOff":
                    InitializationStringAutoAnswerOff = element.InnerText;
                    break;

                case "InitString_AutoAnswerOn":
                    InitializationStringAutoAnswerOn = element.InnerText;
                    break;

                case "InitString_EchoOff":
                    InitializationStringEchoOff = element.InnerText;
                    break;

                case "InitString_ResultCodes":
                    InitializationStringVerboseResultCodes = element.InnerText;
                    break;

                case "ModemResponseTimeout":
                    ModemResponseTimeout = long.Parse(element.InnerText, CultureInfo.InvariantCulture);
                    break;

                case "MonitorForIncomingCalls":
                    // bool.Parse accepts True or False in any letter case, with surrounding
                    // whitespace allowed, and throws on anything else, such as 1 or 0.
                    MonitorForIncomingCalls = bool.Parse(element.InnerText);
                    break;

                default:
                    // Unrecognised names, such as BaudRate or ComPort, are left to the base class
                    // to interpret.
                    base.SetValueFromXmlElement(element);
                    break;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read and written in XML under the element name InitString_AfterDisconnect, not the
        /// property name.
        /// </summary>
        [LocalizedCategory(typeof(LocalizedCategoryAttribute), nameof(CommStreams.InitString))]
        [DefaultValue("")]
        public string PostDisconnectInitializationString
        {
            get => _postDisconnectInitializationString;

            set => SetField(ref _postDisconnectInitializationString, value, nameof(PostDisconnectInitializationString));
        }

        #endregion
    }
}
