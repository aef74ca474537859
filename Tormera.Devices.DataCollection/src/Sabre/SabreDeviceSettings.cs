/*
 * Holds the Sabre communication id, which starts at 1. The id can be set by name from a string and
 * is written out as an XML element. Copying and validation report success without further checks.
 */
using System;
using System.Globalization;
using System.Xml;
using Tormera.Common;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Sabre
{
    public class SabreDeviceSettings : DeviceSettingsBase
    {
        public SabreDeviceSettings()
        {
            ComId = 1;
        }

        #region Properties

        public int ComId { get; set; }

        #endregion

        protected override bool SetSingleValue(string name, string newValue)
        {
            bool retVal = false;

            // The name match is exact and case-sensitive; any other name returns false and leaves
            // the settings untouched.
            if (name == "ComId")
            {
                int comId;
                // NumberStyles.Integer allows surrounding spaces and a sign, so " -3 " sets ComId
                // to -3, while "0x0C" or "" returns false and keeps the old value.
                retVal = Int32.TryParse(newValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out comId);
                if (retVal)
                    ComId = comId;
            }
            return retVal;
        }

        public override bool CopySettingsFrom(object settings)
        {
            return true;
        }

        public override bool CopySettingsTo(object destination)
        {
            return true;
        }

        /// <summary>
        /// For ComId 1 this yields SabreDeviceSettings containing ComId with text "1"; the element
        /// is not appended to the document, so the caller must attach it.
        /// </summary>
        public override XmlElement ToXmlElement(XmlDocument document)
        {
            XmlElement retVal = document.CreateElement("SabreDeviceSettings");

            var comId = document.CreateElement("ComId");
            comId.InnerText = ComId.ToString(CultureInfo.InvariantCulture);
            retVal.AppendChild(comId);

            return retVal;
        }

        public override bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            // Never calls failureHandler.
            return true;
        }

    }
}
