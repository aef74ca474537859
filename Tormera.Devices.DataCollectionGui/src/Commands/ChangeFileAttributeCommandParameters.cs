/*
 * Bundles the device, the file entries whose attributes are to change, and a progress view model
 * into one command parameter. Device and Files are set once in an object initializer, while
 * Progress can be replaced and goes through SetField like the others.
 */
using System;
using System.Collections.Generic;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.File;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ChangeFileAttributeCommandParameters: NotifyPropertyChangedBase
    {
        private DualProgressWithCancelViewModel _progress;

        private readonly IDevice _device;
        
        private readonly List<FileAttributeEntry> _files;

        public DualProgressWithCancelViewModel Progress
        {
            get => _progress;
            set => SetField( ref _progress, value );
        }
        
        public IDevice Device
        {
            get => _device;
            // Readonly backing fields can be assigned inside init accessors, so Device and Files
            // are fixed once the initializer finishes.
            init => SetField(ref _device, value);
        }

        public List<FileAttributeEntry> Files
        {
            get => _files;
            init => SetField(ref _files, value);
        }
    }
}
