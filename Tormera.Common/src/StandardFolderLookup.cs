using System;
using System.IO;

namespace Tormera.Common
{
    /// <summary>
    /// The standard folders of this machine. The application-data folder is the one place that
    /// says where the suite keeps its settings and data: the setting or environment variable
    /// <see cref="DataFolderSetting"/> when it is given, else the "Galtetia" folder of the common
    /// application data.
    /// </summary>
    public class StandardFolderLookup : IStandardFolderLookup
    {
        /// <summary>
        /// The name of the setting (appsettings.json or environment variable) that points the
        /// application-data folder at a folder of this machine.
        /// </summary>
        public const string DataFolderSetting = "GaltetiaDataFolder";

        private static readonly StandardFolderLookup ApplicationFolderLookup = new StandardFolderLookup();

        public static IStandardFolderLookup GetApplicationFolderLookup()
        {
            return ApplicationFolderLookup;
        }

        /// <summary>
        /// The application-data folder of the product.
        /// </summary>
        public static string ApplicationDataFolder
        {
            get
            {
                var configured = Environment.GetEnvironmentVariable(DataFolderSetting);
                if (string.IsNullOrEmpty(configured))
                {
                    configured = Tormera.Core.Configuration.Current[DataFolderSetting];
                }

                return string.IsNullOrEmpty(configured)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Galtetia")
                    : Path.GetFullPath(configured);
            }
        }

        public string GetStandardFolderPath(StandardFolder folder)
        {
            switch (folder)
            {
                case StandardFolder.Application:
                case StandardFolder.Program:
                case StandardFolder.TormeraInstallation:
                    return AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

                case StandardFolder.User:
                case StandardFolder.SystemUser:
                case StandardFolder.Documents:
                case StandardFolder.My_Documents:
                    return GetSpecialFolder(Environment.SpecialFolder.MyDocuments);

                case StandardFolder.UserApplicationSettings:
                    return GetSpecialFolder(Environment.SpecialFolder.ApplicationData);

                case StandardFolder.WorkingFolder:
                case StandardFolder.CURRENT_WORKING_DIRECTORY:
                    return Environment.CurrentDirectory;

                default:
                    return ApplicationDataFolder;
            }
        }

        private static string GetSpecialFolder(Environment.SpecialFolder folder)
        {
            var path = Environment.GetFolderPath(folder);
            return string.IsNullOrEmpty(path) ? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) : path;
        }
    }
}
