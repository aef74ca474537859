/*
 * Configures the StructureMap container for the communications GUI by mapping interfaces to
 * concrete types and adding extra implementations to plugin types that take several: add-in
 * observers, property initializers, help, dialog and template registrations. Entries marked
 * ContainerScoped give one instance per container, so every consumer resolved from one container
 * shares the same individual-device view model, site add-in and site delete commands.
 */
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Help;
using Tormera.Common.Services;
using Tormera.Communications.Commands;
using Tormera.Communications.Gui.Channels;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Gui.Sites;
using Tormera.Communications.Gui.View;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Communications.View;
using Tormera.Devices.DataCollection.Common;
using StructureMap;

namespace Tormera.Communications.Gui.Registration
{
    public class CommunicationGuiRegistry : global::StructureMap.Registry
    {
        public CommunicationGuiRegistry()
        {
            // NullDevicePropertyPageSource is registered under its full type name, and the next
            // line makes a request for any unknown named IDevicePropertyPageSource return that
            // instance instead of failing.
            For<IDevicePropertyPageSource>().Add<NullDevicePropertyPageSource>().Named(typeof(NullDevicePropertyPageSource).FullName);
            For<IDevicePropertyPageSource>().MissingNamedInstanceIs.TheInstanceNamed(typeof(NullDevicePropertyPageSource).FullName);

            // Each observer is named by its full type name, and being container scoped, exists
            // once per container.
            For<IGuiAddInObserver>().ContainerScoped().Add<GuiDisplayChannels>().Named(typeof(GuiDisplayChannels).FullName);
            For<IGuiAddInObserver>().ContainerScoped().Add<SiteAddIn>().Named(typeof(SiteAddIn).FullName);

            For<IOpenConnectionCommand>().Use<OpenConnectionCommand>();
            For<ICloseConnectionCommand>().Use<CloseConnectionCommand>();


            // The lambda runs once per container because of the container scope, so consumers such
            // as SiteAddIn share one view model.
            For<IIndividualDeviceViewModel>().ContainerScoped()
                .Use(c => GetIndividualViewModelInstance());

            // The device and site screens' progress starts with a cancellation source of its own
            // (the container would otherwise pick the constructor that takes one).
            For<DualProgressWithCancelViewModel>().Use(() => new DualProgressWithCancelViewModel());

            // Both interactive delete commands get MultipleSiteDeleteCommand as their inner
            // constructor argument, so single-site deletion also runs through the multiple-site
            // parameter type.
            For<InteractiveMultipleSiteDeleteCommand>().ContainerScoped()
                .Use<InteractiveMultipleSiteDeleteCommand>()
                .Ctor<IWpfCommand<MultipleSiteDeleteCommandParameters>>().Is<MultipleSiteDeleteCommand>();

            For<InteractiveSingleSiteDeleteCommand>().ContainerScoped()
                .Use<InteractiveSingleSiteDeleteCommand>()
                .Ctor<IWpfCommand<MultipleSiteDeleteCommandParameters>>().Is<MultipleSiteDeleteCommand>();

            For<ISitePageFactory>().Use<SitePageFactory>();

            // With NullDevice as the default, resolving IDevice gives a placeholder device rather
            // than an error.
            For<IDevice>().Use<NullDevice>();

            // Services and extensions
            For<IPropertyInitializer>().Add<CommunicationsGuiPropertyInitializer>();

            For<IContextHelpRegistration>().Add<CommunicationGuiHelpRegistration>();

            // Interface registration
            For<IWpfDialogRegistration>().Add<RegisterCommunicationDialogs>();
            For<IWpfTemplateRegistration>().Add<RegisterCommunicationWpfTemplates>();
        }

        /// <summary>
        /// Resolves the concrete view model from the static ObjectFactory rather than the container
        /// handed to the lambda, writing a debug log line on each construction request.
        /// </summary>
        private static IIndividualDeviceViewModel GetIndividualViewModelInstance()
        {
            LogManager.GetLogger(typeof(CommunicationGuiRegistry)).Debug("Construction requested.");
            return ObjectFactory.GetInstance<IndividualDeviceViewModel>();
        }
    }
}
