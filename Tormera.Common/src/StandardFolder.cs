namespace Tormera.Common
{
    /// <summary>
    /// The folders that relative paths of the suite are resolved against. Most name the
    /// application-data folder (settings, configuration, site data, output); the others name the
    /// installation, the user's folders and the working folder.
    /// </summary>
    public enum StandardFolder
    {
        // The application-data folder of the product, shared by all users.
        ApplicationData,
        AllUserApplicationData,
        ApplicationCommonData,
        AppData,
        CommonSettingsFiles,
        ProgramData,
        Data,
        DataFile,
        Database,
        Configuration,
        Archive,
        IncomingData,
        Output,
        OutputDataPath,
        Exports,
        Logs,
        Site,
        SiteData,
        TormeraCommonSiteData,
        TormeraPro,
        ProductNameVersion,

        // The folder the programs are installed in.
        Application,
        Program,
        TormeraInstallation,

        // The user's own folders.
        User,
        SystemUser,
        Documents,
        My_Documents,
        UserApplicationSettings,

        // The working folder of the process.
        WorkingFolder,
        CURRENT_WORKING_DIRECTORY
    }
}
