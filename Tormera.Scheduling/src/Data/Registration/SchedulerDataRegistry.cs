namespace Tormera.Scheduling.Data.Registration
{
  using System;
  using System.Data.OleDb;
  using System.IO;
  using System.Reflection;

  using log4net;

  using Tormera.Common;
  using Tormera.Common.Services;

  using StructureMap;

  /// <summary>
  /// Registry that handles scheduler data source registration.
  /// </summary>
  public class SchedulerDataRegistry : Registry
  {
    #region Constants and Fields
    
    /// <summary>
    /// Default connection string.
    /// </summary>
    /// <remarks>
    /// There are two different suffixes for the connection string for 32-bit and 64-bit applications.
    /// Please use the getter for the string to pick the right one at run-time.
    /// </remarks>
    private const string DefaultConnectionStringPrefix =
      @"Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;" +
      @"Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=;Data Source=""";

    /// <summary>
    /// Default connection string suffix for usage with 32-bit processes.
    /// </summary>
    private const string DefaultConnectionStringSuffix32 = 
      @""";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;" +
      @"Provider=""" + "Microsoft.Jet.OLEDB.4.0" + @""";" +
      @"Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;" +
      @"Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;" +
      @"Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;" +
      @"User ID=Admin;Jet OLEDB:Encrypt Database=False";

    /// <summary>
    /// Default connection string suffix for usage with 64-bit processes.
    /// </summary>
    private const string DefaultConnectionStringSuffix64 =
      @""";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;" +
      @"Provider=" + "Microsoft.ACE.OLEDB.12.0" + @";" +
      @"Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;" +
      @"Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;" +
      @"Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;" +
      @"User ID=Admin;Jet OLEDB:Encrypt Database=False";
    
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="SchedulerDataRegistry"/> class.
    /// </summary>
    public SchedulerDataRegistry()
    {
      this.For<IScheduledTaskData>().Use<ScheduledTasksDataAdapter>()
        .Ctor<OleDbConnection>().IsNamedInstance("Scheduler");

      // Scheduler connection
      this.For<OleDbConnection>().Add(x => GetDefaultOleDbConnection()).Named("Scheduler");

      // Registration of interfaces
      this.For<ScheduleController>().Use<ScheduleController>();
    }

    /// <summary>
    /// Gets a default <see cref="OleDbConnection"/> which opens the scheduled task database.
    /// </summary>
    /// <remarks>
    /// If the database does not currently exist in the default data directory
    /// this routine will generate one.
    /// </remarks>
    /// <returns>A database connection used to connect to the scheduled task repository.</returns>
    /// <exception cref="InvalidOperationException">If the scheduled tasks database name is not stored in the property service.</exception>
    private static OleDbConnection GetDefaultOleDbConnection()
    {
      var logger = LogManager.GetLogger(typeof(SchedulerDataRegistry));

      var propertyService = Tormera.Common.ObjectFactory.TryGetInstance<IPropertyService>();
      var fileUtility = new FileUtility();

      if (propertyService == null)
      {
        throw new InvalidOperationException("Failed to retrieve PropertyService");
      }

      var dataSourceFilename = propertyService.GetValue<string>("Tormera.Scheduler.Data.Source");

      if (string.IsNullOrEmpty(dataSourceFilename))
      {
        throw new InvalidOperationException("Property setting Tormera.Scheduler.Data.Source is missing or invalid.");
      }

      var dataSourcePath = fileUtility.GetAbsolutePath(dataSourceFilename, StandardFolder.AllUserApplicationData);

      if (!File.Exists(dataSourcePath))
      {
        logger.ErrorFormat(
          "The specified data source {0} does not exist. Generating a new (blank) task database.",
          dataSourcePath);

        ResourceHelper.ExtractResourceToFile(
          Assembly.GetExecutingAssembly(),
          "Tormera.Scheduling.Data.DefaultScheduledTasks.mdb",
          dataSourcePath);
      }

      logger.DebugFormat("Scheduler data located at {0}.", dataSourcePath);

      var cs = DefaultConnectionStringPrefix + dataSourcePath +
               (Environment.Is64BitProcess ? DefaultConnectionStringSuffix64 : DefaultConnectionStringSuffix32);
      return new OleDbConnection(cs);
    }
  }
}
