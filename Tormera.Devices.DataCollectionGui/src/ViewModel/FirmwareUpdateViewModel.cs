/*
 * Backs a firmware update dialog for one device, where the user picks a firmware file and a target
 * medium. The file comes either from browsing or from choosing one of the known versions. Choosing
 * a version in SelectableVersions rewrites the relative path in BrowseDetails, and any path change
 * there is re-announced as SelectedFile, so the two stay in step. Setting KnownVersions fills the
 * version list and preselects a default, which in turn sets the path.
 */
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF.Commands;
using Tormera.Communications;
using System.Globalization;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class FirmwareUpdateViewModel
        : NotifyPropertyChangedBase
    {
        private DeviceFirmwareVersionSummary _knownVersions;

        private CloseDialogCommand _closeDialog = new CloseDialogCommand(null);

        public OptionSet<DeviceFirmwareVersionDetail> SelectableVersions { get; } = new OptionSet<DeviceFirmwareVersionDetail>();

        /// <summary>
        /// Relative paths resolve against the program folder. The medium starts at value 1,
        /// labelled "SDCARD".
        /// </summary>
        public FirmwareUpdateViewModel(
            IDevice siteDevice)
        {
            Device = siteDevice;

            BrowseDetails = new BrowsableFileViewModel
            {
                RelativePathBaseFolder = Tormera.Common.StandardFolder.Program,
            };

            BrowseDetails.PathChanged += (s, e) => OnPropertyChanged(nameof(SelectedFile));

            ProgressWithCancel = new ProgressWithCancelViewModel();

            SelectableVersions.PropertyChanged += UpdateFirmwarePathIfApplicable;

            DeviceMedia = new OptionSet<int>();
            DeviceMedia.AddOption(0, "SRAM");
            DeviceMedia.AddOption(1, "SDCARD");
            DeviceMedia.AddOption(2, "FLASH");
            DeviceMedia.SelectedValue = 1;
        }

        /// <summary>
        /// Reacts only to a non-null change of the selected value; other property changes of the
        /// option set are ignored.
        /// </summary>
        private void UpdateFirmwarePathIfApplicable(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionSet<DeviceFirmwareVersionDetail>.SelectedValue) && SelectableVersions.SelectedValue != null)
            {
                SetFilePathFromKnownVersion(SelectableVersions.SelectedValue);
            }
        }

        /// <summary>
        /// The path is the summary's Key with every "Device" removed, then the version's folder,
        /// then its file name. It needs KnownVersions to be set, which is where the options come
        /// from.
        /// </summary>
        private void SetFilePathFromKnownVersion(
            DeviceFirmwareVersionDetail versionDetail)
        {
            BrowseDetails.RelativePath = System.IO.Path.Combine(
                _knownVersions.Key.Replace("Device", string.Empty),
                versionDetail.Folder,
                versionDetail.FirmwareFileName);
        }

        public string SelectedFile
        {
            get => BrowseDetails.FullPath;
            set => BrowseDetails.FullPath = value;
        }

        public OptionSet<int> DeviceMedia { get; }

        public DeviceFirmwareVersionSummary KnownVersions
        {
            get => _knownVersions;
            set
            {
                // A null summary is stored and announced, but the list and the selection are left
                // as they are.
                if (SetField(ref _knownVersions, value, nameof(KnownVersions)) && _knownVersions != null)
                {
                    DeviceFirmwareVersionDetail defaultValue = null;

                    // Walks each ReleaseType from Beta to Release in enum order. A label is the
                    // display text, or the version text when that is empty, followed by "(type -
                    // date)", with the type part left out for releases.
                    for (var rt = ReleaseType.Beta;
                        rt <= ReleaseType.Release;
                        rt++)
                    {
                        var v = _knownVersions[rt];

                        foreach (var version in v)
                        {
                            SelectableVersions.AddOption(
                                version,
                                string.Format(
                                    CultureInfo.CurrentCulture,
                                    "{0} ({1}{2})",
                                    string.IsNullOrEmpty(version.DisplayText) ? version.VersionText : version.DisplayText,
                                    version.ReleaseType == ReleaseType.Release ? string.Empty : string.Format(CultureInfo.CurrentCulture, "{0} - ", version.ReleaseType),
                                    version.ReleaseDate));
                        }

                        var current = v.Current;

                        if (current != null)
                        {
                            // The default is the Current version with the latest ReleaseDate
                            // across all release types. A tie keeps the one found first because
                            // the comparison is strict.
                            if (defaultValue == null || current.ReleaseDate > defaultValue.ReleaseDate)
                            {
                                defaultValue = current;
                            }
                        }
                    }

                    if (defaultValue != null)
                    {
                        // Selecting the default fires UpdateFirmwarePathIfApplicable, so the
                        // browse path is filled in straight away.
                        SelectableVersions.SelectedValue = defaultValue;
                    }
                }
            }
        }

        public BrowsableFileViewModel BrowseDetails { get; }


        public ProgressWithCancelViewModel ProgressWithCancel { get; }


        internal IDevice Device { get; }

        public CloseDialogCommand CloseDialog
        {
            get => _closeDialog;
            set => SetField(ref _closeDialog, value, nameof(CloseDialog));
        }
    }
}
