/*
 * Holds the ADR connection settings: the communications id, and the study configuration, which is
 * built on first access with the site and array groups it needs. DeviceGroup and DeviceId are
 * stored in the configuration's site details. Changes inside the configuration are raised again
 * from this object with its name prefixed. Serialized values come back through SetSingleValue and
 * are written out by ToXmlElement. The copy methods move ids and ComId between settings objects
 * and devices.
 */
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Properties;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrDeviceSettings : DeviceSettingsBase
    {
        private readonly ILog _logger = LogManager.GetLogger (typeof (AdrDeviceSettings));

        /// <summary>
        /// Starts at 1, which matches the DefaultValue on ComId and the lowest id the setter
        /// allows.
        /// </summary>
        private int _comId = 1;

        #region Constructor
        public AdrDeviceSettings ()
        {

        }

        /// <summary>
        /// Called only from the StudyConfiguration getter. The flag set here stops it from running
        /// again, even if the configuration is later set to null.
        /// </summary>
        private void InitializeStudyConfiguration ()
        {
            _studyConfiguration = new ADRSetupFile ();

            // Ensure the basic studyconfiguration.xml contains the required
            // file base setups. These will eventually be replaced when
            // the correct meter file is loaded.
            _studyConfiguration.CreateIfNotPresent (SetupFileBaseIdentifier.SiteDetails);
            _studyConfiguration.SiteDetails.CreateIfNotPresent (SiteSetting.SiteId);
            _studyConfiguration.SiteDetails.CreateIfNotPresent (SiteSetting.StationNumber);
            _studyConfiguration.CreateIfNotPresent (SetupFileBaseIdentifier.ArraySettings);

            // The same for array subgroups.
            _studyConfiguration.ArraySettings.CreateIfNotPresent (ArraySettingsIdentifier.ArrayDetails);
            _studyConfiguration.ArraySettings.CreateIfNotPresent (ArraySettingsIdentifier.ArraySensorIdMapping);
            // Defaults to one active array.
            _studyConfiguration.ArraySettings.ActiveArrayCount = 1;

            _studyConfigurationInitialized = true;
            var _root = _studyConfiguration as IRaisesChanged;
            // Without this subscription, edits inside the configuration would not reach
            // RaiseChanged on the settings.
            _root.Changed += StudyConfigurationChanged;
        }

        private void StudyConfigurationChanged (object sender, SettingChangeEventArgs e)
        {
            // PrependName adds AdrDeviceSettings to the changed setting's name before the change
            // is raised from this object.
            RaiseChanged (this, e.PrependName (nameof (AdrDeviceSettings)));
        }
        #endregion

        #region Properties

        [LocalizedCategory(typeof(IDevice), nameof(Resources.IdentificationCategory))]
        public override string DeviceGroup
        {
            // Goes through the property, so reading the group also builds the default
            // configuration on first use; the same holds for DeviceId.
            get { return StudyConfiguration.SiteDetails.SiteId; }
            set { StudyConfiguration.SiteDetails.SiteId = value; }
        }

        [LocalizedCategory (typeof (IDevice), nameof (Resources.IdentificationCategory))]
        public override string DeviceId
        {
            get { return StudyConfiguration.SiteDetails.StationNumber; }
            set { StudyConfiguration.SiteDetails.StationNumber = value; }
        }

        [DefaultValue (1)]
        public int ComId
        {
            get { return _comId; }
            set
            {
                // ADR 1000/2000 must always use ComId between 1 and 255.
                // Allow ComId above 255 and between 1 and 65535 for RTU support.
                if ( (value < 1) || (value > 65535) )
                {
                    // Both bounds are inclusive: 1 and 65535 are accepted, while 0 and 65536
                    // throw.
                    throw new InvalidOperationException (Resources.InvalidCommunicationsId);
                }
                _comId = value;
            }
        }

        private bool _studyConfigurationInitialized;

        private IAdrSetupFile _studyConfiguration;

        [TypeConverter (typeof (ExpandableObjectConverter))]
        public IAdrSetupFile StudyConfiguration
        {
            get {
                if (!_studyConfigurationInitialized)
                {
                    InitializeStudyConfiguration ();
                }

                return _studyConfiguration ;
            }
            set
            {
                if (_studyConfiguration is IRaisesChanged _oldRoot)
                {
                    _oldRoot.Changed -= StudyConfigurationChanged;
                }
                _studyConfiguration = value;
                // Assigning marks the configuration as initialized, so a null assignment is kept,
                // and the getter then returns null instead of building a default.
                _studyConfigurationInitialized = true;
                if (value is IRaisesChanged _newRoot)
                {
                    _newRoot.Changed += StudyConfigurationChanged;
                }
            }
        }
        #endregion

        #region Interface ISerializable Members

        protected override bool SetSingleValue (string name, string newValue)
        {
            bool _retValue = true;

            switch (name)
            {
                case nameof (ComId):
                    _logger.DebugFormat ("Setting ComId to {0}", newValue);
                    try
                    {
                        // Only FormatException is caught. A value such as "0" parses, but the
                        // setter's InvalidOperationException propagates, as does an
                        // OverflowException from int.Parse.
                        ComId = int.Parse (newValue, CultureInfo.InvariantCulture);
                    }
                    catch (FormatException)
                    {
                        _retValue = false;
                    }
                    break;
                case nameof(ADRSetupFile):
                    // We're going take a branch through the FromXmlElement option presently.
                    var _setupFile = StudyConfiguration as IXmlConvertible;
                    var _doc = new XmlDocument ();
                    // The stored value is inner XML, so it is wrapped in an element named
                    // ADRSetupFile before FromXmlElement reads it. Reading StudyConfiguration
                    // above builds the default configuration first if needed.
                    var _text = _doc.CreateElement (nameof(ADRSetupFile));
                    _text.InnerXml = newValue;
                    // If the configuration is not IXmlConvertible, the value is skipped, but the
                    // method still returns true.
                    _setupFile?.FromXmlElement (_text);
                    break;
                default:
                    // Unknown names return false, marking the value as not applied.
                    _retValue = false;
                    break;
            }
            return _retValue;
        }
        #endregion

        #region Interface ICopySettings Members

        public override bool CopySettingsFrom (object source)
        {
            var _source = source as AdrDeviceSettings;
            var _retValue = false;

            // Quicker this way ...
            if (_source is null)
            {
                // A device as the source: its ids and connection parameters are copied here, and
                // then its settings object becomes the source for ComId below.
                if (source is AdrDevice _substituteSource)
                {
                    var _sourceDevice = source as IDevice;
                    if (_sourceDevice.DeviceSettings is object)
                    {
                        DeviceId = _sourceDevice.DeviceSettings.DeviceId;
                        DeviceGroup = _sourceDevice.DeviceSettings.DeviceGroup;
                        ConnectionParameters = _sourceDevice.DeviceSettings.ConnectionParameters;
                    }

                    _source = _substituteSource.DeviceSettings;
                }
            }

            if (_source is object)
            {
                // Only ComId is copied from a settings object; DeviceId, DeviceGroup and the
                // configuration are left as they are.
                _comId = _source._comId;
                _retValue = true;
            }

            return _retValue;
        }

        // disable code analysis warning because the ADR device settings has not had its design reviewed.
        // the issues need to be addressed in future releases.
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public override bool CopySettingsTo (object destination)
        {
            var _destination = destination as AdrDeviceSettings;
            bool _retValue = false;

            // Quicker this way ...
            if (_destination is null)
            {
                if (destination is AdrDevice _device)
                {
                    // For a device destination, the ids, ChannelId and connection parameters are
                    // written straight into its settings, and CopySettingsFrom then brings ComId
                    // across.
                    _device.DeviceSettings.DeviceId = DeviceId;
            _device.DeviceSettings.DeviceGroup = DeviceGroup;
                    // PDATools uses the channelID, so it needs to be copied as well
                    _device.DeviceSettings.ChannelId = ChannelId;
                    _device.DeviceSettings.ConnectionParameters = ConnectionParameters;
                    _destination = _device.DeviceSettings;
                }
            }

            if (_destination is object)
            {
                _retValue = _destination.CopySettingsFrom (this);
            }

            return _retValue;
        }
        #endregion

        #region Xml Converter

        // disable code analysis warning because the ADR device has not had its design reviewed.
        // the issues need to be addressed in future releases.
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public override XmlElement ToXmlElement (XmlDocument document)
        {
            XmlElement _element = document.CreateElement (nameof (AdrDeviceSettings));
            XmlElement _childElement;

            // ComId
            _childElement = document.CreateElement(nameof(ComId));
            // Invariant culture matches the int.Parse in SetSingleValue, so the value reads back
            // the same under any locale.
            _childElement.InnerText = _comId.ToString (CultureInfo.InvariantCulture);
            _= _element.AppendChild (_childElement);
            // StudyConfiguration
            var _root = _studyConfiguration as IXmlConvertible;
            // Uses the field, not the property, so a configuration that was never accessed is not
            // built here and no element is written for it.
            if (_root is object)
            {
                _childElement = _root.ToXmlElement (document);
                _ = _element.AppendChild (_childElement);
            }
            return _element;
        }
        #endregion
    }
}
