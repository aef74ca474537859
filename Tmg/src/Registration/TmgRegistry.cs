/*
 * Registers the TMG module's components with the StructureMap container: controllers, views,
 * exporters, naming, messages, help, data migrations and repair hooks. Most entries use `Add` with
 * a name, so several implementations of one interface can sit side by side. The TMG2022
 * experimental flag is read once, while the registry is being built, and it decides which
 * controllers and dialogs are registered.
 */
using Tormera.Common.Text;
using StructureMap;

namespace Tmg.Registration
{
    using Controller;
    using Help;
    using Tormera.Common;
    using Tormera.Common.Conditions;
    using Tormera.Common.Data;
    using Tormera.Common.Gui;
    using Tormera.Common.Help;
    using Tormera.Common.Services;
    using DorriVia;
    using Tormera.Devices.DataCollection.Common;
    using Tormera.Devices.DataCollectionGui.Controller;
    using PerVehicle;
    using Speed;
    using StationDescription;
    using Tmg.Common;
    using View;
    using Volume;
    using VehicleClass;
    using Weight;

    public class TmgRegistry : Registry
    {
        public TmgRegistry()
        {
            // Container scoping gives each container its own `GuiDisplayTmg`. The full type name
            // keeps this observer separate from other `IGuiAddInObserver` entries.
            For<IGuiAddInObserver>().ContainerScoped().Add<GuiDisplayTmg>().Named(typeof(GuiDisplayTmg).FullName);
            // The persistence argument is the instance named "Default". The
            // `SimpleCondition(false)` is created once, here, and that same object is passed on
            // every resolution.
            For<TmgStationController>().Use<TmgStationController>()
                .Ctor<IDataPersistence>().IsNamedInstance("Default")
                .Ctor<ICondition>().Is(new SimpleCondition(false));
            For<TmgArrayViewWpfController>().Use<TmgArrayViewWpfController>()
               .Ctor<IDataPersistence>().IsNamedInstance("Default")
               .Ctor<ICondition>().Is(new SimpleCondition(false));

            For<TmgStationView>().Use<TmgStationView>();
            For<IWpfTemplateRegistration>().Add<RegisterTmgWpfTemplates>();
            For<IExportOptionsView>().Use<Tmg.ExportOptionsView>();
            For<IExportOptionsController>().Use<ExportOptionsController>()
                .Ctor<ICondition>().Is(new SimpleCondition(false));

            For<ITmgDetailFactory>().Use<TmgDetailFactory>();
            For<IPropertyInitializer>().Add<TmgPropertyInitializer>().Named(typeof(TmgPropertyInitializer).FullName);
            // The site export gets the concrete `TmgStationWriter` for its abstract
            // `TmgStationWriterBase` constructor parameter.
            For<ITmgExport>().Add<TmgSiteExport>()
                .Named(typeof(TmgSiteExport).FullName)
                .Ctor<TmgStationWriterBase>().Is<TmgStationWriter>();
            // Each exporter is added under its own name rather than made the default, so asking
            // for every `ITmgExport` returns all six.
            For<ITmgExport>().Add<TmgVolumeExport>().Named(typeof(TmgVolumeExport).FullName);
            For<ITmgExport>().Add<ClassExport>().Named(typeof(ClassExport).FullName);
            For<ITmgExport>().Add<SpeedExport>().Named(typeof(SpeedExport).FullName);
            For<ITmgExport>().Add<WeightExport>().Named(typeof(WeightExport).FullName);
            For<ITmgExport>().Add<PerVehicleExport>().Named(typeof(PerVehicleExport).FullName);
            For<ITmgNaming>().Use<TmgNaming>();
            For<ILocalizedMessageProvider>().Add<TmgMessageProvider>().Named("TMG");

            For<IDataFolderChangeProcessor>().Add<DataFolderChangeProcessor>();
            For<IVerifyAndRepair>().Add<VerifyAndRepairTmgMetadata>().Named(typeof(VerifyAndRepairTmgMetadata).FullName);

            For<IContextHelpRegistration>().Add<TmgHelpRegistration>();
            For<ITokenReplacer<ILocation>>().Use<TmgLocationTokenReplacer>();

            For<IDataMigration>().Add<MigrateTmg2001ToTmg2013>();
            For<IDataMigration>().Add<Migration_2024_09_16_UpdateTmgTablesFor2022>();

            // The flag is read only while the registry is built. Changing it later has no effect
            // on this container.
            if (ExperimentalFeatureFlags.Current.TMG2022)
            {
                For<Revision2022.Tmg2022StationController>()
                    .Use<Revision2022.Tmg2022StationController>()
                    .Ctor<IDataPersistence>().IsNamedInstance("Default")
                    .Ctor<ICondition>().Is(new SimpleCondition(false));

                // This processor gets `TmgPatternBasedNaming` in place of the `TmgNaming` default
                // registered above.
                For<DataCollection.Reporting.Abstractions.IMultipleStudyProcessor>().Add<Revision2022.Tmg2022StudyProcessor>()
                    .Named("Tmg2022StudyProcessor")
                    .Ctor<ITmgNaming>().Is<Common.TmgPatternBasedNaming>();

                For<IWpfDialogRegistration>().Add<TmgDialogRegistration>();
            }
            else
            {
                // The array view controller is offered as an `IArrayDetailWpfController` only when
                // TMG2022 is off.
                For<IArrayDetailWpfController>().Add<TmgArrayViewWpfController>().Named(typeof(TmgArrayViewWpfController).FullName);
            }
        }
    }
}
