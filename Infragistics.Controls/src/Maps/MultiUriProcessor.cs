/*
 * Starts one asynchronous load per address and collects each resulting reader into a dictionary
 * keyed by address. A progress monitor keeps a done flag for every address. Each load's completion
 * handler stores its reader and then reports to the monitor. Once every flag is true, the monitor
 * raises its event, which becomes a single completion event carrying the shared dictionary.
 * Subscribe to GetBinaryReadersCompleted before calling GetBinaryReadersAsync, because loads
 * served from embedded resources complete synchronously inside that call.
 */
namespace Infragistics.Controls.Maps
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;

    /// <summary>
    /// Reads several uris asynchronously and reports when all of them have been processed.
    /// </summary>
    internal class MultiUriProcessor
    {
        #region Constructor

        internal MultiUriProcessor(Uri[] uris)
        {
            if (uris == null)
            {
                throw new ArgumentNullException("uris");
            }

            // The array is copied into a list, so later changes to the caller's array do not
            // change which addresses are loaded.
            Uris = new List<Uri>(uris);
        }

        #endregion //Constructor

        #region Properties

        private List<Uri> Uris
        {
            get;
            set;
        }

        #endregion //Properties

        #region Methods

        internal void GetBinaryReadersAsync()
        {
            // This one dictionary is shared by every load's handler and is handed back as the
            // result; a load that failed is stored with a null reader, so callers check each
            // value.
            Dictionary<Uri, BinaryReader> readers = new Dictionary<Uri, BinaryReader>(Uris.Count);
            // The monitor is built before any load starts; a duplicate address makes its
            // dictionary throw ArgumentException here, before anything is fetched.
            ProgressMonitor monitor = new ProgressMonitor(Uris);

            // The handler is attached before the loads start because a resource load reports
            // completion synchronously, and the last such report could otherwise arrive before any
            // listener exists.
            monitor.Completed += (sender, e) =>
            {
                OnGetBinaryReadersCompleted(new GetBinaryReadersCompletedEventArgs(readers, null, false, null));
            };

            foreach (Uri uri in Uris)
            {
                UriProcessor processor = new UriProcessor(uri);
                processor.GetBinaryReaderCompleted += (sender, e) =>
                {
                    readers.Add(processor.Uri, e.Result);
                    // A load counts as done once it has reported, whether or not it succeeded; a
                    // failed address is stored with a null reader.
                    monitor.RegisterComplete(processor.Uri, true);
                };
                processor.GetBinaryReaderAsync();
            }
        }

        private void OnGetBinaryReadersCompleted(GetBinaryReadersCompletedEventArgs e)
        {
            if (GetBinaryReadersCompleted != null)
            {
                GetBinaryReadersCompleted(this, e);
            }
        }

        #endregion //Methods

        #region Events

        internal event EventHandler<GetBinaryReadersCompletedEventArgs> GetBinaryReadersCompleted;

        #endregion //Events

        #region ProgressMonitor

        /// <summary>
        /// Tracks the completion state of a set of parts.
        /// </summary>
        internal class ProgressMonitor
        {
            internal ProgressMonitor(IEnumerable parts)
            {
                if (parts == null)
                {
                    throw new ArgumentNullException("parts");
                }

                PartsCompleted = new Dictionary<object, bool>();

                foreach (object part in parts)
                {
                    // Null parts are skipped, so they never hold back completion.
                    if (part != null)
                    {
                        PartsCompleted.Add(part, false);
                    }
                }
            }

            /// <summary>
            /// A part that is not tracked changes no flag but still triggers the completion check.
            /// </summary>
            internal void RegisterComplete(object part, bool complete)
            {
                if (PartsCompleted.ContainsKey(part))
                {
                    PartsCompleted[part] = complete;
                }

                CheckComplete();
            }

            /// <summary>
            /// With flags A true and B false, the loop returns at B; after B is registered as true,
            /// every flag is true and OnCompleted raises Completed.
            /// </summary>
            private void CheckComplete()
            {
                foreach (KeyValuePair<object, bool> entry in PartsCompleted)
                {
                    if (!entry.Value)
                    {
                        return;
                    }
                }

                OnCompleted();
            }

            private Dictionary<object, bool> PartsCompleted
            {
                get;
                set;
            }

            internal event EventHandler<EventArgs> Completed;

            private void OnCompleted()
            {
                if (Completed != null)
                {
                    Completed(this, new EventArgs());
                }
            }
        }

        #endregion //ProgressMonitor

        #region GetBinaryReadersCompletedEventArgs

        internal class GetBinaryReadersCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal GetBinaryReadersCompletedEventArgs(Dictionary<Uri, BinaryReader> result, Exception error, bool cancelled, object userState)
                : base(error, cancelled, userState)
            {
                Result = result;
            }

            internal Dictionary<Uri, BinaryReader> Result
            {
                get;
                private set;
            }
        }

        #endregion //GetBinaryReadersCompletedEventArgs
    }
}
