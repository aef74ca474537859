/*
 * Registers WPF data templates that pair each view model or settings type with its view, so
 * content bound to an object, such as the AllSitesViewModel that SiteAddIn sets as the main area,
 * is rendered as the matching view.
 */
using Tormera.Common.Gui;
using Tormera.Communications.Gui.View;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Communications.View;

namespace Tormera.Communications.Gui.Registration
{
    class RegisterCommunicationWpfTemplates : IWpfTemplateRegistration
    {
        public void Register(WpfTemplateManager templateManager)
        {
            templateManager.RegisterDataTemplate<IndividualDeviceViewModel, IndividualDeviceView>();
            templateManager.RegisterDataTemplate<AllSitesViewModel, AllSitesView>();
            templateManager.RegisterDataTemplate<AllChannelsViewModel, AllChannelsView>();
            templateManager.RegisterDataTemplate<WpfSettingWrapperViewModel, WpfSettingWrapperView>();
            // The channel settings objects are given views directly, with no view-model wrapper
            // between them.
            templateManager.RegisterDataTemplate<RS232ChannelSettings, RS232ChannelSettingView>();
            templateManager.RegisterDataTemplate<ModemChannelSettings, ModemChannelCommonSettingView>();
        }
    }
}
