/*
 * Draws a workflow diagram shape for a daylight-saving adjustment state, with input and output
 * connection points, that shows where files are archived, written and sent on error. Invalidate
 * rebuilds the three folder strings from the state's name handlers, and Paint then draws them
 * under the base drawing. Paint relies on Invalidate having run first, because the strings are
 * only set there.
 */
using System;
using System.Drawing;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;

namespace FileOperationShapes
{
    [Serializable]
    [NetronGraphShape(NetronShapeId, typeof(DaylightSavingsAdjustStateShape), typeof(Properties.Resources))]
    public class DaylightSavingsAdjustStateShape : BasicStateShape
    {
        /// <summary>
        /// These stay null until Invalidate fills them in.
        /// </summary>
        private string _archivePath;
        private string _errorPath;
        private string _outputPath;
        public const string NetronShapeId = "2C6D859C-ACCD-4AA3-8FBA-B3230A4912DB";

        public DaylightSavingsAdjustStateShape()
            : base(Properties.Resources.ResourceManager, new DaylightSavingsAdjustState(), null, ConnectionPoints.Input | ConnectionPoints.Output)
        {
            Previous.Connector.Receives.Add("Filename");
        }

        public DaylightSavingsAdjustState StateObject
        {
            // This yields null when the base state object is not a DaylightSavingsAdjustState.
            get => base.StateObject as DaylightSavingsAdjustState;
            set => base.StateObject = value;
        }

        public override IConfigureStateBehavior ConfigureBehavior => new DaylightSavingsConfigureStateBehavior(this);

        public override void Paint(Graphics g)
        {
            base.Paint(g);

            var y = 3;
            PaintTextLine(g, _archivePath, y--);
            PaintTextLine(g, _outputPath, y--);
            PaintTextLine(g, _errorPath, y);
        }

        public override void Invalidate()
        {
            base.Invalidate();

            var fileUtil = new FileUtility(null);

            var resolver = new DummyParameterResolver();
            // Each name handler builds a file name using the resolver. That name is made relative
            // to the Output standard folder, and only its directory part is put into the resource
            // format string.
            _archivePath = string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.ArchiveFolder, System.IO.Path.GetDirectoryName(fileUtil.GetRelativePath(StateObject.ArchiveNameHandler.FileName(resolver), StandardFolder.Output)));
            _outputPath = string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.OutputFolder, System.IO.Path.GetDirectoryName(fileUtil.GetRelativePath(StateObject.ProcessedNameHandler.FileName(resolver), StandardFolder.Output)));
            _errorPath = string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.ErrorFolder, System.IO.Path.GetDirectoryName(fileUtil.GetRelativePath(StateObject.ErrorNameHandler.FileName(resolver), StandardFolder.Output)));

            Text = Properties.Resources.DaylightSavingsAdjustStateShape_ToolTip;
            // At least four text lines are kept so the three folder lines fit alongside Text. Each
            // path is then checked against the shape's size.
            SetMinimumTextLines(4);
            EnsureTextFits(_archivePath);
            EnsureTextFits(_outputPath);
            EnsureTextFits(_errorPath);
        }
    }
}
