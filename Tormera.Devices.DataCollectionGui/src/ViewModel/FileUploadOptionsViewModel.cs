/*
 * Holds the settings for uploading a local file under a 32-character remote name made of fixed
 * fields: serial number (0–9), site (10–21), name (22–29), type character (30) and collision
 * character (31). Serial number, site and name live only in that string, and their setters write
 * their slice back through RemoteFileName. RemoteFileName's setter pads to 32 characters and
 * notifies each field whose slice changed. FileType keeps its own field, writes its character into
 * the string and decides Valid. Setting LocalPath runs the file name through three patterns in
 * order, and the first match fills in the fields.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class FileUploadOptionsViewModel : NotifyPropertyChangedBase
    {
        private const int EsnComponentOffset = 0;
        private const int EsnComponentLength = 10;
        private const string EsnComponentDefault = "0000000000";

        private const int SiteComponentOffset = 10;
        private const int SiteComponentLength = 12;
        private const string SiteComponentDefault = "0000" + "0000" + "0000";

        private const int NameComponentOffset = 22;
        private const int NameComponentLength = 8;

        internal const int TypeComponentOffset = 30;
        internal const int TypeComponentLength = 1;

        internal const int CollisionComponentOffset = 31;
        internal const int CollisionComponentLength = 1;

        /// <summary>
        /// 10 + 12 + 8 + 1 + 1 = 32 characters.
        /// </summary>
        private const int FilenameLengthForSabreCompatibility = EsnComponentLength + SiteComponentLength + NameComponentLength + TypeComponentLength + CollisionComponentLength;

        internal const char PaddingCharacter = '0';

        #region Fields

        private string _localPath = string.Empty;

        private FileTypeFlag _fileType = FileTypeFlag.Setup;

        /// <summary>
        /// Starts as 32 '0' characters, so the Substring comparisons in RemoteFileName's setter
        /// have the full width to read from the first change on.
        /// </summary>
        private string _remoteFileName = new string(PaddingCharacter, FilenameLengthForSabreCompatibility);

        private int _selectedRemoteMedia;

        private bool _valid;

        private IWpfUiCommand _browseCommand = new WpfUiRelayCommand(
            Resources.InteractiveUploadCommand_BrowseText,
            Resources.InteractiveUploadCommand_BrowseTooltip,
            o => { },
            null);

        private IWpfUiCommand _commitCommand = new WpfUiRelayCommand(
            Resources.Cancel,
            Resources.CancelCommand_Tooltip,
            o => { },
            null);

        private IWpfUiCommand _cancelCommand = new WpfUiRelayCommand<FileUploadOptionsViewModel>(
            Resources.InteractiveUploadCommand_StartUploadText,
            Resources.InteractiveUploadCommand_StartUploadTooltip,
            o => { },
            null);

        #endregion

        #region Class members

        /// <summary>
        /// Pairs a file-name pattern with the routine that copies its groups into a view model.
        /// LocalPath tries them in list order and stops at the first match.
        /// </summary>
        internal class LocalToRemote
        {
            public LocalToRemote(
                Regex expression,
                Action<Match, FileUploadOptionsViewModel> action)
            {
                Expression = expression;
                Action = action;
            }

            public Regex Expression { get; private set; }
            public Action<Match, FileUploadOptionsViewModel> Action { get; private set; }
        }

        private static readonly List<ListOption<FileTypeFlag>> FileTypeOptions = new List<ListOption<FileTypeFlag>>(5)
        {
            new ListOption<FileTypeFlag>(FileTypeFlag.PVR,  Resources.FileTypeFlag_PVR),
            new ListOption<FileTypeFlag>(FileTypeFlag.Bin, Resources.FileTypeFlag_Binned),
            new ListOption<FileTypeFlag>(FileTypeFlag.Event, Resources.FileTypeFlag_Event),
            new ListOption<FileTypeFlag>(FileTypeFlag.Log, Resources.FileTypeFlag_Log),
            new ListOption<FileTypeFlag>(FileTypeFlag.Setup, Resources.FileTypeFlag_Setup),
        };

        /// <summary>
        /// Order matters because the first matching pattern wins. The patterns are a base of 1–8
        /// characters plus extension, then the 32-character layout plus extension, then three
        /// space-separated parts (site, name, serial) plus extension.
        /// </summary>
        private static readonly List<LocalToRemote> FilenameConversionOperations = new List<LocalToRemote>(3)
        {
            new LocalToRemote(new Regex(@"^(\S{1,8})(\.\S+)$"), ProcessShortFileName),
            new LocalToRemote(new Regex(@"^(\S{10})(\S{12})(\S{8})(\S)(\S)(\.\S+)$"), ProcessLongFileNameFromViper),
            new LocalToRemote(new Regex(@"^(\S{1,12}) (\S{1,8}) (\S{1,10})(\.\S+)$"), ProcessLongFileNameFromTops),
        };

        /// <summary>
        /// Nine media numbers, 0 through 8, each labelled by formatting the resource text with its
        /// number.
        /// </summary>
        private static readonly List<ListOption<int>> MediaOptions = new List<ListOption<int>>(9)
        {
            new ListOption<int>(0, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 0)),
            new ListOption<int>(1, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 1)),
            new ListOption<int>(2, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 2)),
            new ListOption<int>(3, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 3)),
            new ListOption<int>(4, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 4)),
            new ListOption<int>(5, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 5)),
            new ListOption<int>(6, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 6)),
            new ListOption<int>(7, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 7)),
            new ListOption<int>(8, string.Format(CultureInfo.CurrentCulture, Resources.FileUploadOptionsViewModel_MediaLabel, 8)),
        };

		private static void ProcessShortFileName(
            Match match,
            FileUploadOptionsViewModel viewModel)
		{
			// since no remote name or type was specified,
			// we need to build our own.

			viewModel.ElectronicSerialNumber = EsnComponentDefault;
			viewModel.Site = SiteComponentDefault;

			var localName = match.Groups[1].Value;

            // Right-aligns the base name in the 8-character field with leading spaces. "LOG1"
            // becomes four spaces then "LOG1", so the Name setter's '0' padding doesn't apply
            // here.
            viewModel.Name = $"{new string(' ', NameComponentLength - localName.Length)}{localName}";

			// Clearing to None first makes the next assignment differ from the stored value. The
			// FileType setter then rewrites the type character and recomputes Valid even when the
			// extension maps to the type already held, unless the extension yields None.
			viewModel.FileType = FileTypeFlag.None;
			viewModel.FileType = match.Groups[2].Value.GetFileTypeFromExtension();
		}

		private static void ProcessLongFileNameFromViper(
            Match match,
            FileUploadOptionsViewModel viewModel)
		{
			// Groups 1–3 are the 10-, 12- and 8-character fields of the remote layout. The type
			// comes from the extension in group 6, not from group 4.
			viewModel.ElectronicSerialNumber = match.Groups[1].Value;
			viewModel.Site = match.Groups[2].Value;
			viewModel.Name = match.Groups[3].Value;
			viewModel.FileType = FileTypeFlag.None;
			viewModel.FileType = match.Groups[6].Value.GetFileTypeFromExtension();
		}

		private static void ProcessLongFileNameFromTops(
			Match match,
			FileUploadOptionsViewModel viewModel)
		{
			// In this form the parts come in site, name, serial order, so group 3 feeds the serial
			// number and group 1 the site. Parts shorter than their field are right-padded with
			// '0' by each setter.
			viewModel.ElectronicSerialNumber = match.Groups[3].Value;
			viewModel.Site = match.Groups[1].Value;
			viewModel.Name = match.Groups[2].Value;
			viewModel.FileType = FileTypeFlag.None;
			viewModel.FileType = match.Groups[4].Value.GetFileTypeFromExtension();
		}

		#endregion

		#region Properties

		public string LocalPath
        {
            get => _localPath;
            set
            {
                // Parsing runs only when the path actually changes. When the file name is empty,
                // the new path has already been stored and announced before the exception is
                // thrown.
                if (SetField(ref _localPath, value, nameof(LocalPath)))
                {
                    var filename = Path.GetFileName(_localPath);

                    if (string.IsNullOrWhiteSpace(filename)) throw new ArgumentException("Value does not appear to be a valid filename.");

                    // If no pattern matches, the remote name fields keep their previous values.
                    foreach (var key in FilenameConversionOperations)
                    {
                        var match = key.Expression.Match(filename);

                        if (match.Success)
                        {
                            key.Action(match, this);

                            break;
                        }
                    }
                }
            }
        }

        public FileTypeFlag FileType
        {
            get => _fileType;
            set
            {
                if (SetField(ref _fileType, value, nameof(FileType)))
                {
                    // Writes the flag's character at offset 30 through RemoteFileName, so the
                    // remote name always carries the current type.
                    RemoteFileName = _remoteFileName.Replace(
                        TypeComponentOffset,
                        TypeComponentLength,
                        _fileType.GetFlagCharacterForUseInLongFileName().ToString());

                    // Valid is true only for a flag that RepresentsSingleFileType accepts and that
                    // is not None.
                    Valid = _fileType.RepresentsSingleFileType() && _fileType != FileTypeFlag.None;
                }
            }
        }

        public string RemoteFileName
        {
            get => _remoteFileName;
            set
            {
                // PadRight only lengthens: "ABC" becomes "ABC" followed by 29 zeros, while a value
                // longer than 32 characters is kept whole.
                var newValue = value.PadRight(FilenameLengthForSabreCompatibility, PaddingCharacter);
                // The previous string is kept so each field's slice can be compared after the
                // store. This relies on every stored value being at least 32 characters long.
                var oldValue = _remoteFileName;

                if (SetField(ref _remoteFileName, newValue, nameof(RemoteFileName)))
                {
                    // Only fields whose slice changed raise a notification. The collision
                    // character at offset 31 has no property of its own here.
                    if (oldValue.Substring(EsnComponentOffset, EsnComponentLength) != _remoteFileName.Substring(EsnComponentOffset, EsnComponentLength)) OnPropertyChanged(nameof(ElectronicSerialNumber));
                    if (oldValue.Substring(SiteComponentOffset, SiteComponentLength) != _remoteFileName.Substring(SiteComponentOffset, SiteComponentLength)) OnPropertyChanged(nameof(Site));
                    if (oldValue.Substring(NameComponentOffset, NameComponentLength) != _remoteFileName.Substring(NameComponentOffset, NameComponentLength)) OnPropertyChanged(nameof(Name));
                    if (oldValue.Substring(TypeComponentOffset, TypeComponentLength) != _remoteFileName.Substring(TypeComponentOffset, TypeComponentLength)) OnPropertyChanged(nameof(FileType));
                }
            }
        }

        public string ElectronicSerialNumber
        {
            get => _remoteFileName.RightPaddedSubstring(EsnComponentOffset, EsnComponentLength, PaddingCharacter);
            // Padding then truncating fixes the inserted text at exactly 10 characters, so the
            // other fields keep their offsets. "123" becomes "1230000000", and a 14-character
            // value loses its last four.
            set => RemoteFileName = _remoteFileName.Replace(
                EsnComponentOffset,
                EsnComponentLength,
                value.PadRight(EsnComponentLength, PaddingCharacter).Truncate(EsnComponentLength));
        }

        public string Site
        {
            get => _remoteFileName.RightPaddedSubstring(SiteComponentOffset, SiteComponentLength, PaddingCharacter);
            // Same fit for the 12-character site at offset 10.
            set => RemoteFileName = _remoteFileName.Replace(
                SiteComponentOffset,
                SiteComponentLength,
                value.PadRight(SiteComponentLength, PaddingCharacter).Truncate(SiteComponentLength));
        }

        public string Name
        {
            get => _remoteFileName.RightPaddedSubstring(NameComponentOffset, NameComponentLength, PaddingCharacter);
            set
            {
                // Fits the name to exactly 8 characters at offset 22, padding on the right with
                // '0' or cutting off the excess.
                var toInsert = value.PadRight(NameComponentLength, PaddingCharacter).Truncate(NameComponentLength);

                RemoteFileName = _remoteFileName.Replace(
                    NameComponentOffset,
                    NameComponentLength,
                    toInsert);
            }
        }

        /// <summary>
        /// Gets the collection of filetypes available for use when transmitting a file
        /// </summary>
        public IReadOnlyCollection<ListOption<FileTypeFlag>> FileTypes => FileTypeOptions;

        /// <summary>
        /// Set by the FileType setter whenever the type changes.
        /// </summary>
        public bool Valid
        {
            get => _valid;
            set => SetField(ref _valid, value, nameof(Valid));
        }

        public IWpfUiCommand BrowseCommand
        {
            get => _browseCommand;
            set => SetField(ref _browseCommand, value, nameof(BrowseCommand));
        }

        public IWpfUiCommand CommitCommand
        {
            get => _commitCommand;
            set => SetField(ref _commitCommand, value, nameof(CommitCommand));
        }

        public IWpfUiCommand CancelCommand
        {
            get => _cancelCommand;
            set => SetField(ref _cancelCommand, value, nameof(CancelCommand));
        }

        public string Title => Resources.UploadOptionsCaption;

        /// <summary>
        /// A plain number, not checked against AvailableMedia.
        /// </summary>
        public int SelectedRemoteMedia
        {
            get => _selectedRemoteMedia;
            set => SetField(ref _selectedRemoteMedia, value, nameof(SelectedRemoteMedia));
        }

        public IReadOnlyCollection<ListOption<int>> AvailableMedia => MediaOptions;

        #endregion
    }
}
