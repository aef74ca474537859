/*
 * The TMG 2013 export options page: its controller keeps the view's folder and period in the
 * settings that the TMG 2013 naming reads (the view here is a plain stand-in for the WinForms
 * control), and its change flag enables Revert and Apply only while the view differs.
 */
using System;
using System.IO;
using Tmg;
using Tormera.Common.Conditions;
using Tormera.Common.Services;
using Xunit;

namespace Tormera.Tests.Exports
{
    public class TmgExportOptionsTests
    {
        /// <summary>
        /// Edit sets both values before raising Changed, so a handler that reads the view sees the
        /// whole edit; ClickApply and ClickRevert raise the events that a button press would.
        /// </summary>
        private sealed class OptionsView : IExportOptionsView
        {
            public event EventHandler Changed;
            public event EventHandler Revert;
            public event EventHandler Apply;

            public string Folder { get; set; }
            public TmgExportPeriod ExportPeriod { get; set; }
            /// <summary>
            /// The test never assigns this; the controller does, and the tests read its Value after
            /// an edit.
            /// </summary>
            public ICondition EnableCondition { get; set; }

            public void Edit(string folder, TmgExportPeriod period)
            {
                Folder = folder;
                ExportPeriod = period;
                Changed?.Invoke(this, EventArgs.Empty);
            }

            public void ClickApply() => Apply?.Invoke(this, EventArgs.Empty);

            public void ClickRevert() => Revert?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each test starts from the values of TmgPropertyInitializer, which the revert test
        /// expects to be the folder ".\Export\Tmg2013" and the Monthly period.
        /// </summary>
        private static InMemoryPropertyService Settings() => new InMemoryPropertyService().InitializedWith(new TmgPropertyInitializer());

        [Fact]
        public void AppliedOptionsAreWhereTheTmg2013ExportsAreWritten()
        {
            var properties = Settings();
            var view = new OptionsView();
            var changes = new SimpleCondition(false);
            var controller = new ExportOptionsController(view, changes, properties);
            var folder = Path.Combine(Path.GetTempPath(), "tmg-options");

            view.Edit(folder, TmgExportPeriod.Quarterly);
            Assert.True(view.EnableCondition.Value);
            view.ClickApply();

            Assert.False(changes.Value);
            Assert.Equal(folder, controller.Folder);
            Assert.Equal(folder, properties.GetValue<string>("Tmg2013.OutputTo"));
            Assert.Equal(TmgExportPeriod.Quarterly, properties.GetValue<TmgExportPeriod>("Tmg2013.ExportPeriod"));
            // 14 May 2024 falls in April to June, the second quarter, so the Quarterly period
            // gives the folder "Q2 2024" under the applied folder.
            Assert.Equal(Path.Combine(folder, "Q2 2024"), new TmgNaming(properties).GetExportFolder(new DateTime(2024, 5, 14)));
        }

        [Fact]
        public void RevertPutsTheStoredOptionsBackAndAnUnchangedViewEnablesNothing()
        {
            var properties = Settings();
            var view = new OptionsView();
            var changes = new SimpleCondition(false);
            // The controller is kept in no variable because the test only drives it through the
            // view's events and the change flag.
            new ExportOptionsController(view, changes, properties);

            // The page opens with the stored options (the defaults here).
            view.ClickRevert();
            Assert.Equal(@".\Export\Tmg2013", view.Folder);
            Assert.Equal(TmgExportPeriod.Monthly, view.ExportPeriod);

            view.Edit("elsewhere", TmgExportPeriod.Weekly);
            Assert.True(changes.Value);
            // Editing back to the stored values clears the flag, so the flag tracks a difference
            // from the stored options rather than whether any edit was made.
            view.Edit(@".\Export\Tmg2013", TmgExportPeriod.Monthly);
            Assert.False(changes.Value);

            view.Edit("elsewhere", TmgExportPeriod.Weekly);
            // Apply is never clicked, so Revert reloads the view from properties that still hold
            // the defaults.
            view.ClickRevert();
            Assert.False(changes.Value);
            Assert.Equal(@".\Export\Tmg2013", view.Folder);
            Assert.Equal(TmgExportPeriod.Monthly, view.ExportPeriod);
            Assert.Equal(@".\Export\Tmg2013", properties.GetValue<string>("Tmg2013.OutputTo"));
        }
    }
}
