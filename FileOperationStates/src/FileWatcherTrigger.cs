/*
 * Watches a folder and, when a file shows up there, asks the machine's state walker to process a
 * FileArrivedTransition that carries the file's full path to the configured StateToTrigger. The
 * watcher is built only once Setup has set _isActive and the resolved folder exists. Each call to
 * ConfigureWatcher first disposes any existing watcher. Because of this, setting Source after
 * Setup swaps the watcher for one on the new folder, while setting it before Setup only checks or
 * creates the folder. Teardown and Dispose both unhook and dispose the watcher.
 */
using System;
using System.ComponentModel;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Core.ExceptionHandling;
using Exortech.NetReflector;
using Tormera.Core.FiniteStateMachine.States.Properties;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// Monitors a disk path and will trigger a transition to another state when new files are detected within the path.
    /// </summary>
    [ReflectorType("FileWatcherTrigger")]
    [StateGUI(NetronShapeId)]
    public sealed class FileWatcherTrigger : TriggerBase, ISetupAndTeardown
    {
// ReSharper disable InconsistentNaming

        public const string NetronShapeId = "DFFD405C-07FF-47F4-83D1-3EA66F16E672";

        /// <summary>
        /// Null whenever the trigger is inactive or the folder could not be resolved. Each
        /// reconfiguration replaces it with a new instance.
        /// </summary>
        private DelayedFileWatcher _watcher;
        private String _source;
        private bool _disposed;

        // Property created because of bizarre instances in the past where we couldn't instantiate due to a lack of permissions.
        // Doing so at construction time could fail before Setup is called, whereas this is an attempt to create it as late as
        // possible.
        private bool _isActive = false;

        private readonly ILog _logger = LogManager.GetLogger(typeof(FileWatcherTrigger));
        /// <summary>
        /// While true, ConfigureWatcher tries to create a missing watch folder before checking that
        /// it exists.
        /// </summary>
        private bool createFolderAutomatically = true;

        public FileWatcherTrigger()
        {
            // A relative default, which ConfigureWatcher resolves against the Data standard
            // folder.
            _source = @".\Incoming";
        }

        /// <summary>
        /// A handler for the FileWatcher's WatchedFileChanged event. This handles
        /// external files getting moved into our watched directory. It will fire off a state transition into the configured
        /// state.
        /// </summary>
        /// <param name="sender">Unused but required by the event model.</param>
        /// <param name="e">The arguments from the event arg.</param>
        private void HandleWatchedFileChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                // The walker is fetched again for every event, so the transition goes through
                // whatever walker the machine returns at that moment.
                StateWalker walker = Machine.GetStateWalker(string.Empty);
                // Events whose file is gone by the time they are handled, such as a deletion or a
                // rename away, produce no transition.
                if (File.Exists(e.FullPath))
                {
                    walker.ProcessTransition(new FileArrivedTransition(e.FullPath, StateToTrigger));
                }
            }
#pragma warning disable CC0004 // Catch block cannot be empty -- errors are handled by a Logger.
            catch (Exception ex)
#pragma warning restore CC0004 // Catch block cannot be empty
            {
                // The failure is logged and submitted rather than rethrown, so one bad file does
                // not propagate an exception back into the watcher that raised the event.
                _logger.WarnFormat(Resources.ProblemProcessingFile, e.Name);
                _logger.Debug(ex);
                _logger.Debug(SubmitToFogbugz.SilentlySubmitException(ex));
            }
        }

        /// <summary>
        /// <param name="value">The directory to watch, which is monitored for new files.</param>
        /// </summary>
        [ReflectorProperty("Source")]
        [DefaultValue(@".\Data")]
        public string Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
                // Every assignment rebuilds the watcher. Exceptions other than
                // UnauthorizedAccessException from creating the folder reach the caller of this
                // setter.
                ConfigureWatcher();
            }
        }

        /// <summary>
        /// The FileWatcher used by this object can't be created until
        /// after all the properties are set.  The CLR does not guarntee
        /// an order to the way NetReflector sets properties.  So the fix
        /// is have a property do the construction when it's set.
        /// </summary>
        /// <returns>True if watcher successfully configured</returns>
        private bool ConfigureWatcher()
        {
            bool watcherConfigured = false;

            // Unhooking and disposing first means a changed Source never leaves a second watcher
            // running on the old folder.
            DisconnectWatcherDelegates();
            // _source might be a relative path.  Resolve it.
            string WatchDirectory = new FileUtility().GetAbsolutePath(_source, StandardFolder.Data);

            if (!Directory.Exists(WatchDirectory) && createFolderAutomatically)
                try
                {
                    // A permission failure is logged as fatal and then falls through to the
                    // existence check below, which also logs the folder as invalid. Other
                    // exceptions propagate.
                    Directory.CreateDirectory(WatchDirectory);
                }
                catch (UnauthorizedAccessException)
                {
                    _logger.FatalFormat("Unable to access the path {0} in the current user context.",
                                        WatchDirectory);
                }

            if (Directory.Exists(WatchDirectory))
            {
                // When the trigger is inactive, a valid folder still returns false and no watcher
                // is created. Setup calls this again after setting the flag.
                if (_isActive)
                {
                    ConnectWatcherDelegates();
                    watcherConfigured = true;
                }
            }
            else
            {
                _logger.ErrorFormat(Resources.FolderInvalid, _source, WatchDirectory);
            }


            return (watcherConfigured);
        }

        /// <summary>
        /// Recomputes the absolute folder from _source instead of receiving it, so it must only run
        /// after ConfigureWatcher has confirmed that folder exists.
        /// </summary>
        private void ConnectWatcherDelegates()
        {
            // Make the relative path (Even if its C:\ or whatever, make sure datafiler is rooted for this!
            string WatchDirectory =
                new FileUtility().GetAbsolutePath(_source, StandardFolder.Data);

            // The *.* pattern watches every file in the folder, regardless of extension.
            String path = Path.Combine(
                WatchDirectory,
                "*.*");
            _logger.DebugFormat("Monitoring path {0}", path);

            _watcher = new DelayedFileWatcher(path, 5);
            _watcher.WatchedFileChanged += HandleWatchedFileChanged;
        }

        /// <summary>
        /// Unsubscribing before disposing stops further callbacks. Nulling the field makes repeated
        /// calls, from Teardown, Dispose or a reconfiguration, do nothing.
        /// </summary>
        private void DisconnectWatcherDelegates()
        {
            if (_watcher != null)
            {
                _watcher.WatchedFileChanged -= HandleWatchedFileChanged;
                _watcher.Dispose();
                _watcher = null;
            }
        }

        /// <summary>
        /// <param name="value">The State to transition to when a file is detected.</param>
        /// </summary>
        [ReflectorProperty("StateToTrigger")]
        public string StateToTrigger
        {
            get;
            set;
        }

        #region ISetupAndTeardown Members

        /// <summary>
        /// The FileWatcher used by this object can't be created until
        /// after all the properties are set.  The CLR does not guarntee
        /// an order to the way NetReflector sets properties.  So the fix
        /// is have Setup(), which is called after the properties are set,
        /// create it.
        /// </summary>
        /// <returns>True if setup was a success</returns>
        public bool Setup()
        {
            bool setup;

            try
            {
                // Must be set before ConfigureWatcher, which only builds the watcher while active.
                _isActive = true;
                setup = ConfigureWatcher();

                if (setup && _watcher != null)
                {
                    // Hands files that were already in the folder to the watcher, so they can
                    // trigger as well as new arrivals. This only happens when a watcher was
                    // actually created.
                    _watcher.ProcessExistingFiles();
                }
            }
            catch (Exception ex)
            {
                // Any exception during setup is logged and reported as a false result instead of
                // being thrown.
                _logger.Error(ex);
                setup = false;
            }

            return (setup);
        }

        public bool Teardown()
        {
            // Clearing the flag first means a later Source change only checks the folder and does
            // not restart watching until Setup runs again.
            _isActive = false;
            DisconnectWatcherDelegates();

            return true;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Dispose of the resources in this object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of the resources of this object
        /// </summary>
        /// <param name="disposing">True if some one is explicitly calling</param>
        private void Dispose(bool disposing)
        {
            // The _disposed guard makes a second Dispose, or the finalizer after an explicit
            // Dispose, skip the disconnect.
            if (!this._disposed)
            {
                DisconnectWatcherDelegates();
            }

            _disposed = true;
        }

        /// <summary>
        /// Finializer
        /// </summary>
        ~FileWatcherTrigger()
        {
            Dispose(false);
        }

        #endregion
    }
}
