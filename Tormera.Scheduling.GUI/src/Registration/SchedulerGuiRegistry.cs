/*
 * Registers the scheduler GUI with the StructureMap container: its add-in observer, its all-tasks
 * view, its archive-and-restore handler and its help registration. Add places an entry beside any
 * other implementations of the same interface, while Use makes AllTasksView the default
 * IAllTasksView.
 */
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using StructureMap;

namespace Tormera.Scheduling.GUI.Registration
{
    /// <summary>
    /// Registers the Scheduler GUI Plugin
    /// </summary>
    public class SchedulerGuiRegistry : Registry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulerGuiRegistry"/> class.
        /// </summary>
        public SchedulerGuiRegistry()
        {
            // The add-in keeps its own "settings changed" flag, and works without restore
            // notifications where the application has none.
            this.For<IGuiAddInObserver>()
                .ContainerScoped()
                .Add<GuiDisplayScheduler>()
                .Named(typeof(GuiDisplayScheduler).FullName)
                .Ctor<ICondition>().Is(context => new SimpleCondition(false))
                .Ctor<IArchiveNotification>().Is(context => context.TryGetInstance<IArchiveNotification>());

            this.For<IAllTasksView>()
                .ContainerScoped()
                .Use<AllTasksView>();

            this.For<Common.IArchiveAndRestoreHandler>()
                .ContainerScoped()
                .Add<SchedulerArchiveAndRestore>();

            this.For<Common.Help.IContextHelpRegistration>()
                .Add<Help.SchedulerHelpRegistration>();
        }

    }
}
