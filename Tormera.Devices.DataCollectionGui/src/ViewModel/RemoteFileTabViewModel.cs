/*
 * Backs a tab that lists files on a remote site and prepares the parameter objects that the
 * retrieve, delete and upload commands bind to. Three retrieve parameter sets cover all files,
 * selected files and new files, and share the progress model and the download options read from
 * the property service. The all and new lists are rebuilt whenever the available files change,
 * while the selected and delete parameters hold the live selection collection. The file-type and
 * attribute filters and the close and mark-as-read options are restored from saved preferences and
 * written back as they change. Assigning Site pushes it into every parameter object and chooses
 * the timestamp column caption.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel.GridCellHelpers;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class RemoteFileTabViewModel : NotifyPropertyChangedBase, ISiteTabViewModel
    {
        /// <summary>
        /// Mirrors the Close bit of the download options.
        /// </summary>
        private bool _closeCurrentOnDownload;

        /// <summary>
        /// Mirrors the MakeOld bit of the download options.
        /// </summary>
        private bool _markAsReadOnDownload;

        private FileTypeFlag _fileTypesAlreadyRetrieved;

        private FileAttributeFlag _fileAttributesAlreadyRetrieved;

        private ISite _site;

        private readonly RetrieveFilesCommandParameters _allFilesCommandParameter;
        private readonly RetrieveFilesCommandParameters _selectedFilesCommandParameter;
        private readonly RetrieveFilesCommandParameters _newFilesCommandParameter;
        private readonly DeleteFilesCommandParameters _deleteFilesCommandParameter;
        private readonly InteractiveUploadCommandParameters _interactiveUploadCommandParameters;
        private readonly IPropertyService _propertyService;
        /// <summary>
        /// Default when the caller names no operations: mark, unmark, delete and close are all
        /// enabled.
        /// </summary>
        private const SupportedContextOperation AllOperations =SupportedContextOperation.Mark | SupportedContextOperation.Unmark | SupportedContextOperation.Delete | SupportedContextOperation.Close;
        private string _fileTimestampCaption;

        public RemoteFileTabViewModel(IPropertyService propertyService,SupportedContextOperation supportedOperations = AllOperations)
        {
            _propertyService = propertyService;
            Files = new ListSelectionViewModel<IDirectoryEntryEventArgs, SelectableItem<IDirectoryEntryEventArgs>>(i=>new SelectableItem<IDirectoryEntryEventArgs>(i));
            InitializeAvailableFileTypes();
            InitializeAvailableFileAttributes();
            // Read once here. Both option booleans and every retrieve parameter set start from
            // this value.
            var downloadOptions = _propertyService.GetValue<FileDownloadOptionFlag>("FileDownloadOptionFlag");
            var importAfterDownload = _propertyService.GetValue<bool>("ImportAfterManualDownload");
            _markAsReadOnDownload = (downloadOptions&FileDownloadOptionFlag.MakeOld)!=0;
            _closeCurrentOnDownload = (downloadOptions&FileDownloadOptionFlag.Close)!=0;
            // Must be assigned before the retrieve parameters are created, because
            // GetRetrieveFilesCommandParameterInstance copies Progress into each one.
            Progress = ObjectFactory.GetNamedInstance<DualProgressWithCancelViewModel>("MainProgress");

            _selectedFilesCommandParameter = GetRetrieveFilesCommandParameterInstance(downloadOptions,importAfterDownload);

            _allFilesCommandParameter = GetRetrieveFilesCommandParameterInstance(downloadOptions, importAfterDownload);

            _newFilesCommandParameter = GetRetrieveFilesCommandParameterInstance(downloadOptions, importAfterDownload);


            // Subscribed only after the all-files and new-files parameters exist, since
            // UpdateFileLists writes to both. The direct call below fills them for items already
            // present.
            Files.AvailableItems.CollectionChanged += (_,_) => UpdateFileLists();

            UpdateFileLists();

            // The selected-files set gets the live selection collection, so it follows the
            // selection without any rebuild.
            _selectedFilesCommandParameter.Files = Files.SelectedItems;

            // The delete command shares the same selection and progress. Its callback removes each
            // deleted entry from Files.
            _deleteFilesCommandParameter = new DeleteFilesCommandParameters
            {
                Progress = Progress,
                FilesToDelete = Files.SelectedItems,
                OnDeleteAction = a => Files.Remove(a)
            };

            _interactiveUploadCommandParameters = new InteractiveUploadCommandParameters {Progress = Progress};

            SupportedOperations = supportedOperations;

            FileTimestampCaption = Resources.FileViewColumn_FileCreated;
        }

        private void InitializeAvailableFileAttributes()
        {
            AvailableFileAttributes = new CheckedComboBoxViewModel(new[]
            {
                new SelectableItem<FileAttributeFlag>(FileAttributeFlag.New,true),
                new SelectableItem<FileAttributeFlag>(FileAttributeFlag.Current,false),
                new SelectableItem<FileAttributeFlag>(FileAttributeFlag.Old,false)
            });
            var currentAttributes = _propertyService.GetValue<FileAttributeFlag>("FileAttributeFlag");
            foreach (var item in AvailableFileAttributes.Items)
            {
                // The saved mask overrides the defaults given above. For example, a saved New|Old
                // checks New and Old and unchecks Current.
                item.Selected=((FileAttributeFlag)item.Item&currentAttributes)!=0;
            }
            // Attached after the saved state is applied, so restoring the checks cannot trigger a
            // write-back through this handler.
            AvailableFileAttributes.PropertyChanged+=SaveFileAttributePreference;
        }

        private void InitializeAvailableFileTypes()
        {
            AvailableFileTypes = new CheckedComboBoxViewModel(new[]
            {
                new SelectableItem<FileTypeFlag>(FileTypeFlag.PVR,true),
                new SelectableItem<FileTypeFlag>(FileTypeFlag.Bin,true),
                new SelectableItem<FileTypeFlag>(FileTypeFlag.Event,false),
                new SelectableItem<FileTypeFlag>(FileTypeFlag.AsciiEventFile,false),
                new SelectableItem<FileTypeFlag>(FileTypeFlag.Log,false),
                new SelectableItem<FileTypeFlag>(FileTypeFlag.Setup,false),
                new SelectableItem<FileTypeFlag>(FileTypeFlag.Other,false) 
            });
            var currentTypes = _propertyService.GetValue<FileTypeFlag>("FileTypeFlag");
            foreach (var item in AvailableFileTypes.Items)
            {
                // Same rule as for attributes: a type is checked only when its bit is in the saved
                // mask.
                item.Selected=((FileTypeFlag)item.Item&currentTypes)!=0;
            }
            AvailableFileTypes.PropertyChanged+=SaveFileTypePreference;
        }

        private void SaveFileTypePreference(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the combo model saves the whole current mask, whichever
            // property changed.
            _propertyService.SetValue("FileTypeFlag",SelectedFileTypes);
        }
        private void SaveFileAttributePreference(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _propertyService.SetValue("FileAttributeFlag", SelectedFileAttributes);
        }

        /// <summary>
        /// Returns a factory-built parameter set preloaded with the shared progress and the
        /// download settings. The caller assigns Files and Site later.
        /// </summary>
        private RetrieveFilesCommandParameters GetRetrieveFilesCommandParameterInstance(
            FileDownloadOptionFlag downloadOptions, bool importAfterDownload)
        {
            var parameters = ObjectFactory.GetInstance<RetrieveFilesCommandParameters>();
            parameters.Progress = Progress;
            parameters.DownloadOptions = downloadOptions;
            parameters.ImportAfterDownload = importAfterDownload;
            return parameters;
        }

        private void UpdateFileLists()
        {
            // Builds new collections on each change rather than editing the old ones.
            _allFilesCommandParameter.Files = new ObservableCollection<IDirectoryEntryEventArgs>(Files.AvailableItems.Select(s => s.Item));
            // The new-files list keeps only entries whose IsNew is true.
            _newFilesCommandParameter.Files = new ObservableCollection<IDirectoryEntryEventArgs>(Files.AvailableItems.Where(p => p.Item.IsNew).Select(s => s.Item));
        }

        public CheckedComboBoxViewModel AvailableFileTypes
        {
            get;
            private set;
        }

        public CheckedComboBoxViewModel AvailableFileAttributes { get; private set; }

        public ListSelectionViewModel<IDirectoryEntryEventArgs,SelectableItem<IDirectoryEntryEventArgs>> Files { get; }

        private void UpdateDownloadOptionFlag(bool setFlag,FileDownloadOptionFlag flag)
        {
            // All three retrieve sets receive the same change. Each is updated in turn, so a set
            // is never left out of step with the others.
            foreach (var parameter in new[] { _allFilesCommandParameter, _newFilesCommandParameter, _selectedFilesCommandParameter })
            {
                if (setFlag)
                {
                    parameter.DownloadOptions |= flag;
                }
                else
                {
                    // Clears only the given bit. For example, Close|MakeOld with Close cleared
                    // leaves MakeOld.
                    parameter.DownloadOptions &= ~flag;
                }
            }
            // The all-files set's options stand in for all three when the preference is saved.
            _propertyService.SetValue("FileDownloadOptionFlag",_allFilesCommandParameter.DownloadOptions);
        }

        public bool CloseCurrentOnDownload
        {
            get { return _closeCurrentOnDownload; }
            set
            {
                // The flag is updated and saved only when the value actually changes.
                if (SetField(ref _closeCurrentOnDownload, value))
                {
                    UpdateDownloadOptionFlag(_closeCurrentOnDownload,FileDownloadOptionFlag.Close);
                }
            }
        }

        public bool MarkAsReadOnDownload
        {
            get { return _markAsReadOnDownload; }
            set
            {
                if (SetField(ref _markAsReadOnDownload, value))
                {
                    UpdateDownloadOptionFlag(_markAsReadOnDownload,FileDownloadOptionFlag.MakeOld);
                }
            }
        }

        public FileTypeFlag FileTypesAlreadyRetrieved
        {
            get { return _fileTypesAlreadyRetrieved; }
            set
            {
                SetField(ref _fileTypesAlreadyRetrieved, value);
            }
        }

        public FileAttributeFlag FileAttributesAlreadyRetrieved
        {
            get { return _fileAttributesAlreadyRetrieved; }
            set
            {
                SetField(ref _fileAttributesAlreadyRetrieved, value);
            }
        }

        /// <summary>
        /// ORs together the bits of every checked item. With nothing checked the result is None.
        /// </summary>
        public FileAttributeFlag SelectedFileAttributes=>
            AvailableFileAttributes.SelectedItems.Aggregate(FileAttributeFlag.None,
                (f, i) => f | (FileAttributeFlag)i.Item);

        public FileTypeFlag SelectedFileTypes=>
            AvailableFileTypes.SelectedItems.Aggregate(FileTypeFlag.None, (f, i) => f | (FileTypeFlag) i.Item);

        public ISite Site
        {
            get { return _site; }
            set {
                // Only a changed site is propagated, and it goes to every parameter object so each
                // command acts on the same site.
                if (SetField(ref _site, value))
                {
                    _allFilesCommandParameter.Site = _site;
                    _selectedFilesCommandParameter.Site = _site;
                    _newFilesCommandParameter.Site = _site;
                    _deleteFilesCommandParameter.Site = _site;
                    _interactiveUploadCommandParameters.Site = _site;
                    // ADR6000 devices get the modified-time caption; all other devices get the
                    // created-time caption.
                    FileTimestampCaption=Site.Device is Adr6000Device? Resources.FileViewColumn_FileModified : Resources.FileViewColumn_FileCreated;
                }

            }
        }

        public RetrieveFilesCommandParameters AllFiles => _allFilesCommandParameter;

        public RetrieveFilesCommandParameters SelectedFiles => _selectedFilesCommandParameter;
        public RetrieveFilesCommandParameters NewFiles=>_newFilesCommandParameter;

        public DeleteFilesCommandParameters DeleteParameters => _deleteFilesCommandParameter;

        public InteractiveUploadCommandParameters UploadParameters=>_interactiveUploadCommandParameters;
        internal DualProgressWithCancelViewModel Progress { get; }
        /// <summary>
        /// Fixed at construction from the constructor argument.
        /// </summary>
        internal SupportedContextOperation SupportedOperations { get; }
        public string FileTimestampCaption
        {
            get { return _fileTimestampCaption; }
            set
            {
                SetField(ref _fileTimestampCaption, value);
            }
        }
    }
}
