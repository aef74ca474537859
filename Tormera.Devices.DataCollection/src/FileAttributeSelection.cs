using System.ComponentModel;

namespace Tormera.Devices.DataCollection
{
    //Please keep these in alpha order, or at least in the same order as they are in the corresponding documentation.
    public enum FileAttributeSelection
    {
        [Description("FileAttributeSelection.All")]
        All = 0x00,
        
        [Description("FileAttributeSelection.New")]
        New = 0x01,
    }
}
