/*
 * Stores the settings of a periodic polling task: which file types and status readings to collect,
 * the station list, the device clock check and the retry limits. Parse reads a flat run of XML
 * elements, and each element's value goes through the matching property setter. ToString writes
 * the same elements back and caches the text until the Changed event clears it. Every setter calls
 * PrepareRaiseChanged with the old value, writes the field, then calls ExecuteRaiseChanged. The
 * raw station text is mirrored into a converter, and PerformValidation counts that converter's
 * parsed stations.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;
using System.Linq;
using Tormera.Autopoll.Properties;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Common;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Autopoll
{
    [TelnetixDisplay("Autopoll.dll", "Tormera.Autopoll.AutopollTaskGui")]
    public class AutopollTaskSettings : PeriodicTaskSettings, ISettingsObject, ICanValidate
    {
        /// <summary>
        /// Despite its name, this separator also splits and joins the StatusSelection and FileTypes
        /// lists, so changing it changes all three serialised lists.
        /// </summary>
        public const Char StationSplitCharacter = ',';
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(AutopollTaskSettings));
        // Settings members
        private String _groupId = String.Empty;
        private String _description = String.Empty;

        private bool _enabled;
        private bool _getFiles;
        private bool _getStatus;
        private StatusSelectOptions m_eStatusSelection;
        private FileTypeFlag m_eFileTypes;
        private FileAttributeSelection m_eFileAttribs;
        private bool m_fMarkAsRead;
        private bool m_fCollectCurrent;
        private bool m_fCloseCurrent;
        /// <summary>
        /// Raw station text as the user typed it. The parsed form lives in
        /// _stationNameToStationConverter, and the StationList setter, which Parse also uses, keeps
        /// the two in step.
        /// </summary>
        private string m_strStations = "";
        /// <summary>
        /// Counted by PerformValidation to decide whether any station is configured, so it must be
        /// re-parsed every time m_strStations changes.
        /// </summary>
        readonly StationNameToStationConverter _stationNameToStationConverter;
        bool checkTime;
        TimeSpan maximumTimeError;
        bool updateTime;
        /// <summary>
        /// Must agree with the [DefaultValue] on TimeBetweenAttempts ("00:15:00"). Otherwise the
        /// property grid treats a fresh instance as changed.
        /// </summary>
        TimeSpan timeBetweenAttempts = TimeSpan.FromMinutes(15);
        int attemptsPerDevice = 3;

        /// <summary>
        /// Cached result of ToString. Null or empty means it must be rebuilt, and
        /// ClearCachedStringRepresentation empties it whenever Changed fires.
        /// </summary>
        private string asString;

        /// <summary>
        /// Assigns fields directly rather than through the setters, so building an instance raises
        /// no change notifications and skips the range checks. These values mirror the
        /// [DefaultValue] attributes on the properties.
        /// </summary>
        public AutopollTaskSettings()
        {
            _enabled = true;
            _getFiles = true;
            m_eFileTypes = FileTypeFlag.Bin;
            m_eFileAttribs = FileAttributeSelection.New;
            m_eStatusSelection = StatusSelectOptions.BatteryVoltage |
                                 StatusSelectOptions.SystemCurrent |
                                 StatusSelectOptions.ChargerCurrent |
                                 StatusSelectOptions.FirmwareVersion;
            checkTime = true;
            maximumTimeError = new TimeSpan(0, 5, 0);
            // deal with string caching
            Changed += ClearCachedStringRepresentation;
            _stationNameToStationConverter = new StationNameToStationConverter();
        }

        public ITaskSettings Clone()
        {
            // The object initializer runs the public setters on a fresh instance, so range checks
            // and change notifications apply to the copy. IntervalSettings is cloned so the copy's
            // schedule details can be edited separately.
            return new AutopollTaskSettings()
            {
                Description = Description,
                Enabled = Enabled,
                Expires = Expires,
                FileTypes = FileTypes,
                GetFiles = GetFiles,
                GetStatus = GetStatus,
                StatusSelection = StatusSelection,
                GroupID = GroupID,
                Interval = Interval,
                IntervalSettings = IntervalSettings.Clone(),
                NextTimeToRun = NextTimeToRun,
                FileAttribute = FileAttribute,
                MarkFilesAsRead = MarkFilesAsRead,
                CollectCurrentFiles = CollectCurrentFiles,
                CloseCurrentFiles = CloseCurrentFiles,
                StationList = StationList,
                CheckTime = CheckTime,
                UpdateTime = UpdateTime,
                MaximumTimeError = MaximumTimeError,
                AttemptsPerDevice = AttemptsPerDevice,
                TimeBetweenAttempts = TimeBetweenAttempts,
            };
        }

        /// <summary>
        /// Updates this instance in place and returns it rather than building a new one. Elements
        /// that are absent leave the current values, such as the constructor defaults, untouched.
        /// </summary>
        public override ITaskSettings Parse(string settings)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The input is a sequence of sibling elements with no single root, so it is wrapped in
            // a root to make well-formed XML. Malformed input throws XmlException here, before any
            // setting has changed.
            xmlDoc.LoadXml("<root>" + settings + "</root>");

            // ChildNodes[0] is the added root, so this walks the original top-level elements in
            // document order.
            foreach (XmlNode node in xmlDoc.ChildNodes[0].ChildNodes)
            {
                // The try sits inside the loop, so one bad element is skipped and later elements
                // still apply. Elements that were applied before the failure stay applied.
                try
                {
                    switch (node.Name)
                    {
                        case "GroupID":
                            GroupID = node.InnerText;
                            break;
                        case "Description":
                            Description = node.InnerText;
                            break;
                        case "Interval":
                            // Text that matches none of the four names leaves Interval at its
                            // current value without any warning.
                            switch (node.InnerText)
                            {
                                case "Daily":
                                    Interval = PeriodicTaskInterval.Daily;
                                    break;
                                case "Weekly":
                                    Interval = PeriodicTaskInterval.Weekly;
                                    break;
                                case "Monthly":
                                    Interval = PeriodicTaskInterval.Monthly;
                                    break;
                                case "RepeatInterval":
                                    Interval = PeriodicTaskInterval.RepeatInterval;
                                    break;
                            }
                            break;
                        case "IntervalSettings":
                            // InnerXml, not InnerText, because ToString embeds IntervalSettings'
                            // own serialisation as unescaped child markup.
                            IntervalSettings.Parse(node.InnerXml);
                            break;
                        case "Enabled":
                            Enabled = Boolean.Parse(node.InnerText);
                            break;
                        case "GetFiles":
                            GetFiles = Boolean.Parse(node.InnerText);
                            break;
                        case "GetStatus":
                            GetStatus = Boolean.Parse(node.InnerText);
                            break;
                        case "StatusSelection":
                            StatusSelectOptions selection = StatusSelectOptions.None;
                            // Matching is case-insensitive and unknown tokens are silently
                            // dropped. For example, "BatteryVoltage,FirmwareVersion" gives those
                            // two flags, and empty text splits to one empty token, which gives
                            // StatusSelectOptions.None.
                            String[] selectArray = node.InnerText.Split(StationSplitCharacter);
                            foreach (string strSel in selectArray)
                            {
                                switch (strSel.ToLowerInvariant())
                                {
                                    case "batteryvoltage":
                                        selection = selection | StatusSelectOptions.BatteryVoltage;
                                        break;
                                    case "chargercurrent":
                                        selection = selection | StatusSelectOptions.ChargerCurrent;
                                        break;
                                    case "systemcurrent":
                                        selection = selection | StatusSelectOptions.SystemCurrent;
                                        break;
                                    case "firmwareversion":
                                        selection = selection | StatusSelectOptions.FirmwareVersion;
                                        break;
                                }
                            }
                            StatusSelection = selection;
                            break;
                        case "FileAttribute":
                            // Unlike Interval, an unrecognised value here does not keep the
                            // current setting: it logs a warning and falls back to New.
                            switch (node.InnerText)
                            {
                                case "All":
                                    FileAttribute = FileAttributeSelection.All;
                                    break;
                                case "New":
                                    FileAttribute = FileAttributeSelection.New;
                                    break;
                                default:
                                    logger.WarnFormat("FileAttribute set to unknown value \"{0}\"", node.InnerText);
                                    FileAttribute = FileAttributeSelection.New;
                                    break;
                            }
                            break;
                        case "FileTypes":
                            FileTypeFlag fileType = FileTypeFlag.None;
                            // Tokens are matched lowercased, as ToString writes them or in their short
                            // form. For example, "BIN,evt" gives Bin | Event, while empty text gives
                            // one empty token, which logs a warning and leaves FileTypeFlag.None.
                            String[] typeArray = node.InnerText.Split(StationSplitCharacter);
                            foreach (string strType in typeArray)
                            {
                                switch (strType.ToLowerInvariant())
                                {
                                    case "bin":
                                        fileType = fileType | FileTypeFlag.Bin;
                                        break;
                                    case "pvr":
                                        fileType = fileType | FileTypeFlag.PVR;
                                        break;
                                    case "evt":
                                    case "event":
                                        fileType = fileType | FileTypeFlag.Event;
                                        break;
                                    case "stp":
                                    case "setup":
                                        fileType = fileType | FileTypeFlag.Setup;
                                        break;
                                    case "log":
                                        fileType = fileType | FileTypeFlag.Log;
                                        break;
                                    default:
                                        logger.WarnFormat("FileTypes includes unknown value \"{0}\"", strType);
                                        break;
                                }
                            }
                            FileTypes = fileType;
                            break;
                        case "MarkFilesAsRead":
                            MarkFilesAsRead = Boolean.Parse(node.InnerText);
                            break;
                        case "CollectCurrentFile":
                            CollectCurrentFiles = Boolean.Parse(node.InnerText);
                            break;
                        case "CloseCurrentFile":
                            CloseCurrentFiles = Boolean.Parse(node.InnerText);
                            break;
                        case "Stations":
                            StationList = node.InnerText;
                            break;
                        case "CheckTime":
                            CheckTime = Boolean.Parse(node.InnerText);
                            break;
                        case "UpdateTime":
                            UpdateTime = Boolean.Parse(node.InnerText);
                            break;
                        case "MaximumTimeError":
                            // Invariant culture matches how ToString writes TimeSpans, for example
                            // "00:05:00" for five minutes.
                            MaximumTimeError = TimeSpan.Parse(node.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "AttemptsPerDevice":
                            // Goes through the range-checked setter, so for example "12" throws
                            // ArgumentOutOfRangeException, the catch below logs it, and the
                            // previous value (3 by default) stays.
                            AttemptsPerDevice = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                            break;
                        case "TimeBetweenAttempts":
                            TimeBetweenAttempts = TimeSpan.Parse(node.InnerText, CultureInfo.InvariantCulture);
                            break;
                        default:
                            // Unknown element names are only logged, so extra elements do not stop
                            // the parse.
                            logger.Warn("Ignoring unknown setting : " + node.Name);
                            break;
                    }
                }
                catch (ArgumentException ex)
                {
                    // Catches ArgumentException and its subclasses, which includes the
                    // ArgumentOutOfRangeException thrown by the AttemptsPerDevice and
                    // TimeBetweenAttempts setters. The field then keeps whatever value it had
                    // before.
                    logger.Warn("Unable to parse node " + node.Name + ". An appropriate default value will be used instead.", ex);
                }
            }
            return this;
        }

        public override string ToString()
        {
            // The cached text always contains element tags and so is never empty once built, which
            // means an empty value only occurs after invalidation.
            if (string.IsNullOrEmpty(asString))
            {
                StringBuilder strBuilder = new StringBuilder();
                // Free text is escaped so that, for example, a GroupID "A&B" is written as
                // "A&amp;B", and the InnerText read in Parse decodes it back to "A&B".
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "GroupID", EscapeXml(_groupId));
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "Description", EscapeXml(_description));
                // Booleans format as "True" or "False", which Boolean.Parse in Parse accepts
                // because it ignores case.
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "Enabled", _enabled);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "Interval", Interval);
                // Not escaped, because this is nested markup that Parse hands back to
                // IntervalSettings.Parse through InnerXml.
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "IntervalSettings", IntervalSettings.ToString());
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "GetFiles", _getFiles);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "GetStatus", _getStatus);
                // The separator-joined flag names, for example the default selection gives
                // "BatteryVoltage,ChargerCurrent,SystemCurrent,FirmwareVersion". Each name matches
                // a lowercased case in Parse.
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "StatusSelection", GetStatusSelectionString());
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "FileTypes", GetFileTypeString());
                // Written as the enum member name ("New" or "All"), which is exactly the text
                // Parse's FileAttribute switch compares against.
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "FileAttribute", m_eFileAttribs);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "MarkFilesAsRead", m_fMarkAsRead);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "CollectCurrentFile", m_fCollectCurrent);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "CloseCurrentFile", m_fCloseCurrent);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "CheckTime", checkTime);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "UpdateTime", updateTime);
                // TimeSpan under the invariant culture uses the constant format, for example
                // 00:05:00, which the invariant TimeSpan.Parse reads back.
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "MaximumTimeError", maximumTimeError);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "AttemptsPerDevice", attemptsPerDevice);
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "<{0}>{1}</{0}>", "TimeBetweenAttempts", timeBetweenAttempts);
                // Stations is written last and escaped, because station names are free text that
                // may contain XML-special characters.
                strBuilder.Append("<Stations>");
                strBuilder.Append(EscapeXml(m_strStations));
                strBuilder.Append("</Stations>");
                asString = strBuilder.ToString();
            }
            return asString;
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with their XML entities.
        /// </summary>
        private string EscapeXml(string value)
        {
            return SecurityElement.Escape(value);
        }

        #region ISettingsObject Properties

        /// <summary>
        /// Gets or sets the group ID of the task
        /// </summary>
        [ParenthesizePropertyName(true)]
        [LocalizedCategory(typeof(AutopollTaskSettings), "AutopollCategory")]
        public virtual string GroupID
        {
            get { return _groupId; }
            set
            {
                // PrepareRaiseChanged must run before the assignment because it receives the old
                // field value. ExecuteRaiseChanged runs after it, once the new value is in place.
                // Every setter below keeps this order.
                PrepareRaiseChanged("GroupID", _groupId, value);
                _groupId = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Gets or sets the description of the task
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "AutopollCategory")]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                PrepareRaiseChanged("Description", _description, value);
                _description = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Determines if the Autopoll task should run or not
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "AutopollCategory")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                PrepareRaiseChanged("Enabled", _enabled, value);
                _enabled = value;
                ExecuteRaiseChanged();
            }
        }

        #region File Collection
        /// <summary>
        /// Determines if the Autopoll task should get files
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "FileCategory")]
        [DefaultValue(true)]
        public bool GetFiles
        {
            get { return _getFiles; }
            set
            {
                PrepareRaiseChanged("GetFiles", _getFiles, value);
                _getFiles = value;
                ExecuteRaiseChanged();
            }
        }
        #endregion //File Collection

        #region Status Collection
        /// <summary>
        /// Determines if the Autopoll task should get status data
        /// from the unit or not
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "StatusCategory")]
        [DefaultValue(false)]
        public bool GetStatus
        {
            get { return _getStatus; }
            set
            {
                PrepareRaiseChanged("GetStatus", _getStatus, value);
                _getStatus = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Determines which parameters of the unit status to ask for
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "StatusCategory")]
        [Editor(typeof(EnumFlagsEditor), typeof(UITypeEditor))]
        [DefaultValue(StatusSelectOptions.BatteryVoltage |
                      StatusSelectOptions.SystemCurrent |
                      StatusSelectOptions.ChargerCurrent |
                      StatusSelectOptions.FirmwareVersion)]
        public StatusSelectOptions StatusSelection
        {
            get { return m_eStatusSelection; }
            set
            {
                PrepareRaiseChanged("StatusSelection", m_eStatusSelection, value);
                m_eStatusSelection = value;
                ExecuteRaiseChanged();
            }
        }
        #endregion //Status Collection

        /// <summary>
        /// Determines the file types to collect
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "FileCategory")]
        [Editor(typeof(EnumFlagsEditor), typeof(UITypeEditor))]
        [DefaultValue(FileTypeFlag.Bin)]
        public FileTypeFlag FileTypes
        {
            get { return m_eFileTypes; }
            set
            {
                PrepareRaiseChanged("FileTypes", m_eFileTypes, value);
                m_eFileTypes = value;
                ExecuteRaiseChanged();
            }
        }
        /// <summary>
        /// Determines if the Autopoll task should get new files
        /// or all files
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "FileCategory")]
        [DefaultValue(FileAttributeSelection.New)]
        public FileAttributeSelection FileAttribute
        {
            get { return m_eFileAttribs; }
            set
            {
                PrepareRaiseChanged("FileAttribute", m_eFileAttribs, value);
                m_eFileAttribs = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Determines if the Autopoll task should mark
        /// a file as read or not after transferring
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "FileCategory")]
        [DefaultValue(false)]
        public bool MarkFilesAsRead
        {
            get { return m_fMarkAsRead; }
            set
            {
                PrepareRaiseChanged("MarkFilesAsRead", m_fMarkAsRead, value);
                m_fMarkAsRead = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Determines if the Autopoll task should collect
        /// the currently open pvr file if open
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "CurrentFileCategory")]
        [DefaultValue(false)]
        public bool CollectCurrentFiles
        {
            get { return m_fCollectCurrent; }
            set
            {
                PrepareRaiseChanged("CollectCurrentFiles", m_fCollectCurrent, value);
                m_fCollectCurrent = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Determines if the Autopoll task should close
        /// the currently open file
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "CurrentFileCategory")]
        [DefaultValue(false)]
        public bool CloseCurrentFiles
        {
            get { return m_fCloseCurrent; }
            set
            {
                PrepareRaiseChanged("CloseCurrentFiles", m_fCloseCurrent, value);
                m_fCloseCurrent = value;
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// Gets or sets the list of stations for this Autopoll device
        /// </summary>
        [LocalizedCategory(typeof(AutopollTaskSettings), "AutopollCategory")]
        [Editor(typeof(DeviceListEditor), typeof(UITypeEditor))]
        public string StationList
        {
            get { return m_strStations; }
            set
            {
                // The change is reported under the resource string Resources.StationList, not
                // under a literal property name as the other setters do.
                PrepareRaiseChanged(Resources.StationList, m_strStations, value);
                m_strStations = value;
                // Re-parsed before ExecuteRaiseChanged, so the converter's station list already
                // matches the new text when the change is completed.
                _stationNameToStationConverter.ParseStationList(m_strStations);
                ExecuteRaiseChanged();
            }
        }

        [LocalizedCategory(typeof(AutopollTaskSettings), "DateAndTimeCategory")]
        [DefaultValue(true)]
        public bool CheckTime
        {
            get { return checkTime; }
            set
            {
                PrepareRaiseChanged("CheckTime", checkTime, value);
                checkTime = value;
                ExecuteRaiseChanged();
            }
        }

        [LocalizedCategory(typeof(AutopollTaskSettings), "DateAndTimeCategory")]
        [DefaultValue(false)]
        public bool UpdateTime
        {
            get { return updateTime; }
            set
            {
                PrepareRaiseChanged("UpdateTime", updateTime, value);
                updateTime = value;
                ExecuteRaiseChanged();
            }
        }

        [LocalizedCategory(typeof(AutopollTaskSettings), "DateAndTimeCategory")]
        [DefaultValue(typeof(TimeSpan), "00:05:00")]
        public TimeSpan MaximumTimeError
        {
            get { return maximumTimeError; }
            set
            {
                PrepareRaiseChanged("MaximumTimeError", maximumTimeError, value);
                maximumTimeError = value;
                ExecuteRaiseChanged();
            }
        }

        [DefaultValue(3)]
        [LocalizedCategory(typeof(AutopollTaskSettings), "RetryCategory")]
        public int AttemptsPerDevice
        {
            get { return attemptsPerDevice; }
            set
            {
                // Valid range is 1 to 10 inclusive. The check throws before PrepareRaiseChanged,
                // so a rejected value leaves the field and the notifications untouched.
                if (value < 1 || value > 10)
                    throw new ArgumentOutOfRangeException("AttemptsPerDevice", Resources.AutopollAttemptsPerDeviceOutOfRange);
                PrepareRaiseChanged("AttemptsPerDevice", attemptsPerDevice, value);
                attemptsPerDevice = value;
                ExecuteRaiseChanged();
            }
        }

        [LocalizedCategory(typeof(AutopollTaskSettings), "RetryCategory")]
        [DefaultValue(typeof(TimeSpan), "00:15:00")]
        public TimeSpan TimeBetweenAttempts
        {
            get { return timeBetweenAttempts; }
            set
            {
                // Accepts values strictly above one second and up to four hours inclusive. For
                // example, 00:00:01 is rejected, 00:00:02 and 04:00:00 are accepted, and 04:00:01
                // is rejected.
                if (value <= TimeSpan.FromSeconds(1) || value > TimeSpan.FromHours(4))
                {
                    throw new ArgumentOutOfRangeException("TimeBetweenAttempts", AutopollTaskText.TimeBetweenPollAttemptsOutOfRange);
                }
                PrepareRaiseChanged("TimeBetweenAttempts", timeBetweenAttempts, value);
                timeBetweenAttempts = value;
                ExecuteRaiseChanged();
            }
        }
        #endregion //ISettingsObject Properties

        #region private Methods
        /// <summary>
        /// Returns the string value of the requested file types
        /// separated by commas
        /// </summary>
        private string GetFileTypeString()
        {
            // Tests each flag in a fixed order and adds the separator only once text exists, so
            // there is never a leading or trailing comma. For example, Bin | Event gives
            // "Bin,Event" and None gives an empty string.
            String strRet = "";
            if ((m_eFileTypes & FileTypeFlag.Bin) > 0)
            {
                strRet += FileTypeFlag.Bin.ToString();
            }
            if ((m_eFileTypes & FileTypeFlag.PVR) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += FileTypeFlag.PVR.ToString();
            }
            if ((m_eFileTypes & FileTypeFlag.Event) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += FileTypeFlag.Event.ToString();
            }
            if ((m_eFileTypes & FileTypeFlag.Log) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += FileTypeFlag.Log.ToString();
            }
            if ((m_eFileTypes & FileTypeFlag.Setup) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += FileTypeFlag.Setup.ToString();
            }
            return strRet;
        }

        /// <summary>
        /// Returns the string value of the requested status options
        /// separated by commas
        /// </summary>
        private string GetStatusSelectionString()
        {
            // Same fixed-order join as GetFileTypeString, applied to the status flags in the order
            // BatteryVoltage, ChargerCurrent, SystemCurrent, FirmwareVersion.
            String strRet = "";
            if ((m_eStatusSelection & StatusSelectOptions.BatteryVoltage) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += StatusSelectOptions.BatteryVoltage.ToString();
            }
            if ((m_eStatusSelection & StatusSelectOptions.ChargerCurrent) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += StatusSelectOptions.ChargerCurrent.ToString();
            }
            if ((m_eStatusSelection & StatusSelectOptions.SystemCurrent) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += StatusSelectOptions.SystemCurrent.ToString();
            }
            if ((m_eStatusSelection & StatusSelectOptions.FirmwareVersion) > 0)
            {
                if (strRet.Length > 0) strRet += StationSplitCharacter;
                strRet += StatusSelectOptions.FirmwareVersion.ToString();
            }
            return strRet;
        }

        #endregion private Methods

        #region ISettingsObject Members

        /// <summary>
        /// Copies the settings from this class to the
        /// object passed in as the destination
        /// </summary>
        /// <param name="destination">Object to copy settings to</param>
        public bool CopySettingsTo(object destination)
        {
            // destination must not be null, because GetType() is called on it here before any type
            // check.
            logger.DebugFormat("Copying settings to type {0} from type {1}.", destination.GetType().FullName, this.GetType().FullName);
            // Accepts either a settings object or an AutopollTask whose Settings is one. Anything
            // else logs an error and returns false without changing anything.
            AutopollTaskSettings otherSettings = destination as AutopollTaskSettings;
            if (otherSettings == null)
            {
                AutopollTask task = destination as AutopollTask;
                if (task != null)
                    otherSettings = task.Settings as AutopollTaskSettings;
            }
            if (otherSettings == null)
            {
                logger.ErrorFormat("Cannot copy settings from type {0} to type {1}.", this.GetType().FullName, destination.GetType().FullName);
                return false;
            }

            // Every value goes through the destination's setters, so the destination raises its
            // own change notifications, its string cache is cleared, and the range checks run
            // again.
            otherSettings.CloseCurrentFiles = CloseCurrentFiles;
            otherSettings.CollectCurrentFiles = CollectCurrentFiles;
            otherSettings.Description = Description;
            otherSettings.Enabled = Enabled;
            otherSettings.FileAttribute = FileAttribute;
            otherSettings.FileTypes = FileTypes;
            otherSettings.GetFiles = GetFiles;
            otherSettings.GetStatus = GetStatus;
            otherSettings.GroupID = GroupID;
            otherSettings.MarkFilesAsRead = MarkFilesAsRead;
            otherSettings.NextTimeToRun = NextTimeToRun;
            otherSettings.StationList = StationList;
            otherSettings.StatusSelection = StatusSelection;
            otherSettings.Interval = Interval;
            // Assigns the same IntervalSettings reference rather than a clone, unlike Clone.
            otherSettings.IntervalSettings = IntervalSettings;
            otherSettings.CheckTime = CheckTime;
            otherSettings.UpdateTime = UpdateTime;
            otherSettings.MaximumTimeError = MaximumTimeError;
            otherSettings.AttemptsPerDevice = AttemptsPerDevice;
            otherSettings.TimeBetweenAttempts = TimeBetweenAttempts;
            return true;
        }
        /// <summary>
        /// Copies the settings from the object passed in to
        /// the properties of this class
        /// </summary>
        /// <param name="source">Object from which to copy settings</param>
        public bool CopySettingsFrom(object source)
        {
            // source must not be null, because GetType() is called on it before the casts.
            logger.DebugFormat("Copying settings from type {0} to type {1}.", source.GetType().FullName, this.GetType().FullName);
            // Works in reverse by finding an ISettingsObject, either the source itself or an
            // AutopollTask's Settings, and asking it to copy into this instance.
            ISettingsObject sourceSettings = source as ISettingsObject;
            if (sourceSettings == null)
            {
                AutopollTask task = source as AutopollTask;
                if (task != null)
                    sourceSettings = task.Settings as ISettingsObject;
            }
            if (sourceSettings == null)
            {
                logger.ErrorFormat("Cannot copy settings from type {0} to type {1}.", source.GetType().FullName, this.GetType().FullName);
                return false;
            }
            // The result and the set of copied properties are whatever the source's CopySettingsTo
            // decides. For an AutopollTaskSettings source, that is the list in CopySettingsTo
            // above.
            return sourceSettings.CopySettingsTo(this);
        }
        #endregion

        #region ICanValidate Members

        /// <summary>
        /// Conducts final validation of settings values.
        /// </summary>
        /// <param name="failureHandler">Handler for failures detected during validation.</param>
        /// <param name="validationContext">A context containing the state of all project tasks.</param>
        /// <remarks>Note the (currently unnecessary) reference to <paramref name="validationContext"/>. This
        /// serves to illustrate how to write a method that matches the signature for the <see cref="ICanValidate"/>
        /// interface.</remarks>
        /// <exception cref="System.ArgumentNullException">failureHandler cannot be null.</exception>
        public bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            // The handler's return value decides whether later checks run. Each check is guarded
            // by keepChecking, so once a handler returns false the remaining checks are skipped
            // and false is returned.
            bool keepChecking = true;

            if (failureHandler == null)
            {
                throw new ArgumentNullException("failureHandler", AutopollTaskSettingsText.failureHandlerNullNotAllowed);
            }

            // GroupID
            if (this.GroupID.Length == 0)
            {
                // An empty GroupID is reported as an Error.
                keepChecking = failureHandler(this, new ValidationFailure(string.Empty, AutopollTaskSettingsText.GroupIDMustNotBeEmpty, ValidationFailureSeverity.Error));
            }

            // At Least One File Type
            if (keepChecking && this.GetFiles && this.FileTypes == FileTypeFlag.None)
            {
                // Only checked when GetFiles is on. With GetFiles off, an empty FileTypes is
                // acceptable.
                keepChecking = failureHandler(this, new ValidationFailure(string.Empty, AutopollTaskSettingsText.AtLeastOneFileTypeRequired, ValidationFailureSeverity.Error));
            }

            // At Least One Station
            if (keepChecking && this._stationNameToStationConverter.Stations.Count == 0)
            {
                // Counts the converter's parsed stations, not the raw text, and reports a Warning
                // rather than an Error when there are none.
                keepChecking = failureHandler(this, new ValidationFailure(string.Empty, AutopollTaskSettingsText.AtLeastOneStationRequired, ValidationFailureSeverity.Warning));
            }

            return keepChecking;
        }
        #endregion

        private void ClearCachedStringRepresentation(object sender, SettingChangeEventArgs e)
        {
            // Setting null makes the next ToString call rebuild the XML from the current field
            // values.
            asString = null;
        }
    }

    /// <summary>
    /// TypeConverter for Autopoll Task Task to design settings in the studio
    /// </summary>
    public class AutopollSettingsConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Determines what type of object we can convert to and if
        /// it is one we support or not.  Currently we are setup to
        /// support both Weekly and Monthly Tasks
        /// </summary>
        /// <param name="context">The context of the conversion</param>
        /// <param name="destinationType">The object type to convert to</param>
        /// <returns>True if we can convert to the type or false otherwise</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Reports both recurring task settings types as convertible. Every other destination
            // type is left to ExpandableObjectConverter's default answer.
            if (destinationType == typeof(RecurringWeeklyTaskSettings)
                || destinationType == typeof(RecurringScheduledTaskSettings))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
    }
}
