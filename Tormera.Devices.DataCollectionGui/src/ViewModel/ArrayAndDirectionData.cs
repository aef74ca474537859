/*
 * The primary direction (in degrees) of one array (channel) as the array and direction page edits it.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class ArrayAndDirectionData : IArrayAndDirection
{
    public int Degrees { get; set; }

    public int ChannelNumber { get; set; }
}
