/*
 * Converts device poll results to and from their names.
 */
using System;
using System.ComponentModel;

namespace Tormera.Devices.DataCollection.Common
{
    public class DevicePollStatusConverter : EnumConverter
    {
        public DevicePollStatusConverter(Type type)
            : base(type)
        {
        }
    }
}
