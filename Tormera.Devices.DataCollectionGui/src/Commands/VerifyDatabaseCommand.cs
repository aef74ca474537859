/*
 * Checks the local study database against the file system and repairs it, as an async UI command.
 * InternalExecuteAsync runs fixed steps in order. It deletes studies whose site no longer exists,
 * deletes studies whose file is gone and imports unrecorded files found under additional import
 * paths. It then runs each injected IVerifyAndRepair step, purges log messages older than three
 * months and recomputes each site's aggregated study details from the remaining studies. Each step
 * opens its own session from the parameters' session factory and writes its status text to the
 * shared progress view model.
 */
using Microsoft.Extensions.Logging;
using NHibernate;
using NHibernate.Linq;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Data;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Core;
using Tormera.Core.IO;
using DorriVia;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class VerifyDatabaseCommand : WpfUiAsyncCommandBase<VerifyDatabaseCommandParameters>
{
    private readonly IFileSystem _fileSystem;
    private readonly ImportFilesCommand _importFilesCommand;
    private readonly ILogger _logger = Tormera.Core.Logging.GetLogger(typeof(VerifyDatabaseCommand));
    private readonly IVerifyAndRepair[] _additionalVerificationSteps;

    public VerifyDatabaseCommand(IFileSystem fileSystem, ImportFilesCommand importFilesCommand, IEnumerable<IVerifyAndRepair> additionalVerificationSteps)
    {
        _fileSystem = fileSystem;
        _importFilesCommand = importFilesCommand;
        // The injected sequence is copied into an array once, so each run enumerates the same
        // fixed set of steps.
        _additionalVerificationSteps = additionalVerificationSteps.ToArray();
    }

    public override string Text
    {
        get { return Resources.VerifyDatabaseCommand_Text; }
    }

    public override string ToolTip
    {
        get { return Resources.VerifyDatabaseCommand_ToolTip; }
    }

    protected override async Task InternalExecuteAsync(VerifyDatabaseCommandParameters parameter)
    {
        try
        {
            await RemoveImportedStudiesForMissingSites(parameter);

            await RemoveImportedStudiesWithMissingFiles(parameter);

            await ProcessFilesFromImportPaths(parameter);

            foreach (var verificationStep in _additionalVerificationSteps)
            {
                // Each extra step has its own try block, so a failing step is logged by its type
                // name and the rest still run. A failure in any other step goes to the outer catch
                // and skips everything after it.
                try
                {
                    verificationStep.VerifyAndRepair();
                }
                catch (Exception exception)
                {
                    _logger.LogError(exception, "Exception processing additional verification step {StepName}", verificationStep.GetType().Name);
                }
            }

            await RemoveOldLogMessages(parameter);
            
            // Aggregation runs last so the per-site counts and dates reflect the deletions and
            // imports made above.
            await ResetAggregatedSiteData(parameter);

            // The secondary bar is hidden and the primary one reset on both success and failure;
            // only the description differs.
            parameter.ProgressViewModel.SecondaryProgressVisibility = System.Windows.Visibility.Hidden;
            parameter.ProgressViewModel.Primary.Description = Resources.VerifyDatabaseCommand_DatabaseVerificationComplete;
            parameter.ProgressViewModel.Primary.Reset();
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error in database verification.");
            parameter.ProgressViewModel.SecondaryProgressVisibility = System.Windows.Visibility.Hidden;
            parameter.ProgressViewModel.Primary.Description = "Database verification failed.";
            parameter.ProgressViewModel.Primary.Reset();
        }
    }

    /// <summary>
    /// For each site, resolves the site's data folder against SiteDataRootPath and collects every
    /// imported study of that site whose file is absent. It then deletes those studies and flushes
    /// once per site.
    /// </summary>
    private async Task RemoveImportedStudiesWithMissingFiles(VerifyDatabaseCommandParameters parameter)
    {
        using (var session = parameter.SessionFactory.OpenSession())
        {
            foreach (Site site in session.Query<Site>())
            {
                parameter.ProgressViewModel.Primary.Description = string.Format(CultureInfo.CurrentCulture, Resources.VerifyDatabaseCommand_CheckingSiteForMissingFiles, site.DeviceDetail.Name);

                // Studies are gathered first so enumeration of the study query finishes before any
                // delete changes the session.
                var studiesToRemove = new List<ImportedStudy>();
                var siteDirectoryPath = new DirectoryPath(site.LocalDataManager.DataFolder).MakeAbsolute(parameter.SiteDataRootPath);

                foreach (ImportedStudy importedStudy in session.Query<ImportedStudy>().Where(p => p.SiteId == site.Id))
                {
                    if (!StudyFileExists(importedStudy, siteDirectoryPath))
                    {
                        studiesToRemove.Add(importedStudy);
                    }
                }

                if (studiesToRemove.Count > 0)
                {
                    parameter.ProgressViewModel.Primary.Description =
                        string.Format(CultureInfo.CurrentCulture, Resources.VerifyDatabaseCommand_RemovingStudiesWithMissingFiles, studiesToRemove.Count, site.DeviceDetail.Name);
                    foreach (ImportedStudy study in studiesToRemove)
                    {
                        await session.DeleteAsync(study);
                    }

                    await session.FlushAsync();
                }
            }
        }
    }

    private bool StudyFileExists(ImportedStudy importedStudy, DirectoryPath directoryPath)
    {
        // The stored FilePath is combined with the site folder: folder Data\SiteA with
        // MonthX\s1.dat gives Data\SiteA\MonthX\s1.dat.
        var pathToCheck = directoryPath.CombineWithFilePath(new FilePath(importedStudy.FilePath));
        IFile file = _fileSystem.GetFile(pathToCheck);
        return file.Exists;
    }

    /// <summary>
    /// Walks each existing import path, then its site directories, then their month directories,
    /// and imports files that have no matching study record. One parameter object is reused, with
    /// its file list cleared for each month.
    /// </summary>
    private async Task ProcessFilesFromImportPaths(VerifyDatabaseCommandParameters parameter)
    {
        var fileImportParameters = new ImportFilesCommandParameters() {Progress = parameter.ProgressViewModel};
        foreach (DirectoryPath importPath in parameter.AdditionalImportPaths)
        {
            IDirectory directory = _fileSystem.GetDirectory(importPath);
            if (directory.Exists)
            {
                foreach (IDirectory siteDirectory in directory.GetDirectories("*", SearchScope.Current))
                {
                    string matchAgainst = siteDirectory.Path.Segments.Last();
                    // The greedy first group takes everything up to the last hyphen. A folder
                    // named AB-12-3 gives site id AB-12 and station 3, and a name without a hyphen
                    // fails the match.
                    Match siteMatch = Regex.Match(matchAgainst, "(.+)-(.+)");
                    DeviceDetail site = null;
                    foreach (IDirectory monthDirectory in siteDirectory.GetDirectories("*", SearchScope.Current))
                    {
                        // Cleared before the Archive check, so a skipped month never carries files
                        // over from the previous month.
                        fileImportParameters.Files.Clear();
                        var pathForDisplay = monthDirectory.Path.FullPath;
                        // The test is on the full path text and is case-sensitive, so any month
                        // directory whose path ends in Archive is skipped.
                        if (pathForDisplay.EndsWith(@"Archive", StringComparison.Ordinal))
                        {
                            //do not process files in archive directory
                            continue;
                        }
                        parameter.ProgressViewModel.Primary.Description =
                            string.Format(CultureInfo.CurrentCulture, Resources.VerifyDatabaseCommand_CheckingFilesInDirectory, pathForDisplay);

                        var knownStudiesFromSiteMonth = new List<ImportedStudy>();
                        var knownFilesFromSiteMonth = new List<string>();
                        // If the name does not match or no DeviceDetail is found, the known lists
                        // stay empty and every file in the month is queued for import.
                        if (siteMatch.Success)
                        {
                            using (ISession session = parameter.SessionFactory.OpenSession())
                            {
                                site = session.Query<DeviceDetail>().FirstOrDefault(q => q.SiteId == siteMatch.Groups[1].Value && q.StationNumber == siteMatch.Groups[2].Value);
                                if (site != null)
                                {
                                    // Known studies are those of this site whose stored path
                                    // begins with the month folder's name.
                                    knownStudiesFromSiteMonth = session.Query<ImportedStudy>().Where(p => p.FilePath.StartsWith(monthDirectory.Path.Segments.Last()) && p.SiteId == site.Id).ToList();
                                    knownFilesFromSiteMonth = knownStudiesFromSiteMonth.Select(s => s.FilePath).Distinct().ToList();
                                }
                            }
                        }


                        foreach (IFile fileInfo in monthDirectory.GetFiles("*", SearchScope.Current))
                        {
                            var fullPath = fileInfo.Path.ToOsNativeString();
                            // A file counts as known when its native full path ends with a stored
                            // path, ignoring case. Removing the entry afterwards lets each stored
                            // path match only one file.
                            string previousEntry = knownFilesFromSiteMonth.FirstOrDefault(p => fullPath.EndsWith(p, StringComparison.OrdinalIgnoreCase));
                            if (previousEntry == null)
                            {
                                fileImportParameters.Files.Add(fullPath);
                            }
                            else
                            {
                                //don't import because it's already there, but also don't remove it
                                knownFilesFromSiteMonth.Remove(previousEntry);
                                List<ImportedStudy> studiesToRemove = knownStudiesFromSiteMonth.Where(p => p.FilePath == previousEntry).ToList();
                                foreach (ImportedStudy study in studiesToRemove)
                                {
                                    knownStudiesFromSiteMonth.Remove(study);
                                }
                            }
                        }

                        if (fileImportParameters.Files.Any())
                        {
                            // Import runs once per month directory, and only when at least one
                            // unknown file was found.
                            await _importFilesCommand.ExecuteAsync(fileImportParameters);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Collects site ids that studies reference but the Site table lacks, then deletes those
    /// studies with raw SQL. The deletes share one transaction, committed after the last of them.
    /// </summary>
    private static async Task RemoveImportedStudiesForMissingSites(VerifyDatabaseCommandParameters parameter)
    {
        using (ISession session = parameter.SessionFactory.OpenSession())
        {
            var knownSiteIds = session.Query<Site>().Select(x => x.Id).Distinct().ToHashSet();
            var usedSiteIds = session.Query<ImportedStudy>().Select(s => s.SiteId).Distinct().ToList();
            var missingSites = usedSiteIds.Where(id => !knownSiteIds.Contains(id)).ToList();

            using (ITransaction transaction = session.BeginTransaction())
            {
                foreach (int missingSite in missingSites)
                {
                    var deleteEntry = session.CreateSQLQuery("DELETE FROM ImportedStudy WHERE SiteId = :siteId");
                    deleteEntry.SetParameter("siteId", missingSite);
                    await deleteEntry.ExecuteUpdateAsync();
                }

                await transaction.CommitAsync();
            }
        }
    }

    private async Task ResetAggregatedSiteData(VerifyDatabaseCommandParameters parameter)
    {
        using (ISession session = parameter.SessionFactory.OpenSession())
        {
            // Uses the registered IDataPersistence when there is one, otherwise builds one over
            // the same session factory; it is assigned only to sites that have none.
            IDataPersistence persistUsing = ObjectFactory.TryGetInstance<IDataPersistence>() ?? new DataPersistence(parameter.SessionFactory);
            foreach (Site site in session.Query<Site>())
            {
                var importedStudies = session.Query<ImportedStudy>().Where(p => p.SiteId == site.Id).ToList();
                // Folds the site's studies into a fresh AggregateSiteDetails, so a site with no
                // studies gets the seed's initial values.
                var details = importedStudies.Aggregate(new AggregateSiteDetails(), (aggregate, study) => aggregate.UpdateFrom(study));

                site.Persistence = site.Persistence ?? persistUsing;
                // Seven device detail fields are overwritten from the aggregate, replacing
                // whatever values they held before verification.
                site.UpdateDeviceDetail(deviceDetail =>
                {
                    deviceDetail.EarliestImportedData = details.EarliestImportedData;
                    deviceDetail.MostRecentImportedData = details.MostRecentImportedData;
                    deviceDetail.Bin = details.Bin;
                    deviceDetail.Pvr = details.Pvr;
                    deviceDetail.PendingStudyCount = details.NotValidated;
                    deviceDetail.InvalidStudyCount = details.ValidatedBad;
                    deviceDetail.ValidatedStudyCount = details.ValidatedGood;
                });
            }
        }
    }

    private async Task RemoveOldLogMessages(VerifyDatabaseCommandParameters parameter)
    {
        // The cutoff is three calendar months before the current UTC time.
        DateTime removeEarlierThan = DateTime.UtcNow.AddMonths(-3);
        parameter.ProgressViewModel.Primary.Description = "Removing System log messages older than 3 months.";
        using (ISession session = parameter.SessionFactory.OpenSession())
        {
            foreach (var outdatedMessage in session.Query<Tormera.Common.ISystemLogMessage>().Where(p=>p.LoggedAt < removeEarlierThan))
            {
                // Each message is deleted in its own transaction, so a failed delete is logged
                // with the message key and the loop moves on to the next message.
                using (var transaction = session.BeginTransaction())
                {
                    try
                    {
                        await session.DeleteAsync(outdatedMessage);
                        await transaction.CommitAsync();
                    }
                    catch (Exception)
                    {
                        _logger.LogError("Problem deleting historical log entry {Id}.", outdatedMessage.Key);
                    }
                }
            }
        }
    }
}
