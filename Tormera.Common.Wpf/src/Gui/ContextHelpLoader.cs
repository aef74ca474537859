/*
 * Gathers every add-in's help topics into the application's help and joins the help command to
 * the front end, so that "View help" opens the topic of the page on show.
 */
using System;
using System.Linq;
using StructureMap;
using Tormera.Common.Help;

namespace Tormera.Common.Gui
{
    public class ContextHelpLoader : IProgressProvider
    {
        private readonly IContainer _container;

        public ContextHelpLoader(IContainer container)
        {
            _container = container;
        }

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        public void RegisterContextHelp(IGuiAddInSubject frontEnd)
        {
            var help = _container.TryGetInstance<IApplicationHelp>();
            var registrations = _container.GetAllInstances<IContextHelpRegistration>().ToList();
            if (help != null)
            {
                for (int index = 0; index < registrations.Count; index++)
                {
                    OnProgressUpdate?.Invoke(this, new ProgressEventArgs(registrations[index].GetType().Name, registrations.Count, index, 1));
                    registrations[index].RegisterWith(help);
                }
            }

            CommonCommands.ShowContextHelp.Help = help;
            CommonCommands.ShowContextHelp.FrontEnd = frontEnd;
        }
    }
}
