using System;
using System.Collections.Generic;
using log4net;

namespace Tormera.Common
{
    /// <summary>
    /// Archives or restores in three rounds over the handlers: every handler prepares, then every
    /// handler archives (or restores), then every handler completes. Every round runs even when a
    /// step failed, so that what a preparation stopped is started again; the result says whether
    /// all steps succeeded.
    /// </summary>
    public class ArchiveManager : IArchiveManager, IArchiveNotification
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ArchiveManager));

        private readonly List<IArchiveAndRestoreHandler> _handlers = new List<IArchiveAndRestoreHandler>();

        public event EventHandler BeforeRestore;

        public event EventHandler AfterRestore;

        public IArchiveContext CurrentContext { private get; set; }

        public void Add(IArchiveAndRestoreHandler handler)
        {
            _handlers.Add(handler);
        }

        public bool Archive()
        {
            var succeeded = RunStep("prepare archive", h => h.PrepareArchive(CurrentContext));
            succeeded &= RunStep("archive", h => h.Archive(CurrentContext));
            succeeded &= RunStep("complete archive", h => h.ArchiveComplete(CurrentContext));
            return succeeded;
        }

        public bool Restore()
        {
            BeforeRestore?.Invoke(this, EventArgs.Empty);
            var succeeded = RunStep("prepare restore", h => h.PrepareRestore(CurrentContext));
            succeeded &= RunStep("restore", h => h.Restore(CurrentContext));
            succeeded &= RunStep("complete restore", h => h.RestoreComplete(CurrentContext));
            AfterRestore?.Invoke(this, EventArgs.Empty);
            return succeeded;
        }

        private bool RunStep(string step, Func<IArchiveAndRestoreHandler, bool> action)
        {
            var succeeded = true;
            foreach (var handler in _handlers)
            {
                if (!action(handler))
                {
                    Logger.WarnFormat("The {0} step of {1} failed.", step, handler.GetType().Name);
                    succeeded = false;
                }
            }

            return succeeded;
        }
    }
}
