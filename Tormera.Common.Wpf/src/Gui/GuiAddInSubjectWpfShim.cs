/*
 * The front end as the add-ins see it. It keeps the registered add-ins, puts their tools and
 * menus into the front end's view model, and navigates: every add-in may cancel a move
 * (BeforeNavigateTo), then every add-in hears where the front end now is (NavigatedTo). Setting
 * the view model's Navigation.PendingLocation navigates too.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using log4net;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    public class GuiAddInSubjectWpfShim : IGuiAddInSubject
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(GuiAddInSubjectWpfShim));
        /// <summary>
        /// The add-ins, in the order they registered; that is the order in which they are asked
        /// before a move and told after one.
        /// </summary>
        private readonly List<IGuiAddInObserver> _addIns = new List<IGuiAddInObserver>();

        public GuiAddInSubjectWpfShim(FrontEndViewModel frontEndViewModel)
        {
            FrontEndViewModel = frontEndViewModel;
            // The shim listens to the navigation view model, so anything that sets PendingLocation
            // starts a navigation through NavigationChanged.
            FrontEndViewModel.Navigation.PropertyChanged += NavigationChanged;
        }

        public FrontEndViewModel FrontEndViewModel { get; }

        public string CurrentLocation => FrontEndViewModel.Navigation.CurrentLocation;

        public IReadOnlyList<IGuiAddInObserver> AddIns => _addIns;

        public void RegisterAddIn(IGuiAddInObserver addIn)
        {
            _addIns.Add(addIn);
            if (addIn is IStatusProvider statusProvider)
            {
                statusProvider.OnStatusUpdate += (sender, e) => FrontEndViewModel.ProgressAndStatus.Primary.Description = e.Message;
            }

            // The add-in is in the list before Register runs, so a navigation it starts from
            // Register already asks and tells it as well.
            addIn.Register(this);
            Logger.InfoFormat("Add-in {0} {1} registered.", addIn.Name, addIn.Version);
        }

        public void NavigateTo(string location)
        {
            UiThread.Run(() =>
            {
                var before = new NavigationCancelEventArgs(CurrentLocation, location);
                // Each loop goes over a copy of the list, so an add-in registered from inside a
                // handler does not break the enumeration; it is only reached from the next
                // navigation on.
                foreach (var addIn in _addIns.ToList())
                {
                    addIn.OnBeforeNavigateTo(this, before);
                    // The first add-in that cancels ends the move: later add-ins are not asked, no
                    // add-in is told, and CurrentLocation stays as it was.
                    if (before.Cancel)
                    {
                        Logger.InfoFormat("Navigation to {0} cancelled by {1}.", location, addIn.Name);
                        return;
                    }
                }

                // The location is stored before any OnNavigatedTo call, so handlers that read
                // CurrentLocation already see the new one.
                FrontEndViewModel.Navigation.CurrentLocation = location;
                var after = new NavigationEventArgs(location);
                foreach (var addIn in _addIns.ToList())
                {
                    addIn.OnNavigatedTo(this, after);
                }
            });
        }

        public void AddTool(ToolDetails tool)
        {
            UiThread.Run(() => FrontEndViewModel.Tools.Add(tool));
        }

        public void RemoveTool(ToolDetails tool)
        {
            UiThread.Run(() => FrontEndViewModel.Tools.Remove(tool));
        }

        /// <summary>Marks the tool as the selected one; when told, also starts its command.</summary>
        public void SelectTool(ToolDetails tool, bool executeCommand)
        {
            UiThread.Run(() =>
            {
                foreach (var other in FrontEndViewModel.Tools)
                {
                    // The tools are matched by reference, so a tool that is not in the collection
                    // leaves every tool unselected.
                    other.Selected = ReferenceEquals(other, tool);
                }

                // The command runs only when it exists and CanExecute(null) is true; otherwise the
                // tool is just selected.
                if (executeCommand && tool.Command?.CanExecute(null) == true)
                {
                    tool.Command.Execute(null);
                }
            });
        }

        public void AddMenu(IMenuDetails menu)
        {
            UiThread.Run(() => FrontEndViewModel.Menus.Add(menu));
        }

        public IMenuDetails FindMenu(string id)
        {
            // The top-level menus are searched in order, each through its whole tree; the first
            // match is returned, and null when no menu has the id.
            return FrontEndViewModel.Menus.Select(menu => menu.Find(id)).FirstOrDefault(found => found != null);
        }

        private void NavigationChanged(object sender, PropertyChangedEventArgs e)
        {
            var pending = FrontEndViewModel.Navigation.PendingLocation;
            // Other property changes are ignored, and so is the null set below, which stops this
            // handler from firing again when it clears the value.
            if (e.PropertyName == nameof(NavigationViewModel.PendingLocation) && !string.IsNullOrEmpty(pending))
            {
                // Clearing the value before navigating means that setting the same location again
                // is a change and navigates again.
                FrontEndViewModel.Navigation.PendingLocation = null;
                NavigateTo(pending);
            }
        }
    }
}
