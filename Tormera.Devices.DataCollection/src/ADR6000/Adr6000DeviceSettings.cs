/*
 * The settings of an ADR 6000: the host of its web server (DeviceName; "host" or "host:port"),
 * the user and password its digest authentication asks for, the configuration package it runs
 * (whose setup file holds the site id and station number) and the time of the newest file
 * collected from it. Kept as XML in the device's SettingsAsString.
 */
using System;
using System.Globalization;
using System.Security;
using System.Xml;
using Tormera.Common;
using Tormera.Core;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR6000
{
    /// <summary>
    /// Saved as XML by ToXmlElement and read back one element at a time by SetSingleValue.
    /// DeviceGroup and DeviceId have no fields of their own; they live in the configuration
    /// package's setup file.
    /// </summary>
    public class Adr6000DeviceSettings : DeviceSettingsBase
    {
        /// <summary>
        /// Never null, because the setter replaces null with a new empty package.
        /// </summary>
        private ADR6000ConfigurationPackage _configurationPackage = new ADR6000ConfigurationPackage();

        public string DeviceName { get; set; } = string.Empty;

        public string User { get; set; } = string.Empty;

        /// <summary>
        /// Kept as a SecureString in memory, but ToXmlElement writes it out as plain text.
        /// </summary>
        public SecureString SecurePassword { get; set; } = new SecureString();

        public ADR6000ConfigurationPackage ConfigurationPackage
        {
            get => _configurationPackage;
            set => _configurationPackage = value ?? new ADR6000ConfigurationPackage();
        }

        /// <summary>
        /// Files older than this (UTC) have been collected already.
        /// </summary>
        public DateTime CollectFilesSince { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Reads and writes the site id inside the package, so replacing ConfigurationPackage also
        /// changes DeviceGroup and DeviceId.
        /// </summary>
        public override string DeviceGroup
        {
            get => ConfigurationPackage.StudyConfiguration.SiteDetails.SiteId;
            set => ConfigurationPackage.StudyConfiguration.SiteDetails.SiteId = value;
        }

        public override string DeviceId
        {
            get => ConfigurationPackage.StudyConfiguration.SiteDetails.StationNumber;
            set => ConfigurationPackage.StudyConfiguration.SiteDetails.StationNumber = value;
        }

        public override XmlElement ToXmlElement(XmlDocument document)
        {
            var element = document.CreateElement(nameof(Adr6000DeviceSettings));
            AppendElement(document, element, nameof(DeviceName), DeviceName);
            AppendElement(document, element, nameof(User), User);
            // The element is named "Password", not after the property, and SetSingleValue matches
            // that name.
            AppendElement(document, element, "Password", SecurePassword.ConvertToUnsecureString());
            // The "o" format keeps DateTimeKind, and SetSingleValue parses it with RoundtripKind,
            // so a UTC time is read back as UTC.
            AppendElement(document, element, nameof(CollectFilesSince), CollectFilesSince.ToString("o", CultureInfo.InvariantCulture));
            element.AppendChild(ConfigurationPackage.ToXmlElement(document));
            return element;
        }

        protected override bool SetSingleValue(string name, string newValue)
        {
            // newValue is parsed as XML content under a scratch element named after the setting,
            // so escaped text is unescaped; malformed XML throws XmlException, and a name that is
            // not a valid XML name throws as well.
            var document = new XmlDocument();
            var value = document.CreateElement(name);
            value.InnerXml = newValue;

            switch (name)
            {
                case nameof(DeviceName):
                    DeviceName = value.InnerText;
                    return true;
                case nameof(User):
                    User = value.InnerText;
                    return true;
                case "Password":
                    SecurePassword = value.InnerText.ConvertToSecureString();
                    return true;
                case nameof(CollectFilesSince):
                    // Text that cannot be parsed returns false and leaves the earlier time in
                    // place.
                    if (DateTime.TryParse(value.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var since))
                    {
                        CollectFilesSince = since;
                        return true;
                    }

                    return false;
                case nameof(ADR6000ConfigurationPackage):
                    // The package is read from the element's content and then replaces the old one
                    // whole; its setup file also supplies DeviceGroup and DeviceId.
                    var package = new ADR6000ConfigurationPackage();
                    package.FromXmlElement(value);
                    ConfigurationPackage = package;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Copies only the connection settings and the collection time, not the configuration
        /// package. The password is the same SecureString instance afterwards, shared by reference
        /// rather than duplicated.
        /// </summary>
        public override bool CopySettingsFrom(object source)
        {
            if (source is not Adr6000DeviceSettings settings)
            {
                return false;
            }

            DeviceName = settings.DeviceName;
            User = settings.User;
            SecurePassword = settings.SecurePassword;
            CollectFilesSince = settings.CollectFilesSince;
            return true;
        }

        public override bool CopySettingsTo(object destination)
        {
            // Delegates to the destination's CopySettingsFrom; returns false for any other type.
            return destination is Adr6000DeviceSettings settings && settings.CopySettingsFrom(this);
        }
    }
}
