using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Tormera.Common.Converters;
using Tormera.Common.Properties;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Indicates the attributes of the file as read from the directory entry
    /// </summary>
    [Flags]
    [TypeConverter(typeof(EnumDisplayTypeConverter))]
    public enum FileAttributeFlag
    {
        /// <summary>
        /// No Attributes available.  Valid and invalid older PVR files may look like this.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.None))]
        None = 0,

        /// <summary>
        /// Old pvr file.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Old))]
        Old = 0x01,

        /// <summary>
        /// New File not yet read by ADR manager
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.New))]
        New = 0x02,

        /// <summary>
        /// Current file.  The current file may still be in use and not available for download.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Current))]
        Current = 0x04
    }
}
