/*
 * Carries the inputs for one database verification run. The session factory, the dual progress
 * view model and the root that site data folders are resolved against are fixed at construction.
 * AdditionalImportPaths starts empty for callers to fill.
 */
using NHibernate;
using Tormera.Common.Gui.ViewModel;
using Tormera.Core.IO;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class VerifyDatabaseCommandParameters
{
    internal readonly ISessionFactory SessionFactory;
    internal readonly DualProgressWithCancelViewModel ProgressViewModel;
    internal readonly DirectoryPath SiteDataRootPath;
    public List<DirectoryPath> AdditionalImportPaths { get; } = new();


    public VerifyDatabaseCommandParameters(ISessionFactory sessionFactory, DualProgressWithCancelViewModel dualProgressWithCancelViewModel, DirectoryPath siteDataRootPath)
    {
        SessionFactory = sessionFactory;
        ProgressViewModel = dualProgressWithCancelViewModel;
        SiteDataRootPath = siteDataRootPath;
    }
}
