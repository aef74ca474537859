/*
 * Holds the fields for a manually added site, with change notification for name, type, description
 * and a commit command assigned from outside. The device options come from the available device
 * types, with duplicates removed and each labelled by its display name.
 */
namespace Tormera.Communications.Gui.ViewModel
{
    using System;
    using System.Linq;
    using Tormera.Common;
    using Tormera.Common.Commands;
    using Tormera.Common.Gui;
    using Tormera.Common.Gui.ViewModel;

    public class ManuallyAddNewSiteViewModel : NotifyPropertyChangedBase
    {
        private string _name;
        private string _type;
        private string _description;
        private IWpfUiCommand _commit;

        public OptionSet<IDeviceTypeMetadata> AvailableDevices { get; }

        public ManuallyAddNewSiteViewModel(
            AvailableDeviceTypes availableDeviceTypes)
        {
            // Distinct uses the metadata objects' own equality, so the same type listed twice
            // yields one option.
            this.AvailableDevices = new (f => new ListOption<IDeviceTypeMetadata>(f, f.DisplayName), availableDeviceTypes.Values.Distinct().ToArray());
        }

        public string Type
        {
            get => _type;
            set => SetField(ref _type, value);
        }

        public string Name
        {
            get => _name;
            set => SetField(ref _name, value);
        }

        public string Description
        {
            get => _description;
            set => SetField(ref _description, value);
        }

        public IWpfUiCommand Commit
        {
            get => _commit;
            set => SetField(ref _commit, value);
        }
    }
}
