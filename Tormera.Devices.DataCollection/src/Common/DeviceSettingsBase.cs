/*
 * Base of a device type's settings. The settings are kept as XML (the device's SettingsAsString):
 * ToXmlElement writes an element named after the settings type holding the group and id, and
 * FromXmlElement reads each child element back, the group and id here and every other one
 * through the type's SetSingleValue (given the child's inner XML). Changes are announced through
 * Changed.
 */
using System;
using System.Xml;
using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Devices.DataCollection.Common
{
    public abstract class DeviceSettingsBase : IDeviceSettings, IRaisesChanged
    {
        private string _deviceGroup = string.Empty;
        private string _deviceId = string.Empty;
        private string _connectionParameters = string.Empty;

        public event EventHandler<SettingChangeEventArgs> Changed;

        public virtual string DeviceGroup
        {
            get => _deviceGroup;
            set
            {
                var previous = _deviceGroup;
                _deviceGroup = value;
                RaiseChanged(this, new SettingChangeEventArgs(nameof(DeviceGroup), previous));
            }
        }

        public virtual string DeviceId
        {
            get => _deviceId;
            set
            {
                var previous = _deviceId;
                _deviceId = value;
                RaiseChanged(this, new SettingChangeEventArgs(nameof(DeviceId), previous));
            }
        }

        [Obsolete("This setting is no longer used. The correct setting is stored in the DeviceDetail, and synchronized from there to the IDevice.")]
        public string ChannelId { get; set; }

        public string ConnectionParameters
        {
            get => _connectionParameters;
            set
            {
                var previous = _connectionParameters;
                _connectionParameters = value;
                RaiseChanged(this, new SettingChangeEventArgs(nameof(ConnectionParameters), previous));
            }
        }

        /// <summary>
        /// Takes the value of one child element of the settings' XML; false when the name is not
        /// one of the type's settings or the value cannot be read.
        /// </summary>
        protected abstract bool SetSingleValue(string name, string newValue);

        public virtual bool CopySettingsFrom(object source)
        {
            return false;
        }

        public virtual bool CopySettingsTo(object destination)
        {
            return false;
        }

        public virtual bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            return true;
        }

        public virtual XmlElement ToXmlElement(XmlDocument document)
        {
            var element = document.CreateElement(GetType().Name);
            AppendElement(document, element, nameof(DeviceGroup), DeviceGroup);
            AppendElement(document, element, nameof(DeviceId), DeviceId);
            return element;
        }

        public virtual object FromXmlElement(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is not XmlElement child)
                {
                    continue;
                }

                switch (child.Name)
                {
                    case nameof(DeviceGroup):
                        DeviceGroup = child.InnerText;
                        break;
                    case nameof(DeviceId):
                        DeviceId = child.InnerText;
                        break;
                    default:
                        SetSingleValue(child.Name, child.InnerXml);
                        break;
                }
            }

            return this;
        }

        protected static void AppendElement(XmlDocument document, XmlElement parent, string name, string value)
        {
            var child = document.CreateElement(name);
            child.InnerText = value ?? string.Empty;
            parent.AppendChild(child);
        }

        protected void RaiseChanged(object sender, SettingChangeEventArgs e)
        {
            Changed?.Invoke(sender, e);
        }
    }
}
