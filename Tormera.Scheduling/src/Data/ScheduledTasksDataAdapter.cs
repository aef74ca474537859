using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using log4net;
using Tormera.Common;
using Tormera.Common.Collections;
using Tormera.Scheduling.Interfaces;
using Tormera.Scheduling.Data.Properties;
using System.Threading;


namespace Tormera.Scheduling.Data
{
  /// <summary>
  /// Manages interactions with Scheduled Task Data
  /// </summary>
  public class ScheduledTasksDataAdapter : IDataAdapter, IDisposable, IScheduledTaskData
  {
    /// <summary>
    /// The logger.
    /// </summary>
    private readonly ILog _logger = LogManager.GetLogger(typeof(ScheduledTasksDataAdapter));

    /// <summary>
    /// OleDbDataAdapter
    /// </summary>
    private readonly OleDbDataAdapter _dataAdapter;

    /// <summary>
    /// Time of last update 
    /// </summary>
    private readonly OleDbParameter _lastUpdateFromSource;

    /// <summary>
    /// Database connection
    /// </summary>
    private readonly OleDbConnection _connection;

    /// <summary>
    /// Data Set
    /// </summary>
    private DataSet _myDataSet;

    /// <summary>
    /// The task factory.
    /// </summary>
    private readonly IScheduledTaskFactory _taskFactory;

    /// <summary>
    /// Gets or sets the timer.
    /// </summary>
    private readonly ITimeUpdate _timer;

    /// <summary>
    /// The verbose schedule log flag.
    /// </summary>
    private readonly bool _verboseScheduleLog;

    /// <summary>
    /// The current time in UTC, as last reported by the timer.
    /// </summary>
    private DateTime _currentTimeUtc;

    /// <summary>
    ///  Used to format the date and time strings stored in the DB.
    /// </summary>
    internal const string DateAndTimeFormat = "yyyyMMddHHmmss";

    /// <summary>
    /// Triggers when a new task is added to the task list.
    /// </summary>
    public event EventHandler<DictionaryEventArgs<Int32, IScheduledTask>> Added;

    /// <summary>
    /// Triggers when a task is removed from the list.
    /// </summary>
    public event EventHandler<DictionaryEventArgs<Int32, IScheduledTask>> Removed;

        /// <summary>
        /// Occurs when new scheduled task data has been fetched from the data source.
        /// </summary>
        public event ScheduledTasksChangedDelegate ScheduledTasksChanged;

    /// <summary>
    /// The event that is fired when changes to scheduled tasks are processed.
    /// </summary>
    public event EventHandler<DictionaryEventArgs<int, IScheduledTask>> Changed;

    /// <summary>
    /// Initializes a new instance of the <see cref="ScheduledTasksDataAdapter"/> class.
    /// </summary>
    /// <param name="connection">
    /// The connection.
    /// </param>
    /// <param name="updateUsing">
    /// The update using.
    /// </param>
    /// <param name="factory">
    /// The factory.
    /// </param>
    public ScheduledTasksDataAdapter(OleDbConnection connection, ITimeUpdate updateUsing, IScheduledTaskFactory factory)
    {
      _connection = connection;

      _dataAdapter = new OleDbDataAdapter();

      var updateCommand = new OleDbCommand();
      var selectCommand = new OleDbCommand();
      var insertCommand = new OleDbCommand();
      var deleteCommand = new OleDbCommand();

      _dataAdapter.InsertCommand = insertCommand;
      _dataAdapter.SelectCommand = selectCommand;
      _dataAdapter.UpdateCommand = updateCommand;
      _dataAdapter.DeleteCommand = deleteCommand;

      _dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

      // Selection query
      selectCommand.CommandText =
          "SELECT TaskIndex, TaskID, NextTimeToRun, Expires, Settings, Description, Tag, LastUpdated FROM ScheduledTask WHERE LastUpdated > @LastUpdated AND TaskIndex <> 0 ORDER BY LastUpdated";

      selectCommand.Connection = _connection;
      _lastUpdateFromSource = new OleDbParameter("LastUpdated", OleDbType.Char) { Value = DateTime.MinValue.ToString(DateAndTimeFormat, CultureInfo.InvariantCulture) };
      selectCommand.Parameters.Add(_lastUpdateFromSource);

      // Update query

      updateCommand.CommandText =
          "UPDATE ScheduledTask SET TaskID = @TaskID, NextTimeToRun = @NextTimeToRun, " +
          "Expires = @Expires, Settings = @Settings, Description = @Description, Tag = @Tag, LastUpdated = @LastUpdated WHERE TaskIndex = @TaskIndex";


      updateCommand.Connection = _connection;
      updateCommand.Parameters.Add(new OleDbParameter("TaskID", OleDbType.Char, 0, "TaskID"));
      updateCommand.Parameters.Add(new OleDbParameter("NextTimeToRun", OleDbType.DBTimeStamp, 0, "NextTimeToRun"));
      updateCommand.Parameters.Add(new OleDbParameter("Expires", OleDbType.DBTimeStamp, 0, "Expires"));
      updateCommand.Parameters.Add(new OleDbParameter("Settings", OleDbType.LongVarChar, 0, "Settings"));
      updateCommand.Parameters.Add(new OleDbParameter("Description", OleDbType.Char, 0, "Description"));
      updateCommand.Parameters.Add(new OleDbParameter("Tag", OleDbType.Char, 0, "Tag"));
      updateCommand.Parameters.Add(new OleDbParameter("LastUpdated", OleDbType.Char, 0, "LastUpdated"));
      updateCommand.Parameters.Add(new OleDbParameter("TaskIndex", OleDbType.Integer, 0, "TaskIndex"));

      // Insert query
      insertCommand.CommandText =
          "INSERT INTO ScheduledTask(TaskID, NextTimeToRun, Expires, Settings, Description, Tag, LastUpdated) " +
          "VALUES (@TaskID, @NextTimeToRun, @Expires, @Settings, @Description, @Tag, @LastUpdated);";

      insertCommand.Connection = _connection;
      insertCommand.Parameters.Add(new OleDbParameter("TaskID", OleDbType.Char, 0, "TaskID"));
      insertCommand.Parameters.Add(new OleDbParameter("NextTimeToRun", OleDbType.DBTimeStamp, 0, "NextTimeToRun"));
      insertCommand.Parameters.Add(new OleDbParameter("Expires", OleDbType.DBTimeStamp, 0, "Expires"));
      insertCommand.Parameters.Add(new OleDbParameter("Settings", OleDbType.LongVarChar, 0, "Settings"));
      insertCommand.Parameters.Add(new OleDbParameter("Description", OleDbType.Char, 0, "Description"));
      insertCommand.Parameters.Add(new OleDbParameter("Tag", OleDbType.Char, 0, "Tag"));
      insertCommand.Parameters.Add(new OleDbParameter("LastUpdated", OleDbType.Char, 0, "LastUpdated"));

      // Delete Query
      deleteCommand.CommandText = "DELETE FROM ScheduledTask WHERE TaskIndex = @TaskIndex";
      deleteCommand.Connection = _connection;
      deleteCommand.Parameters.Add(new OleDbParameter("TaskIndex", OleDbType.BigInt, 0, "TaskIndex"));

            this.MyTimerElapsed(this, new TimeUpdateEventArgs(DateTime.UtcNow));
      _taskFactory = factory;

      _timer = updateUsing;
      if (_timer != null)
      {
        _timer.FiveSeconds += MyTimerElapsed;
      }

      // Attach event handlers
      _dataAdapter.RowUpdating += HandleRowUpdate;
      _dataAdapter.RowUpdated += HandleRowUpdated;
      _dataAdapter.FillError += HandleFillError;
      _dataAdapter.ContinueUpdateOnError = true;

      // If app.config explicitly defines a value for the VerboseScheduleDump, parse the value.
      try
      {
        string value = ConfigurationManager.AppSettings.Get("VerboseScheduleDump");
        if (value != null)
        {
          _verboseScheduleLog = bool.Parse(value);
        }
      }
      catch (ArgumentOutOfRangeException exception)
      {
        _logger.Warn(Resources.ExceptionAccessingVerboseScheduleDumpConfiguration, exception);
      }
      catch (FormatException exception)
      {
        _logger.Warn(Resources.ExceptionAccessingVerboseScheduleDumpConfiguration, exception);
      }
      catch (ArgumentNullException exception)
      {
        _logger.Warn(Resources.ExceptionAccessingVerboseScheduleDumpConfiguration, exception);
      }
    }

    /// <summary>
    /// Populates a <see cref="DataTable"/> to match the schema of the underlying data source, configured with the properties supported by the object that implements the <see cref="IDataAdapter"/> interface.
    /// </summary>
    /// <param name="dataSet">The <see cref="DataSet"/> to be filled with the schema.</param>
    /// <param name="schemaType">One of the <see cref="SchemaType"/> values that configures how the schema should be added to the <paramref name="dataSet"/>.</param>
    /// <returns>
    /// An array of <see cref="DataTable"/> objects that contains schema information returned from the data source.
    /// </returns>
    public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType)
    {
      return _dataAdapter.FillSchema(dataSet, schemaType);
    }

    /// <summary>
    /// Merges scheduling records changed since the last fill into the provided data set
    /// and removes tasks that have expired.
    /// </summary>
    /// <param name="dataSet">The data set to fill.</param>
    /// <returns>The number of new, unexpired records fetched from the data source.</returns>
    public int Fill(DataSet dataSet)
    {
      int rowsFetched = 0;

      if (_connection != null)
      {
        lock (dataSet)
        {
          var fetchedData = new DataSet();
          var expiredTaskIds = new Collection<int>();

          try
          {
            rowsFetched = _dataAdapter.Fill(fetchedData, "ScheduledTask");
            DataTable taskTable = fetchedData.Tables["ScheduledTask"];

            // Expired tasks are not taken over from the source.
            rowsFetched -= GetIdentifiersForExpiredTasks(taskTable, expiredTaskIds, row => taskTable.Rows.Remove(row));

            if (rowsFetched > 0 || !dataSet.Tables.Contains("ScheduledTask"))
            {
              dataSet.Merge(fetchedData, false);

              if (rowsFetched > 0)
              {
                _lastUpdateFromSource.Value = taskTable.Rows[taskTable.Rows.Count - 1]["LastUpdated"];
              }

              foreach (DataRow row in taskTable.Rows)
              {
                DateTime expires;
                if (!DateTime.TryParse(row["Expires"].ToString(), out expires))
                {
                  expires = DateTime.MaxValue;
                }

                if (expires > _currentTimeUtc && Changed != null)
                {
                  var changedTask = GetTaskFromFactory(row);
                  if (changedTask != null)
                  {
                    Changed(this, new DictionaryEventArgs<Int32, IScheduledTask>(changedTask.UniqueId, changedTask));
                  }
                }
              }
            }

            var table = dataSet.Tables["ScheduledTask"];
            GetIdentifiersForExpiredTasks(table, expiredTaskIds, _ => { });

            foreach (int taskIndex in expiredTaskIds)
            {
              var filter = $"TaskIndex = {taskIndex}";
              var expiredRows = table.Select(filter);
              if (expiredRows.Length != 0)
              {
                var expiredTask = GetTaskFromFactory(expiredRows[0]);
                if (expiredTask != null)
                {
                  _logger.DebugFormat("Deleting expired task with Id {0}", expiredTask.UniqueId);
                  if (Removed != null)
                  {
                    Removed(this, new DictionaryEventArgs<Int32, IScheduledTask>(expiredTask.UniqueId, expiredTask));
                  }
                }

                expiredRows[0].Delete();
              }

              Update(_myDataSet);
            }
          }
          catch (OleDbException exception)
          {
            _logger.Warn("A database exception was observed while attempting to read the scheduled tasks.", exception);
          }
        }
      }

      return rowsFetched;
    }

    /// <summary>
    /// Filters expired tasks from the provided task table.
    /// </summary>
    /// <param name="taskTable">The task table.</param>
    /// <param name="expiredRowIdList">The list the resulting list of ids for scheduled tasks that have expired.</param>
    /// <param name="rowOperation">An operation to perform on each row. If no operation is provided, use action that does nothing.</param>
    /// <returns>The number of expired tasks identified.</returns>
    private int GetIdentifiersForExpiredTasks(
      DataTable taskTable,
      Collection<int> expiredRowIdList,
      Action<DataRow> rowOperation)
    {
        // Mark the expired tasks.
      var expiredEntries = taskTable.Select(string.Format(CultureInfo.InvariantCulture,"Expires <= #{0}#", _currentTimeUtc));
      foreach (DataRow expiredEntry in expiredEntries)
      {
        expiredRowIdList.Add(Convert.ToInt32(expiredEntry["TaskIndex"], CultureInfo.InvariantCulture));

        if (rowOperation != null)
        {
          rowOperation(expiredEntry);
        }
      }

      return expiredEntries.Length;
    }

    /// <summary>
    /// Gets the parameters set by the user when executing an SQL Select statement.
    /// </summary>
    /// <returns>
    /// An array of <see cref="IDataParameter"/> objects that contains the parameters set by the user.
    /// </returns>
    public IDataParameter[] GetFillParameters()
    {
      return _dataAdapter.GetFillParameters();
    }

    #region Public IDataAdapter Methods

    /// <summary>
    /// Calls the respective INSERT, UPDATE, or DELETE statements for each inserted, updated, or deleted row in the DataSet using the DataTable named "ScheduledTask."
    /// </summary>
    /// <param name="dataSet">Changes to check and save to the database.</param>
    /// <returns>
    /// The number of rows successfully updated from the <see cref="DataSet"/>.
    /// </returns>
    public int Update(DataSet dataSet)
    {
      int rowsUpdated = 0;
      try
      {
        lock (dataSet)
        {
            _logger.DebugFormat("Update triggered. DataSet HasChanges = {0}", dataSet.HasChanges());
            rowsUpdated = _dataAdapter.Update(dataSet, "ScheduledTask");
        }
      }
      catch (DBConcurrencyException exception)
      {
        _logger.Error("Concurrency Exception", exception);
      }
      catch (OleDbException exception)
      {
        _logger.Error("OleDB Exception", exception);
      }

      return rowsUpdated;
    }

        /// <summary>
        /// Gets or sets a value indicating whether unmapped source tables or columns are passed with their source names in order to be filtered or to raise an error.
        /// </summary>
        /// <returns>One of the <see cref="MissingMappingAction"/> values. The default is Passthrough.</returns>
        public MissingMappingAction MissingMappingAction
        {
            set
            {
                _dataAdapter.MissingMappingAction = value;
            }

            get
            {
                return _dataAdapter.MissingMappingAction;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether missing source tables, columns, and their relationships are added to the DataSet schema, or ignored.
        /// </summary>
        /// <returns>One of the <see cref="MissingSchemaAction"/> values. The default is Add.</returns>
        public MissingSchemaAction MissingSchemaAction
        {
            set
            {
                _dataAdapter.MissingSchemaAction = value;
            }

            get
            {
                return _dataAdapter.MissingSchemaAction;
            }
        }

        /// <summary>
        /// Gets a collection that provides the master mapping between a source table and a <see cref="DataTable"/>.
        /// </summary>
        public ITableMappingCollection TableMappings
        {
            get
            {
                return _dataAdapter.TableMappings;
            }
        }

        /// <summary>
        /// Persists changes to the database.
        /// </summary>
        private void PersistChanges()
        {
            if (_myDataSet.HasChanges())
            {
                Update(_myDataSet);
            }
        }

    #endregion

    #region Public IScheduledTaskData Methods

    /// <summary>
    /// Adds the specified scheduled task to the data set.
    /// </summary>
    /// <param name="task">The task to add.</param>
    /// <returns>The identifier for the scheduled task.</returns>
    /// <exception cref="System.ArgumentNullException">The value of 'task' cannot be null.</exception>
    public int Add(IScheduledTask task)
    {
      ArgumentNullException.ThrowIfNull(task, "task");

      #region diagnostic logging

      using (ThreadContext.Stacks["NDC"].Push("ScheduledTasksDataAdapter.Add"))
      {
        #endregion

        var newRow = _myDataSet.Tables["ScheduledTask"].NewRow();
        var lastUpdated = _currentTimeUtc.ToString(DateAndTimeFormat, CultureInfo.InvariantCulture);
        var newTaskIndex = -1;

        // Force calculation of the next valid execution time.
        task.NextTimeToRun = task.Settings.NextTimeToRun;

        newRow["TaskID"] = task.ToString();
        newRow["NextTimeToRun"] = task.Settings.NextTimeToRun.ToString("s");
        newRow["Expires"] = task.Expires.ToString("s");
        newRow["Settings"] = task.Settings.ToString();

        //Check the length of the string in the description column, if it is too long, shorten it so it fits when inserting into the time.
        string displayDescription = task.DisplayDescription;
        DataColumn descriptionCol = _myDataSet.Tables["ScheduledTask"].Columns["Description"];
        if (displayDescription.Length > descriptionCol.MaxLength)
        {
            displayDescription = displayDescription.Substring(0, descriptionCol.MaxLength);
        }

        newRow["Description"] = displayDescription;
        newRow["Tag"] = task.Tag;
        newRow["LastUpdated"] = lastUpdated;
        _myDataSet.Tables["ScheduledTask"].Rows.Add(newRow);
        PersistChanges();

        // Lookup the TaskIndex and send an Add to the event receivers
        lock (this)
        {
          try
          {
            var command = _connection.CreateCommand();
            command.CommandText =
                "SELECT TaskIndex, TaskID, Settings FROM ScheduledTask WHERE LastUpdated = @LastUpdated";
            command.Parameters.Add(new OleDbParameter("LastUpdated", OleDbType.Char) { Value = lastUpdated });
            _connection.Open();
            var reader = command.ExecuteReader();

            while (reader.Read())
            {
              if (task.ToString().Equals(reader["TaskID"]) && task.Settings.ToString().Equals(reader["Settings"]))
              {
                newTaskIndex = reader.GetInt32(reader.GetOrdinal("TaskIndex"));
                newRow["TaskIndex"] = newTaskIndex;
                newRow.AcceptChanges();
                task.UniqueId = newTaskIndex;
                break;
              }
            }

            reader.Close();

            // Send notice of task added.
            if (Added != null)
            {
              Added(this, new DictionaryEventArgs<Int32, IScheduledTask>(newTaskIndex, task));
            }

          }
          catch (Exception exception)
          {
            _logger.Debug("Caught exception.", exception);
          }
          finally
          {
            _connection.Close();
          }
        }

        return newTaskIndex;
      }
    }

    /// <summary>
    /// Updates the specified task.
    /// </summary>
    /// <param name="task">The task to update.</param>
    public void UpdateTask(IScheduledTask task)
    {
      ArgumentNullException.ThrowIfNull(task, "task");

      #region diagnostic logging

      using (ThreadContext.Stacks["NDC"].Push("ScheduledTasksDataAdapter.UpdateTask"))
      {
        #endregion

        var updatedRow = _myDataSet.Tables["ScheduledTask"].Rows.Find(task.UniqueId);
        if (updatedRow == null)
        {
          _logger.DebugFormat("No scheduled task exists with the unique ID {0}; update skipped.", task.UniqueId);
          return;
        }

        updatedRow.BeginEdit();
        updatedRow["Settings"] = task.Settings.ToString();
        updatedRow["NextTimeToRun"] = task.Settings.NextTimeToRun.ToString("s");
        updatedRow["Expires"] = task.Expires.ToString("s");

        //Check the length of the string in the description column, if it is too long, shorten it so it fits when inserting into the time.
        string displayDescription = task.DisplayDescription;
        DataColumn descriptionCol = _myDataSet.Tables["ScheduledTask"].Columns["Description"];
        if (displayDescription.Length > descriptionCol.MaxLength)
        {
            displayDescription = displayDescription.Substring(0, descriptionCol.MaxLength);
        }

        updatedRow["Description"] = displayDescription;
        updatedRow["Tag"] = task.Tag;
        updatedRow["LastUpdated"] = _currentTimeUtc.ToString(DateAndTimeFormat, CultureInfo.InvariantCulture);
        updatedRow.EndEdit();
        PersistChanges();

        // Send to all interested subscribers.
        if (Changed != null)
        {
          Changed(this, new DictionaryEventArgs<Int32, IScheduledTask>(task.UniqueId, task));
        }
      }
    }

    /// <summary>
    /// Gets the task with the given index.
    /// </summary>
    /// <param name="index">The index of the task to get.</param>
    /// <returns>The task with the specified index.</returns>
    public IScheduledTask GetTask(int index)
    {
      #region diagnostic logging

      using (ThreadContext.Stacks["NDC"].Push("ScheduledTasksDataAdapter.GetTask"))
      {
        #endregion

        var table = _myDataSet.Tables["ScheduledTask"];
        var scheduledTaskRow = table.Rows[index];

        var task = GetTaskFromFactory(scheduledTaskRow);
        if (task != null)
        {
          task.UniqueId = (int)scheduledTaskRow["TaskIndex"];
        }

        return task;
      }
    }

    /// <summary>
    /// Gets the task by task index.
    /// </summary>
    /// <param name="taskIndex">
    /// Index of the task.
    /// </param>
    /// <returns>
    /// The scheduled task that corresponds to the given task index.
    /// </returns>
    /// <exception cref="ArgumentException">No scheduled task exists with the specified ID.</exception>
    public IScheduledTask GetTaskByTaskIndex(int taskIndex)
    {
      #region diagnostic logging

      using (ThreadContext.Stacks["NDC"].Push("ScheduledTasksDataAdapter.GetTaskByTaskIndex"))
      {
        #endregion

        var taskRow = _myDataSet.Tables["ScheduledTask"].Rows.Find(taskIndex);
        if (taskRow == null)
        {
            throw new ArgumentException(
              string.Format(
                CultureInfo.CurrentCulture, 
                "No scheduled task exists with the unique ID {0}", 
                taskIndex));
        }

        var task = GetTaskFromFactory(taskRow);

        if (task == null)
        {
          _logger.DebugFormat(
            "Requested task of type {0} with index of {1} cannot be created or does not implement IScheduledTask.",
            taskRow["TaskID"].ToString(),
            taskIndex);
        }
        else
        {
          task.UniqueId = taskIndex;
        }

        return task;
      }
    }
    #endregion

    /// <summary>
    /// Gets the scheduled tasks.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the purposes of <see cref="ScheduledTasksDataAdapter"/>, fill simply accepts new scheduling
    /// records into the table and returns the number of new records fetched.
    /// </para>
    /// <para>
    /// <see cref="ScheduledTasksChanged"/> is invoked whenever new data is detected during the monitor time interval.
    /// </para>
    /// </remarks>
    /// <returns>An in memory <see cref="DataTable"/> containing the scheduler task list.</returns>
    public DataTable ScheduledTasks
    {
      get
      {
        if (_myDataSet == null)
        {
          _myDataSet = new DataSet("ScheduledTasks");
        }

        Fill(_myDataSet);

        _logger.DebugFormat("Scheduled tasks table requested. HasChanges = {0}", _myDataSet.HasChanges());

        return _myDataSet.Tables["ScheduledTask"];
      }
    }

    /// <summary>
    /// Deletes the specified scheduled task at the next refresh.
    /// </summary>
    /// <param name="task">The scheduled task to delete.</param>
    public void Delete(IScheduledTask task)
    {
      ArgumentNullException.ThrowIfNull(task, "task");

      var row = _myDataSet.Tables["ScheduledTask"].Rows.Find(task.UniqueId);
      if (row != null)
      {
        row.BeginEdit();
        row["Expires"] = _currentTimeUtc.ToString("s");
        row["LastUpdated"] = _currentTimeUtc.ToString(DateAndTimeFormat, CultureInfo.InvariantCulture);
        row.EndEdit();
        PersistChanges();

        _myDataSet.Tables["ScheduledTask"].Rows.Remove(row);
      }

      if (Removed != null)
      {
        Removed(this, new DictionaryEventArgs<Int32, IScheduledTask>(task.UniqueId, task));
      }
    }

    /// <summary>
    /// Reloads all data for scheduled tasks from the data source.
    /// </summary>
    public void RefreshAllData()
    {
      _lastUpdateFromSource.Value = DateTime.MinValue.ToString(DateAndTimeFormat, CultureInfo.InvariantCulture);
      _myDataSet = new DataSet("ScheduledTasks");
      Fill(_myDataSet);
    }

    /// <summary>
    /// Converts the scheduled task row entry from the database
    /// to a real scheduled task.
    /// </summary>
    /// <param name="row">Scheduled task row entry from the database</param>
    /// <returns>Specific scheduled task created from the factory.</returns>
    private IScheduledTask GetTaskFromFactory(DataRow row)
    {
      #region diagnostic logging

      using (ThreadContext.Stacks["NDC"].Push("ScheduledTasksDataAdapter.GetTaskFromFactory"))
      {
        #endregion

        IScheduledTask task = null;
        if (row == null)
        {
          throw new ArgumentNullException("row", Resources.rowNullNotAllowed);
        }

        try
        {
          if (_taskFactory != null)
          {
            task = _taskFactory.CreateTask(row["TaskID"].ToString(), row["Settings"].ToString());
            task.NextTimeToRun = Convert.ToDateTime(row["NextTimeToRun"], CultureInfo.InvariantCulture);
            task.Expires = Convert.ToDateTime(row["Expires"], CultureInfo.InvariantCulture);
            task.UniqueId = (int)row["TaskIndex"];
            _logger.InfoFormat(
              "Task ID: {0} NextTimeToRun = {1}",
              task.DisplayName,
              task.NextTimeToRun);
          }
        }
        catch (ArgumentException exception)
        {
          _logger.Error("Argument exception caught while attempting to create task. Task may not exist.", exception);
        }

        return task;
      }
    }

    /// <summary>
    /// Determines if any new tasks exist and triggers a change
    /// notification if they do.
    /// </summary>
    /// <param name="sender">Sending object.</param>
    /// <param name="timeUpdateEventArgs">The time Update Event Args.</param>
    private void MyTimerElapsed(object sender, TimeUpdateEventArgs timeUpdateEventArgs)
    {
        _currentTimeUtc = timeUpdateEventArgs.UpdatedTime;

        if (_verboseScheduleLog)
        {
            _logger.Debug("Database update timer elapsed.");
        }

      if (Monitor.TryEnter(this, TimeSpan.FromSeconds(1)))
      {
        try
        {
          if (_myDataSet == null)
          {
            _myDataSet = new DataSet("ScheduledTasks");
          }

          if (Fill(_myDataSet) > 0)
          {
            if (ScheduledTasksChanged != null)
            {
              ScheduledTasksChanged();
            }
          }
        }
        catch (Exception exception)
        {
          _logger.Error("Caught exception in myTimer_Elapsed.", exception);
          throw;
        }
        finally
        {
          Monitor.Exit(this);
        }
      }
    }

    /// <summary>
    /// Handles the update on a data row.
    /// </summary>
    /// <param name="sender">The object the update is performed through.</param>
    /// <param name="args">The arguments provided in the update action.</param>
    private void HandleRowUpdate(object sender, OleDbRowUpdatingEventArgs args)
    {
      if (args.Row.RowState != DataRowState.Deleted && args.Row.RowState != DataRowState.Added)
      {
        _logger.DebugFormat(
          "Updating row {0} - {1}",
          args.Row["TaskIndex", DataRowVersion.Original],
          args.Row.RowState);
        if (args.Row.HasVersion(DataRowVersion.Proposed))
        {
          _logger.Debug("Row has proposed changes.");
        }

        if (args.Row.HasVersion(DataRowVersion.Current) && args.Row.HasVersion(DataRowVersion.Original))
        {
          for (int i = 0; i < args.Row.ItemArray.Length; i++)
          {
            _logger.DebugFormat(
              "Item {0} : Was {1} Now {2}",
              i,
              args.Row[i, DataRowVersion.Original],
              args.Row[i, DataRowVersion.Current]);
          }
        }
      }
    }

    /// <summary>
    /// Handles the row update event.
    /// </summary>
    /// <param name="sender">Calling object.</param>
    /// <param name="args">Events args</param>
    private void HandleRowUpdated(object sender, OleDbRowUpdatedEventArgs args)
    {
      if (args.Row.RowState != DataRowState.Deleted)
      {
        _logger.DebugFormat("Updated row {0}. Errors - {1}", args.Row["TaskIndex"], args.Errors);
      }
    }

    /// <summary>
    /// Handles the fill error.
    /// </summary>
    /// <param name="sender">Calling object.</param>
    /// <param name="eventArgs">Event arguments.</param>
    private void HandleFillError(object sender, FillErrorEventArgs eventArgs)
    {
      _logger.ErrorFormat(
        "Caught error while calling fill on {0}. Errors : {1}",
        eventArgs.DataTable,
        eventArgs.Errors);
    }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, 
        /// releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (_timer != null)
            {
                _timer.FiveSeconds -= MyTimerElapsed;
            }

            if (_dataAdapter != null)
            {
                _dataAdapter.Dispose();
            }

            if (_connection != null)
            {
                _connection.Dispose();
            }

            if (_myDataSet != null)
            {
                _myDataSet.Dispose();
            }

            GC.SuppressFinalize(this);
        }
    }
}
