/*
 * Holds one polling session's log as a DataSet whose tables come from an embedded XML schema: a
 * group status table keyed by RunIndex, plus file, site event and unit status tables whose rows
 * also carry a RunIndex. Callers add rows through the Add methods, each of which copies an entry
 * object into a new row with its PopulateRow extension and accepts the change at once. Update can
 * merge another DataSet, then writes the whole contents to a timestamped XML file in the log
 * directory and clears every table. VerifyDirectories resolves and creates that directory both at
 * construction and before each write.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Tormera.Common.Services;
using log4net;
namespace Tormera.Autopoll.Data
{
    public class AutopollLog : DataSet
    {
        /// <summary>
        /// VerifyDirectories reads this to find the configured log directory; when it is null, the
        /// relative .\Log default is used.
        /// </summary>
        private IPropertyService _properties;
        private ILog _logger = LogManager.GetLogger(typeof(AutopollLog));

        public AutopollLog(IPropertyService properties)
        {
            LastFileGenerated = string.Empty;
            // The schema must define the four table names used throughout this class, because
            // every later lookup goes by those names.
            ReadXmlSchema(new StringReader(Resource.AutopollLogData));
            // The true argument makes RunIndex the primary key of the group table as well as
            // unique. UpdateGroupStatusEntry relies on this, because Rows.Find needs a primary
            // key, and a second row with an existing RunIndex is refused with a
            // ConstraintException.
            Tables["AutopollGroupStatus"].Constraints.Add("UniqueGroupID", Tables["AutopollGroupStatus"].Columns["RunIndex"], true);
            var groupFilesRelation = new DataRelation("GroupFiles",
                                                        GroupStatusTable.Columns["RunIndex"],
                                                        FileEntryTable.Columns["RunIndex"]) { Nested = true };
            var groupStatusRelation = new DataRelation("GroupStatus",
                                                        GroupStatusTable.Columns["RunIndex"],
                                                        UnitStatusTable.Columns["RunIndex"]) { Nested = true };
            var groupEventsRelation = new DataRelation("GroupEvents",
                                                        GroupStatusTable.Columns["RunIndex"],
                                                        SiteEventTable.Columns["RunIndex"]) { Nested = true };

            EnforceConstraints = true;

            // Merge conflicts reported through this event are only traced, not thrown.
            MergeFailed += AutopollLog_MergeFailed;

            try
            {
                // _properties must be set before VerifyDirectories runs, because that method reads
                // it to choose the directory.
                _properties = properties;
                VerifyDirectories();
            }
            catch (ConstraintException cex)
            {
                System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, "Constraint Exception {0}", cex), "AutopollData.AutopollLog");

                // remove the rows that violate the constraints
                var errorRows = Tables["AutopollGroupStatus"].GetErrors();

                // Only the group table's rows that carry errors are removed; rows in the other
                // tables are left as they are.
                foreach (var errorRow in errorRows)
                {
                    Tables["AutopollGroupStatus"].Rows.Remove(errorRow);
                }
            }

            // Marks every remaining row Unchanged, so the new log starts with no pending changes.
            AcceptChanges();
        }

        /// <summary>
        /// Returns this same instance for any sourceId, so callers see the live tables rather than
        /// a copy.
        /// </summary>
        public DataSet GetDataSet(string sourceId)
        {
            return this;
        }

        /// <summary>
        /// If the directory cannot be verified, nothing is merged, written or cleared, and the data
        /// stays in memory for a later call.
        /// </summary>
        public void Update(string sourceId, DataSet updates)
        {
            // verify the autopoll directory exists before writing anything
            var dirValid = VerifyDirectories();
            if (dirValid)
            {
                // update the autopoll dataset if passed a non-null updates collection
                if (updates != null)
                {
                    // With preserveChanges false, incoming values replace current ones in rows
                    // matched by primary key, and rows with no match are added.
                    Merge(updates, false);
                    AcceptChanges();
                }

                // The name is built from the first group row before Clear empties the tables.
                string filename = GenerateFilename();
                var filePath = Path.Combine(AutopollDirectory, filename);

                // Call the log auto gen function and populate the path
                WriteXml(filePath);

                // This is set only after WriteXml returns, so a failed write leaves the previous
                // path in place and lets the exception reach the caller.
                LastFileGenerated = filePath;

                // remove all the data in the log now that it has been written to disk
                Clear();
            }
        }

        /// <summary>
        /// Every VerifyDirectories call overwrites this, so a value set from outside lasts only
        /// until the next Update.
        /// </summary>
        public string AutopollDirectory { get; set; }

        /// <summary>
        /// Stays empty until the first Update that writes a file.
        /// </summary>
        public string LastFileGenerated { get; private set; }

        /// <summary>
        /// Derived from the number of group rows, so run indexes go 0, 1, 2 as groups are added;
        /// after three groups the next is 3. Clear in Update resets it to 0. Removing a row can
        /// make it repeat an existing RunIndex: with rows 0, 1 and 2, removing 1 gives 2 again, and
        /// the primary key then rejects that row.
        /// </summary>
        public int CurrentRunIndex
        {
            get { return Tables["AutopollGroupStatus"].Rows.Count; }
        }

        public DataTable GroupStatusTable
        {
            get { return Tables["AutopollGroupStatus"]; }
        }

        public DataTable FileEntryTable
        {
            get { return Tables["FileEntry"]; }
        }

        public DataTable SiteEventTable
        {
            get { return Tables["SiteEvent"]; }
        }

        public DataTable UnitStatusTable
        {
            get { return Tables["UnitStatusEntry"]; }
        }

        /// <summary>
        /// The returned entry is a separate object, so later changes reach the table only through
        /// UpdateGroupStatusEntry. It is returned even when the add was refused and only logged.
        /// </summary>
        public AutopollGroupStatusEntry GetNewGroupStatusEntry(string groupId, string description)
        {
            var entry = new AutopollGroupStatusEntry(CurrentRunIndex, groupId, description);
            AddGroupStatusEntry(entry);
            return entry;
        }

        public bool UpdateGroupStatusEntry(IAutopollGroupStatusEntry entry)
        {
            bool success;
            // Find looks up the row by the primary key set up in the constructor.
            var row = GroupStatusTable.Rows.Find(entry.RunIndex);
            if (row != null)
            {
                // PopulateRow overwrites every column, RunIndex included, and its failures arrive
                // as an InvalidOperationException that is not caught here.
                if (entry.PopulateRow(row))
                {
                    AcceptChanges();
                }
                success = true;
            }
            else
            {
                // False means no group row has this RunIndex, and nothing is changed.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Returns true whether or not the row was added: duplicates and other constraint failures
        /// are only logged as warnings, while an InvalidOperationException from PopulateRow
        /// propagates.
        /// </summary>
        public bool AddGroupStatusEntry(IAutopollGroupStatusEntry entry)
        {
            try
            {
                var row = Tables["AutopollGroupStatus"].NewRow();
                if (entry.PopulateRow(row))
                {
                    Tables["AutopollGroupStatus"].Rows.Add(row);
                    // Accepting after each add keeps every row Unchanged, so the log holds no
                    // pending edits between calls.
                    AcceptChanges();
                }
            }
            catch (ConstraintException)
            {
                _logger.WarnFormat("ConstraintException adding group status row with the following details: Group:{0} Run Index:{1}", entry.GroupId, entry.RunIndex);
            }
            catch (InvalidConstraintException)
            {
                _logger.WarnFormat("InvalidConstraintException adding group status row with the following details: Group:{0} Run Index:{1}", entry.GroupId, entry.RunIndex);
            }

            return true;
        }

        /// <summary>
        /// Returns and handles exceptions the same way as AddGroupStatusEntry; the row contents
        /// come from the PopulateRow extension for file entries.
        /// </summary>
        public bool AddFileEntry(IAutopollFileEntry entry)
        {
            try
            {
                var row = FileEntryTable.NewRow();
                if (entry.PopulateRow(row))
                {
                    FileEntryTable.Rows.Add(row);
                    AcceptChanges();
                }
            }
            catch (ConstraintException)
            {
                _logger.WarnFormat("ConstraintException adding file row with the following details: File name:{0} Run Index:{1} Site:{2}", entry.File, entry.RunIndex, entry.SiteID);
            }
            catch (InvalidConstraintException)
            {
                _logger.WarnFormat("InvalidConstraintException adding file row with the following details: File name:{0} Run Index:{1} Site:{2}", entry.File, entry.RunIndex, entry.SiteID);
            }

            return true;
        }

        /// <summary>
        /// Returns and handles exceptions the same way as AddGroupStatusEntry, but the warnings are
        /// formatted with the invariant culture.
        /// </summary>
        public bool AddEventEntry(IAutopollEventEntry entry)
        {
            try
            {
                var row = Tables["SiteEvent"].NewRow();
                if (entry.PopulateRow(row))
                {
                    Tables["SiteEvent"].Rows.Add(row);
                    AcceptChanges();
                }
            }
            catch (ConstraintException)
            {
                _logger.WarnFormat(CultureInfo.InvariantCulture, "ConstraintException adding row with the following details: ID:{0} Run Index:{1} Site:{2} Data{3}", entry.EventID, entry.RunIndex, entry.SiteID, entry.EventData);
            }
            catch (InvalidConstraintException)
            {
                _logger.WarnFormat(CultureInfo.InvariantCulture, "InvalidConstraintException adding row with the following details: ID:{0} Run Index:{1} Site:{2} Data{3}", entry.EventID, entry.RunIndex, entry.SiteID, entry.EventData);
            }

            return true;
        }

        /// <summary>
        /// The unit status PopulateRow copies the entry's RunIndex as given, so the caller must
        /// already have set it to the group's run.
        /// </summary>
        public bool AddUnitStatusEntry(IAutopollUnitStatusEntry entry)
        {
            try
            {
                var row = Tables["UnitStatusEntry"].NewRow();
                if (entry.PopulateRow(row))
                {
                    Tables["UnitStatusEntry"].Rows.Add(row);
                    AcceptChanges();
                }
            }
            catch (ConstraintException)
            {
                _logger.WarnFormat(CultureInfo.InvariantCulture, "ConstraintException adding row with the following details: Time:{0} Run Index:{1} Site:{2} Field:{3} Value:{4}", entry.Time, entry.RunIndex, entry.SiteID, entry.Field, entry.Value);
            }
            catch (InvalidConstraintException)
            {
                _logger.WarnFormat(CultureInfo.InvariantCulture, "InvalidConstraintException adding row with the following details: Time:{0} Run Index:{1} Site:{2} Field:{3} Value:{4}", entry.Time, entry.RunIndex, entry.SiteID, entry.Field, entry.Value);
            }

            return true;
        }

        /// <summary>
        /// When the first group row has a non-empty GroupID, the name includes it with a leading
        /// space and invalid file name characters replaced, followed by the local time as
        /// month_day_year hour_minute_second. For GroupID "A/B" the name is "PollingLog A_B", then
        /// the timestamp and ".xml". With no rows, or with an empty or DBNull GroupID, which
        /// ToString turns into an empty string, the name is "PollingLog" followed by the timestamp.
        /// </summary>
        private string GenerateFilename()
        {
            string filename = "";
            var groupRows = Tables["AutopollGroupStatus"].Rows;
            var row = groupRows.Count > 0 ? groupRows[0] : null;

            if (row != null)
            {
                string gps = string.IsNullOrEmpty(row["GroupID"].ToString()) ? string.Empty : string.Format(CultureInfo.CurrentCulture, " {0}", row["GroupID"]);
                gps = RemoveInvalidCharacters(gps);
                filename = string.Format(CultureInfo.CurrentCulture, "PollingLog{0} {1:MM_dd_yyyy HH_mm_ss}.xml", gps, DateTime.Now);
            }
            else
            {
                filename = string.Format(CultureInfo.CurrentCulture, "PollingLog {0:MM_dd_yyyy HH_mm_ss}.xml", DateTime.Now);
            }

            return filename;
        }

        private string RemoveInvalidCharacters(string name)
        {
            // Replaces each of ? : \ / * " < > | with an underscore, one for one, so the length
            // stays the same.
            return Regex.Replace(name, "[?:\\\\/*\"<>|]", "_");
        }

        private void AutopollLog_MergeFailed(object sender, MergeFailedEventArgs e)
        {
            // Only traces the conflict; nothing is thrown from here.
            System.Diagnostics.Trace.WriteLine(e.ToString(), "AutopollData.AutopollLog");
        }

        /// <summary>
        /// Verify that we can write to the autopoll directory.
        /// </summary>
        /// <returns>true if the directory is valid, false otherwise.</returns>
        private bool VerifyDirectories()
        {
            var valid = true;
            var fileUtil = new Tormera.Common.FileUtility(null);
            var defaultDirectory = @".\Log";
            if (_properties != null)
            {
                // Whenever a property service was given, the configured property replaces the
                // .\Log default.
                defaultDirectory = _properties.GetValue<string>(Properties.Resources.LogDirectoryProperty);
            }
            // FileUtility resolves the path against the Database standard folder, and Update uses
            // the stored result to build file paths.
            AutopollDirectory = fileUtil.GetAbsolutePath(defaultDirectory, Common.StandardFolder.Database);

            // try to create the directory if it doesn't already exist.
            if (!Directory.Exists(AutopollDirectory))
            {
                // Each of the five expected failures marks the directory invalid and writes an
                // Error entry under the Autopoll event source; any other exception propagates to
                // the caller.
                try
                {
                    Directory.CreateDirectory(AutopollDirectory);
                }
                catch (UnauthorizedAccessException unauthorizedAccessException)
                {
                    valid = false;
                    System.Diagnostics.EventLog.WriteEntry("Autopoll",
                        string.Format(CultureInfo.CurrentCulture, AutopollLogText.AutopollLogDirectoryAccessDenied, AutopollDirectory, unauthorizedAccessException),
                        System.Diagnostics.EventLogEntryType.Error);
                }
                catch (ArgumentException argumentException)
                {
                    valid = false;
                    System.Diagnostics.EventLog.WriteEntry("Autopoll",
                        string.Format(CultureInfo.CurrentCulture, AutopollLogText.AutopollLogDirectoryInvalidPath, AutopollDirectory, argumentException),
                        System.Diagnostics.EventLogEntryType.Error);
                }
                catch (PathTooLongException pathTooLongException)
                {
                    valid = false;
                    System.Diagnostics.EventLog.WriteEntry("Autopoll",
                        string.Format(CultureInfo.CurrentCulture, AutopollLogText.AutopollLogDirectoryPathTooLong, AutopollDirectory, pathTooLongException),
                        System.Diagnostics.EventLogEntryType.Error);
                }
                catch (DirectoryNotFoundException directoryNotFoundException)
                {
                    valid = false;
                    System.Diagnostics.EventLog.WriteEntry("Autopoll",
                        string.Format(CultureInfo.CurrentCulture, AutopollLogText.AutopollLogDirectoryNotFoundOrInaccessible, AutopollDirectory, directoryNotFoundException),
                        System.Diagnostics.EventLogEntryType.Error);
                }
                catch (NotSupportedException notSupportedException)
                {
                    valid = false;
                    System.Diagnostics.EventLog.WriteEntry("Autopoll",
                        string.Format(CultureInfo.CurrentCulture, AutopollLogText.AutopollLogDirectoryCannotCreateRootDirectory, AutopollDirectory, notSupportedException),
                        System.Diagnostics.EventLogEntryType.Error);
                }
            }
            // True when the directory already existed or was created here.
            return valid;
        }
    }
}
