/*
 * Design-time subclass that starts the device view model with a sample site whose device detail
 * type is "SabreDevice".
 */
using System;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.View.DesignInstance
{
    class IndividualDeviceViewModelDesignInstance : IndividualDeviceViewModel
    {
        public IndividualDeviceViewModelDesignInstance() : base(new Site { DeviceDetail = new DeviceDetail { Type = "SabreDevice" }})
        {
            
        }
    }
}
