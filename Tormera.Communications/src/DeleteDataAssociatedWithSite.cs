/*
 * Site deletion step that, when the caller asks for associated data to be removed, deletes the
 * site's data folder with everything in it; failures are logged and reported back instead of
 * stopping the deletion.
 */
namespace Tormera.Communications;

using System;
using System.Globalization;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Communications.Properties;

public class DeleteDataAssociatedWithSite : ISiteDeletionSequenceOperation
{
    private readonly ILog _logger = typeof(DeleteDataAssociatedWithSite).Log();

    public DeleteDataAssociatedWithSite()
    {
        // A fixed position among the site deletion operations.
        this.SequenceNumber = 100;
    }
    public int SequenceNumber { get; }

    public void PerformDeletionOperationForSite(IndividualSiteDeletionParameters parameters)
    {
        var fileUtil = new FileUtility();
        if (parameters.RemoveAssociatedData)
        {
            // Delete any data associated with the study.
            string dataFolder = fileUtil.GetAbsolutePath(parameters.Site.LocalDataManager.DataFolder, StandardFolder.ApplicationCommonData);
            if (Directory.Exists(dataFolder))
            {
                try
                {
                    Directory.Delete(dataFolder, true);
                }
                catch (Exception e)
                {
                    _logger.Warn($"Unable to delete the folder {dataFolder}. Some files may be read-only or open in another application.");
                    _logger.Debug("Exception associated with previous message.", e);
                    parameters.Problems.Add(string.Format(CultureInfo.CurrentCulture, Resources.CouldNotDeleteDataFolder, dataFolder));
                }
            }
        }

    }
}
