/*
 * Registers with the front end every add-in the container knows that is meant for the product,
 * in their load order, reporting each one as progress and listing it on the about panel.
 */
using System;
using System.Linq;
using log4net;
using StructureMap;

namespace Tormera.Common.Gui
{
    public class AddInLoader : IProgressProvider
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(AddInLoader));
        private readonly IGuiAddInSubject _subject;
        private readonly IAboutControl _aboutControl;
        private readonly IContainer _container;
        private readonly string _productName;

        public AddInLoader(IGuiAddInSubject subject, IAboutControl aboutControl, IContainer container, string productName)
        {
            _subject = subject;
            _aboutControl = aboutControl;
            _container = container;
            _productName = productName;
        }

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        public void RegisterKnownAddIns()
        {
            // The list is built up front so the count is known for progress. OrderBy is stable, so
            // add-ins with equal LoadOrder keep the container's order.
            var addIns = _container.GetAllInstances<IGuiAddInObserver>()
                .Where(addIn => addIn.IsValidForProduct(_productName))
                .OrderBy(addIn => addIn.LoadOrder)
                .ToList();
            for (int index = 0; index < addIns.Count; index++)
            {
                var addIn = addIns[index];
                // Progress is reported before each add-in is registered, with its name, the total
                // count and its zero-based index.
                OnProgressUpdate?.Invoke(this, new ProgressEventArgs(addIn.Name, addIns.Count, index, 1));
                // Registration runs on the user-interface thread; the about listing and the log
                // entry follow it.
                UiThread.Run(() => _subject.RegisterAddIn(addIn));
                _aboutControl?.AddAddIn(addIn.Name, addIn.Version);
                Logger.DebugFormat("Add-in {0} loaded.", addIn.Name);
            }

            // A last report with an empty name and an index equal to the count closes the
            // sequence; for example, three add-ins report indices 0, 1 and 2, then 3.
            OnProgressUpdate?.Invoke(this, new ProgressEventArgs(string.Empty, addIns.Count, addIns.Count, 1));
        }
    }
}
