/*
 * Base of the front end's add-ins. Registration keeps the front end as Manager, then runs the
 * add-in's own registration (tools, menus); navigation reaches the add-in through
 * BeforeNavigateTo and NavigatedTo with the location split into its elements.
 */
using System.Linq;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    public abstract class GuiAddInObserverBase : IGuiAddInObserver
    {
        public string Name { get; private set; }

        public string Version { get; private set; }

        public int LoadOrder { get; protected set; }

        protected IGuiAddInSubject Manager { get; private set; }

        protected FrontEndViewModel FrontEndViewModel => Manager?.FrontEndViewModel;

        /// <summary>The front end's current location (empty before registration).</summary>
        protected string CurrentLocation => Manager?.CurrentLocation ?? string.Empty;

        protected ToolCollection Tools { get; } = new ToolCollection();

        public virtual bool IsValidForProduct(string productName)
        {
            return true;
        }

        public void Register(IGuiAddInSubject manager)
        {
            Manager = manager;
            PerformSpecificRegistration();
        }

        public void Deregister()
        {
            PerformSpecificDeregistration();
            RemoveAllMyTools();
        }

        void IGuiAddInObserver.OnBeforeNavigateTo(object sender, NavigationCancelEventArgs e)
        {
            BeforeNavigateTo(sender, e);
        }

        void IGuiAddInObserver.OnNavigatedTo(object sender, NavigationEventArgs e)
        {
            NavigatedTo(sender, e);
        }

        protected void SetName(string name)
        {
            Name = name;
        }

        /// <summary>Takes the version of the assembly the object's type comes from.</summary>
        protected void SetVersionFromObject(object source)
        {
            Version = source?.GetType().Assembly.GetName().Version?.ToString();
        }

        protected void AddToolHelper(ToolDetails tool)
        {
            Tools[tool.Name] = tool;
            Manager.AddTool(tool);
        }

        protected void RemoveAllMyTools()
        {
            foreach (var tool in Tools.Values.ToList())
            {
                Manager?.RemoveTool(tool);
            }

            Tools.Clear();
        }

        protected virtual void PerformSpecificRegistration()
        {
        }

        protected virtual void PerformSpecificDeregistration()
        {
        }

        protected virtual void BeforeNavigateTo(object sender, NavigationCancelEventArgs e)
        {
        }

        protected virtual void NavigatedTo(object sender, NavigationEventArgs e)
        {
        }
    }
}
