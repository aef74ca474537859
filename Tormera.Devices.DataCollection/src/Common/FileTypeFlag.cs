using Tormera.Common.Converters;
using Tormera.Common.Properties;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// File types used for file operations
    /// </summary>
    [Flags]
    [TypeConverter(typeof(EnumDisplayTypeConverter))]
    public enum FileTypeFlag
    {
        /// <summary>
        /// None
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.None))]
        None = 0,

        /// <summary>
        /// PVR file
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.PVR))]
        PVR = 0x01,

        /// <summary>
        /// Binary file
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Bin))]
        Bin = 0x02,

        /// <summary>
        /// Event File
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Event))]
        Event = 0x04,

        /// <summary>
        /// Log File
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Log))]
        Log = 0x08,

        /// <summary>
        /// Setup File
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Setup))]
        Setup = 0x10,

        /// <summary>
        /// Firmware File
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Firmware))]
        Firmware = 0x20,

        /// <summary>
        /// Class Tree File
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ClassTree))]
        ClassTree = 0x40,

        /// <summary>
        /// ADR-1000 Current ASCII Event File
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.AsciiEventFile))]
        AsciiEventFile = 0x80,

        /// <summary>
        /// Other		
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Other))]
        Other = 0xFFE0, // doesn't include all files

        /// <summary>
        /// All files
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.AllFiles))]
        AllFiles = 0xFFFF
    }
}
