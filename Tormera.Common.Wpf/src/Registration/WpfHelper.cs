/*
 * The start-up of the WPF programs and their bridge to the user-interface thread. CommonStartup
 * shows the splash screen, joins the shared code to the dispatcher (UiThread, CommandRequery),
 * runs the common start-up with the front end's parts registered, then gives the add-ins'
 * dialogs and data templates to the dialog service and the application's resources.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using StructureMap;
using Tormera.Common.Commands;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.Services;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Licensing;
using Tormera.Common.WPF.ViewModel;
using Tormera.Common.WPF.Views;

namespace Tormera.Common.Registration
{
    public static class WpfHelper
    {
        /// <summary>
        /// The UI-thread bridge is set before the splash screen shows and before the common
        /// start-up runs, so start-up code can already reach the dispatcher. The dialog and
        /// template registrations come last, because they resolve from the container that the
        /// common start-up is given RegisterFrontEnd for.
        /// </summary>
        public static void CommonStartup(AppDomain appDomain, string applicationName, string productName,
            out ILicenseManager licenseManager, out ICondition licenseCondition, ISplashScreenFactory splashScreenFactory)
        {
            JoinToUiThread();
            // A null factory or a null screen means no splash screen is shown.
            splashScreenFactory?.GetSplashScreen()?.Show();

            ApplicationStartup.CommonStartup(appDomain, productName, applicationName, out licenseManager, out licenseCondition, RegisterFrontEnd);

            var container = ObjectFactory.Container;
            var dialogService = container.GetInstance<IDialogService>();
            // Registered before the add-ins' registrations, which can then map their own view
            // models to their own dialogs.
            dialogService.ForViewModel<DualProgressFormViewModel>().Use<DualProgressForm>();
            foreach (var registration in container.GetAllInstances<IWpfDialogRegistration>())
            {
                registration.RegisterDialogsWith(dialogService);
            }

            // Resolving it the first time builds it with Application.Current's resources at that
            // moment.
            var templateManager = container.GetInstance<WpfTemplateManager>();
            foreach (var registration in container.GetAllInstances<IWpfTemplateRegistration>())
            {
                registration.Register(templateManager);
            }
        }

        /// <summary>Runs the action on the user-interface thread: at once when called there, else queued.</summary>
        public static void TriggerOnUiThread(Action action)
        {
            // With no Application there is no dispatcher, so the action runs at once on the
            // calling thread. Otherwise BeginInvoke queues it and returns without waiting.
            var dispatcher = Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.BeginInvoke(action);
            }
        }

        /// <summary>
        /// The returned task completes once the action has run. An exception from an inline run is
        /// thrown to the caller, while one from a queued run faults the task.
        /// </summary>
        public static Task TriggerOnUiThreadAsync(Action action)
        {
            var dispatcher = Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return Task.CompletedTask;
            }

            return dispatcher.InvokeAsync(action).Task;
        }

        /// <summary>
        /// Same as the Action overload, but the function's value becomes the task's result.
        /// </summary>
        public static Task<T> TriggerOnUiThreadAsync<T>(Func<T> function)
        {
            var dispatcher = Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                return Task.FromResult(function());
            }

            return dispatcher.InvokeAsync(function).Task;
        }

        /// <summary>Asks every command again whether it can execute.</summary>
        public static void TriggerInvalidateRequerySuggestedOnUiThread()
        {
            TriggerOnUiThread(CommandManager.InvalidateRequerySuggested);
        }

        /// <summary>
        /// Read on every call, so it stays null until an Application exists.
        /// </summary>
        private static Dispatcher Dispatcher => Application.Current?.Dispatcher;

        private static void JoinToUiThread()
        {
            // The synchronous bridge runs the action inline on the UI thread or when there is no
            // dispatcher. Otherwise the caller blocks until the dispatcher has run it.
            UiThread.Invoker = action =>
            {
                var dispatcher = Dispatcher;
                if (dispatcher == null || dispatcher.CheckAccess())
                {
                    action();
                }
                else
                {
                    dispatcher.Invoke(action);
                }
            };
            UiThread.AsyncInvoker = TriggerOnUiThreadAsync;
            CommandRequery.AddHandler = handler => CommandManager.RequerySuggested += handler;
            CommandRequery.RemoveHandler = handler => CommandManager.RequerySuggested -= handler;
            // Invalidation requests from any thread reach CommandManager on the UI thread.
            CommandRequery.Invalidator = TriggerInvalidateRequerySuggestedOnUiThread;
        }

        private static void RegisterFrontEnd(ConfigurationExpression registry)
        {
            // There is one shared FrontEndViewModel, so the next two lines hand out its own
            // Navigation and ProgressAndStatus objects rather than new ones.
            registry.For<FrontEndViewModel>().Singleton().Use<FrontEndViewModel>();
            registry.For<NavigationViewModel>().Use(c => c.GetInstance<FrontEndViewModel>().Navigation);
            // Add with Named registers the main window's progress as the instance named
            // MainProgress, not as the default.
            registry.For<DualProgressWithCancelViewModel>().Add(c => c.GetInstance<FrontEndViewModel>().ProgressAndStatus).Named("MainProgress");
            // One shim object serves both IGuiAddInSubject and INavigable, so add-in and
            // navigation calls reach the same instance.
            registry.For<GuiAddInSubjectWpfShim>().Singleton().Use<GuiAddInSubjectWpfShim>();
            registry.For<IGuiAddInSubject>().Use(c => c.GetInstance<GuiAddInSubjectWpfShim>());
            registry.For<INavigable>().Use(c => c.GetInstance<GuiAddInSubjectWpfShim>());
            registry.For<IDialogService>().Singleton().Use<DialogService>();
            // The lambda puts off construction until the first resolve, so Application.Current is
            // read then, not at registration.
            registry.For<WpfTemplateManager>().Singleton().Use(() => new WpfTemplateManager());
            registry.For<IShowCustomQueryCommand>().Use(CommonCommands.ShowCustomQuery);
        }
    }
}
