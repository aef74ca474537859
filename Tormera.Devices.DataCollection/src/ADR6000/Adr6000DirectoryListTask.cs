/*
 * Lists the files an ADR 6000 holds: GET /data answers a JSON array with one object per file
 * ({ "key", "name", "type", "modified", "size" }; "modified" in UTC as yyyy-MM-ddTHH:mm:ssZ and
 * "type" a FileTypeFlag name). When only new files are asked for and files have been collected
 * before, the request carries ?since= the time of the newest file collected, and the device
 * lists only the files changed after it. Each file of the selected types is reported through
 * OnDirectoryEntry (new when changed since the last collection), then OnEndOfDirectory.
 */
using System;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Resource = Tormera.Devices.DataCollection.Common.Resource;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Devices.DataCollection.ADR6000
{
    /// <summary>
    /// One trigger fetches the whole listing in a single GET and then reports the entries in order.
    /// A malformed entry or an abort stops the run after the earlier entries have already been
    /// reported, and OnEndOfDirectory is then not raised.
    /// </summary>
    internal class Adr6000DirectoryListTask : TaskBase, IDirectoryListTask
    {
        /// <summary>
        /// Only read: for CollectFilesSince and for its name in status texts.
        /// </summary>
        private readonly Adr6000Device _device;
        /// <summary>
        /// Null when the device is not on a network connection, which the run reports as an error.
        /// </summary>
        private readonly INewHttpTransfer _connection;
        /// <summary>
        /// May be null; the response count is updated only when it is set.
        /// </summary>
        private readonly CommunicationsConnectionContext _connectionContext;

        public Adr6000DirectoryListTask(Adr6000Device device, INewHttpTransfer connection, CommunicationsConnectionContext currentConnectionContext)
        {
            _device = device;
            _connection = connection;
            _connectionContext = currentConnectionContext;
            Info = new TaskInfo();
            // By default every type and every attribute is selected, so the default run requests
            // the full /data listing with no since filter.
            SelectedFileTypes = FileTypeFlag.AllFiles;
            SelectedFileAttributes = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current;
        }

        public event EventHandler OnEndOfDirectory;

        public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;

        public FileTypeFlag SelectedFileTypes { get; set; }

        public FileAttributeFlag SelectedFileAttributes { get; set; }

        protected override void InternalTrigger(object commandParameters)
        {
            // Without a connection, no request is made and no event is raised.
            if (_connection == null)
            {
                Info.Status = TaskStatus.Error;
                Info.StatusText = ADR6000Resources.UnsupportedConnectionType;
                return;
            }

            var since = _device.CollectFilesSince;
            var relativeUrl = "/data";
            // The since filter is used only when old files are not wanted and a collection time is
            // set; for example New|Current with a time set gives /data?since=..., while any
            // selection that includes Old requests plain /data.
            if (!SelectedFileAttributes.HasFlag(FileAttributeFlag.Old) && since > DateTime.MinValue)
            {
                // Converted to UTC and written in the same format used below to parse the entries'
                // modified times.
                var sinceText = since.ToUniversalTime().ToString(Adr6000SynchronizeTimeTask.DateTimeFormat, CultureInfo.InvariantCulture);
                // The status text shows the time in local time, while the request carries it in
                // UTC.
                Info.StatusText = string.Format(CultureInfo.CurrentCulture, ADR6000Resources.RequestingFilesSince, since.ToLocalTime());
                relativeUrl += "?since=" + sinceText;
            }
            else
            {
                Info.StatusText = ADR6000Resources.RequestingAll;
            }

            // The response is disposed when the method returns, on every path below.
            using var response = _connection.GetRelativeUrlByHttp(relativeUrl);
            // A failing status code or missing content gives DIR_FAIL with the device name, and no
            // events.
            if (!response.IsSuccessStatusCode || response.Content == null)
            {
                Info.Status = TaskStatus.Error;
                Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DIR_FAIL, _device.Name);
                return;
            }

            JArray entries;
            try
            {
                // The times are read as the text the device sent, not as the JSON reader's dates.
                using var reader = new JsonTextReader(new StringReader(response.Content.ReadAsStringAsync().Result)) { DateParseHandling = DateParseHandling.None };
                // A body whose top-level value is not a JSON array also throws a JsonException
                // here, which is reported as an invalid directory.
                entries = JArray.Load(reader);
            }
            catch (JsonException)
            {
                Info.Status = TaskStatus.Error;
                Info.StatusText = ADR6000Resources.InvalidDirectory;
                return;
            }

            if (_connectionContext != null)
            {
                // Counted once per listing, and only after the body has parsed.
                _connectionContext.ResponseCount++;
            }

            foreach (var entry in entries)
            {
                // Checked before each entry; entries already reported stay reported.
                if (AbortRequested)
                {
                    Info.Status = TaskStatus.Cancelled;
                    Info.StatusText = Resource.TASK_ABORTED;
                    return;
                }

                // An element that is not a JSON object gives null and fails the whole listing.
                var directoryEntry = ToDirectoryEntry(entry as JObject, since);
                if (directoryEntry == null)
                {
                    Info.Status = TaskStatus.Error;
                    Info.StatusText = ADR6000Resources.InvalidDirectory;
                    return;
                }

                // Entries of unselected types are skipped but still count in entries.Count below,
                // so a listing where every entry is filtered out still reports DIR_SUCCESS.
                if ((directoryEntry.FileType & SelectedFileTypes) != 0)
                {
                    OnDirectoryEntry?.Invoke(this, directoryEntry);
                }
            }

            // Raised only after every entry has been checked.
            OnEndOfDirectory?.Invoke(this, EventArgs.Empty);
            Info.Status = TaskStatus.Complete;
            Info.StatusText = entries.Count == 0
                ? Resource.DIR_NO_FILES
                : string.Format(CultureInfo.CurrentCulture, Resource.DIR_SUCCESS, _device.Name);
        }

        private static Adr6000DirectoryEntryEventArgs ToDirectoryEntry(JObject entry, DateTime collectedSince)
        {
            // A null entry yields a null key and so a null result.
            var key = entry?.Value<string>("key");
            var modifiedText = entry?.Value<string>("modified");
            // Needs a non-empty key and a modified time in exactly the shared format; a time in
            // any other form, such as a date alone, fails the whole listing. AdjustToUniversal
            // gives a UTC value.
            if (string.IsNullOrEmpty(key) || modifiedText == null ||
                !DateTime.TryParseExact(modifiedText, Adr6000SynchronizeTimeTask.DateTimeFormat, CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal, out var modified))
            {
                return null;
            }

            // Matched case-insensitively; a missing or unknown type name, or None, becomes Other.
            if (!Enum.TryParse(entry.Value<string>("type"), true, out FileTypeFlag fileType) || fileType == FileTypeFlag.None)
            {
                fileType = FileTypeFlag.Other;
            }

            // A missing name falls back to the key, and a missing size to 0. IsNew needs a time
            // strictly later than the collection time, so a file changed exactly at that time is
            // not new, and with no collection time (MinValue) every file is new.
            return new Adr6000DirectoryEntryEventArgs(key, entry.Value<string>("name") ?? key, fileType, modified)
            {
                FileSize = entry.Value<long?>("size") ?? 0,
                IsNew = modified > collectedSince,
            };
        }

        protected override void OnMessageTimeout()
        {
        }
    }
}
