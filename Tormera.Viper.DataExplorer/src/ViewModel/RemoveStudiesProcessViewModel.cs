/*
 * Removes the selected studies: each study's row (ImportedStudy) is deleted, and each file that
 * no remaining study of its site uses any more is either moved into the removal folder, under the
 * name the naming expression gives (Archive), or deleted. The progress window binds to
 * Description, CurrentStep and TotalSteps; ProcessFinished tells when the window may close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DorriVia;
using log4net;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Common.Text;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    /// <summary>
    /// Set SelectedStudiesList, FileName, RemovalFolder and Archive before calling
    /// StudiesRemovalProcess. Read the two counters and ProcessFinished after the task completes.
    /// </summary>
    public class RemoveStudiesProcessViewModel : NotifyPropertyChangedBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(RemoveStudiesProcessViewModel));
        private readonly IDataPersistence _persistUsing;
        private readonly IPropertyService _propertyService;
        /// <summary>
        /// One token replacer, reused by every ArchiveNameFor call for the {Started:...} term.
        /// </summary>
        private readonly DateTimeTokenReplacer _dateTokens = new DateTimeTokenReplacer();
        private bool _processFinished;
        private string _description;
        private int _currentStep;
        private int _totalSteps;

        public RemoveStudiesProcessViewModel(IDataPersistence persistUsing, IPropertyService propertyService)
        {
            _persistUsing = persistUsing;
            _propertyService = propertyService;
        }

        public List<StudyEntryViewModel> SelectedStudiesList { get; set; } = new();

        public List<SelectableStudyEntry> StudiesList { get; set; } = new();

        /// <summary>The naming expression of the moved files, relative to RemovalFolder.</summary>
        public string FileName { get; set; }

        public string RemovalFolder { get; set; }

        /// <summary>True to move the files no study uses any more, false to delete them.</summary>
        public bool Archive { get; set; }

        /// <summary>
        /// The setters are private, so only the removal task changes these four. SetField raises
        /// change notifications, and the bound progress window follows them.
        /// </summary>
        public bool ProcessFinished { get => _processFinished; private set => SetField(ref _processFinished, value); }

        public string Description { get => _description; private set => SetField(ref _description, value); }

        public int CurrentStep { get => _currentStep; private set => SetField(ref _currentStep, value); }

        public int TotalSteps { get => _totalSteps; private set => SetField(ref _totalSteps, value); }

        /// <summary>
        /// Always false: progress is counted in whole studies against TotalSteps.
        /// </summary>
        public bool IsIndeterminate => false;

        /// <summary>
        /// Counts files moved into RemovalFolder; deleted files are not counted.
        /// </summary>
        public int ArchivedSuccessfully { get; private set; }

        /// <summary>
        /// Counts files whose move or delete failed with an I/O or access error, in either mode.
        /// </summary>
        public int NotArchived { get; private set; }

        public Task StudiesRemovalProcess()
        {
            // The whole removal runs on a thread-pool thread, and the caller gets a task to await.
            return Task.Run(() =>
            {
                Description = Resources.RemovingStudies;
                // One step per selected study, whether or not its row still exists. With an empty
                // selection TotalSteps is 0 and the task finishes at once.
                TotalSteps = SelectedStudiesList.Count;
                CurrentStep = 0;
                var removedFrom = new List<StudyEntryViewModel>();

                foreach (StudyEntryViewModel study in SelectedStudiesList)
                {
                    int studyId = study.StudySummary.ImportedStudyId;
                    // Looks the row up by its ID. A study already gone yields null and is skipped,
                    // so it is neither deleted again nor checked for its file.
                    ImportedStudy row = _persistUsing.Query<ImportedStudy>(q => q.Where(s => s.Id == studyId)).FirstOrDefault();
                    if (row != null)
                    {
                        _persistUsing.Delete(row);
                        removedFrom.Add(study);
                    }

                    // Advances for every study, found or not, so CurrentStep ends equal to
                    // TotalSteps.
                    CurrentStep++;
                }

                // Files are handled only after all rows are deleted, so the reference check sees
                // only the studies that remain. Grouping by the exact source file string handles
                // each file once, using the group's first study for site and naming tokens.
                // Example: three removed studies from one file give one call.
                foreach (StudyEntryViewModel study in removedFrom.GroupBy(s => s.StudySummary.SourceFile).Select(g => g.First()))
                {
                    RemoveFileIfUnreferenced(study);
                }

                Description = Resources.RemovalFinished;
                // Set last. Any exception other than the two caught below leaves the task faulted,
                // and this stays false.
                ProcessFinished = true;
            });
        }

        private void RemoveFileIfUnreferenced(StudyEntryViewModel study)
        {
            string sourceFile = study.StudySummary.SourceFile;
            int siteId = study.Site.Id;
            // Resolves the site's data folder against the program-data folder, because stored
            // FilePath values are combined with it below.
            string dataFolder = new FileUtility().GetAbsolutePath(study.Site.LocalDataManager.DataFolder, StandardFolder.ProgramData);
            // The file is still in use when any remaining study of the same site resolves to the
            // same full path, compared ignoring case. Path.Combine returns s.FilePath as it is
            // when that path is already absolute.
            bool stillUsed = _persistUsing.Query<ImportedStudy>(q => q.Where(s => s.SiteId == siteId))
                .Any(s => string.Equals(Path.GetFullPath(Path.Combine(dataFolder, s.FilePath)), Path.GetFullPath(sourceFile), StringComparison.OrdinalIgnoreCase));
            // Returns when another study still needs the file or the file no longer exists on
            // disk; neither case changes the counters.
            if (stillUsed || !File.Exists(sourceFile))
            {
                return;
            }

            try
            {
                if (Archive)
                {
                    // The target is RemovalFolder joined with the name built from the naming
                    // expression, which may itself contain subfolders.
                    string target = Path.Combine(RemovalFolder, ArchiveNameFor(study));
                    // Creates the target's folders, including any subfolders from the expression,
                    // before the move.
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    // The overwrite flag replaces an existing file of the same name at the target.
                    File.Move(sourceFile, target, true);
                    ArchivedSuccessfully++;
                }
                else
                {
                    File.Delete(sourceFile);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Only I/O and access errors reach here. The failure is logged and counted, and
                // removal continues with the next file.
                _logger.Error($"Unable to remove {sourceFile}", ex);
                NotArchived++;
            }
        }

        /// <summary>
        /// The file's name from the naming expression: {Site}, {Station}, {Started:...} (date
        /// tokens of the study's start), {ShortName} (the file's name without extension) and
        /// {Extension}.
        /// </summary>
        private string ArchiveNameFor(StudyEntryViewModel study)
        {
            // Read once so the {ShortName} and {Extension} terms use the file path. Example:
            // "data.bin" gives ShortName "data" and Extension "bin", with the dot removed.
            string sourceFile = study.StudySummary.SourceFile;
            // Each term maps a pattern in FileName to text from the study. The {Started} pattern
            // uses a balancing group that requires the brace after the colon to be closed. Group 1
            // keeps the inner braces, so "{Started:{x}}" hands "{x}" to the date replacer along
            // with the study's start date.
            var replacer = new TokenReplacer<StudyEntryViewModel>(
                new ReplacementTerm<StudyEntryViewModel>("{Site}", (s, m) => s.SiteID),
                new ReplacementTerm<StudyEntryViewModel>("{Station}", (s, m) => s.StationNumber),
                new ReplacementTerm<StudyEntryViewModel>(@"{Started:((?'open'{)[^:]+(?'-open'}))}(?(open)(?!))", (s, m) => _dateTokens.ReplaceTokens(m.Groups[1].Value, s.StartDate)),
                new ReplacementTerm<StudyEntryViewModel>("{ShortName}", (s, m) => Path.GetFileNameWithoutExtension(sourceFile)),
                new ReplacementTerm<StudyEntryViewModel>("{Extension}", (s, m) => Path.GetExtension(sourceFile).TrimStart('.')));
            // Both slash kinds become the platform separator, so "a/b" and "a\b" in the expression
            // name the same subfolder.
            return replacer.ReplaceTokens(FileName, study).Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
