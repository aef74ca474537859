/*
 * Diagram shape for the report step. It wraps a new GenerateReportState and registers "Filename"
 * on its connectors. It shows the state's report and target folder both in its text and in two
 * painted lines. The GUID in its NetronGraphShape attribute equals the StateGUI of
 * GenerateReportState. Configuring it opens GenerateReportConfigureStateBehavior, which edits
 * StateObject directly.
 */
using System;
using System.Globalization;
using System.IO;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Viper.AutomaticProcessing.Properties;
using ReportOperationStates;

namespace Tormera.Viper.AutomaticProcessing.Shapes
{
    /// <summary>
    ///  A shape that displays the current data using the specified report (if possible).
    /// </summary>
    [NetronGraphShape("Generate Report", "2E7C4C8A-9BAC-45e7-BA67-6C6AD925A762", "Reporting", "Tormera.Viper.AutomaticProcessing.Shapes.GenerateReportStateShape", "Displays the current data using the specified report (if possible)")]
    [Serializable]
    public class GenerateReportStateShape : BasicPassFailStateShape
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="GenerateReportStateShape" /> class.
        /// </summary>
        public GenerateReportStateShape() : base(Resources.ResourceManager, new GenerateReportState())
        {
            // Next and Fail both send "Filename", so the file name passes on whether the report
            // succeeds or fails.
            Previous.Connector.Receives.Add("Filename");
            Next.Connector.Sends.Add("Filename");
            Fail.Connector.Sends.Add("Filename");

            UpdateToolTip();
        }

        private void UpdateToolTip()
        {
            // The name handler is given a DummyParameterResolver in place of a run context, so a
            // file name can be produced outside a run.
            Text = string.Format(CultureInfo.CurrentCulture, Resources.GenerateReportStateShape_ToolTip, StateObject.ReportKey, StateObject.NameHandler.FileName(new DummyParameterResolver()));
        }

        /// <summary>
        ///  Gets or sets the settings for this shape.
        /// </summary>
        public ReportSettings Settings
        {
            get
            {
                // Returns null when the base settings are not a ReportSettings.
                return base.Settings as ReportSettings;
            }

            set
            {
                base.Settings = value;
            }
        }

        /// <summary>
        ///  Gets or sets the state wrapped by this shape.
        /// </summary>
        public GenerateReportState StateObject
        {
            get
            {
                // Returns null when the base state is not a GenerateReportState; UpdateToolTip and
                // Paint would then throw on StateObject.
                return base.StateObject as GenerateReportState;
            }

            set
            {
                base.StateObject = value;
            }
        }

        /// <summary>
        ///  Property that gets the correct IConfigureStateBehavior instance.
        /// </summary>
        public override IConfigureStateBehavior ConfigureBehavior
        {
            get
            {
                // A new dialog, with a freshly read report list, is built on every get.
                return new GenerateReportConfigureStateBehavior(this, ReportSource.GetReports());
            }
        }

        protected override void OnStateObjectChanged(IStateBasics previousState, IStateBasics newState)
        {
            // Refreshes the text when the wrapped state is replaced, so the text shows the new
            // state's key and name.
            UpdateToolTip();
        }

        /// <summary>
        ///  Called when the shape needs to paint itself.
        /// </summary>
        /// <param name="g">The Graphics object to use for drawing.</param>
        public override void Paint(System.Drawing.Graphics g)
        {
            base.Paint(g);
            
            // Only the file part of the key is shown; for example, "Templates\Daily.rpt" is shown
            // as "Daily.rpt".
            var line1 = string.Format(CultureInfo.CurrentCulture, Resources.UsingTemplate, Path.GetFileName(StateObject.ReportKey));
            // Only the folder of the resolved name is shown; if the handler returns
            // "C:\Out\r.pdf", the line shows "C:\Out".
            var line2 = string.Format(CultureInfo.CurrentCulture, Resources.InFolder, Path.GetDirectoryName(StateObject.NameHandler.FileName(new DummyParameterResolver())));

            // Both lines are fitted before either one is painted.
            EnsureTextFits(line1);
            EnsureTextFits(line2);

            PaintTextLine(g, line1, TextPosition.Bottom2);
            PaintTextLine(g, line2, TextPosition.Bottom);
        }
    }
}
