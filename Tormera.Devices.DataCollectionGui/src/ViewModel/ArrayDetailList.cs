/*
 * The array setting controllers of one array (channel) of the site page, shown together.
 */
using System.Collections.Generic;
using Tormera.Devices.DataCollectionGui.Controller;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class ArrayDetailList
{
    public int Channel { get; set; }

    public List<IArrayDetailWpfController> ChannelControllers { get; } = new();
}
