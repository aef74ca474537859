/*
 * Maps view-model types to the WPF views that render them, so the template manager can pick a view
 * for each view model, and is exported as one shared MEF part. The four core pairs are always
 * registered. The 2022 station and options pairs are added only when the TMG2022 experimental flag
 * is set at the moment Register runs.
 */
using System.ComponentModel.Composition;
using Tormera.Common;
using Tormera.Common.Gui;
using Tmg.Common;
using Tmg.Revision2022;
using Tmg.View;
using Tormera.Devices.DataCollection.Common;
using Tmg.ViewModel;

namespace Tmg.Registration
{
    [Export(typeof(IWpfTemplateRegistration))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    internal class RegisterTmgWpfTemplates : IWpfTemplateRegistration
    {
        public void Register(WpfTemplateManager templateManager)
        {
            templateManager.RegisterDataTemplate<TmgStationViewModel, TmgStationView>();
            templateManager.RegisterDataTemplate<TmgArrayViewModel, TmgArrayView>();
            templateManager.RegisterDataTemplate<ExportOptionsViewModel, View.ExportOptionsView>();
            templateManager.RegisterDataTemplate<TmgProcessingOutput, TmgProcessingView>();

            if (ExperimentalFeatureFlags.Current.TMG2022)
            {
                templateManager.RegisterDataTemplate<Tmg2022StationViewModel, Tmg2022StationView>();
                templateManager.RegisterDataTemplate<Tmg2022OptionsViewModel, Tmg2022OptionsView>();
            }
        }
    }
}
