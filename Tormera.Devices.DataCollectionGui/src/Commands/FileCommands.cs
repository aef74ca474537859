/*
 * Exposes shared import and database-verification commands as static fields. The interactive
 * verify command and its parameters are wired from a session factory, a progress view model and a
 * dialog service fetched with TryGetInstance, plus an absolute site-data root path. That path is
 * computed once, when the type initializes.
 */
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Core.IO;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public static class FileCommands
    {
        public static readonly ImportSelectedFilesCommand ImportSelectedFilesCommand = ObjectFactory.GetInstance<ImportSelectedFilesCommand>();
        public static readonly ImportSelectedFolderCommand ImportSelectedFolderCommand = ObjectFactory.GetInstance<ImportSelectedFolderCommand>();
        public static readonly RecursivelyImportSelectedFolderCommand RecursivelyImportSelectedFolderCommand = ObjectFactory.GetInstance<RecursivelyImportSelectedFolderCommand>();

        /// <summary>
        /// These must stay above the fields that use them, because static initializers run in
        /// declaration order and moving them lower would pass null to the constructors below.
        /// </summary>
        private static readonly NHibernate.ISessionFactory _sessionFactory = ObjectFactory.TryGetInstance<NHibernate.ISessionFactory>();
        private static readonly DualProgressWithCancelViewModel _progressAndCancel =
            ObjectFactory.TryGetInstance<DualProgressWithCancelViewModel>();
        private static readonly IDialogService _dialogService = ObjectFactory.TryGetInstance<IDialogService>();

        public static readonly VerifyDatabaseCommand VerifyDatabaseCommand = ObjectFactory.GetInstance<VerifyDatabaseCommand>();
        public static readonly InteractiveVerifyDatabaseCommand InteractiveVerifyDatabaseCommand = new InteractiveVerifyDatabaseCommand(_dialogService, VerifyDatabaseCommand);
        public static readonly VerifyDatabaseCommandParameters VerifyDatabaseCommandParameters = new VerifyDatabaseCommandParameters(
            _sessionFactory,
            _progressAndCancel,
            GetAbsoluteSiteDataRootPath());

        /// <summary>
        /// A relative common site-data folder is resolved against the SiteData folder; an absolute
        /// one is returned as it is.
        /// </summary>
        private static DirectoryPath GetAbsoluteSiteDataRootPath()
        {
            var standardFolderLookup = StandardFolderLookup.GetApplicationFolderLookup();
            var sitedataPath = new DirectoryPath(standardFolderLookup.GetStandardFolderPath(StandardFolder.TormeraCommonSiteData));
            if (sitedataPath.IsRelative)
            {
                sitedataPath = sitedataPath.MakeAbsolute(new DirectoryPath(standardFolderLookup.GetStandardFolderPath(StandardFolder.SiteData)));
            }
            return sitedataPath;
        }
    }
}
