/*
 * Defines the diagram shape for a MergeDataState. It accepts "Filename" data on its incoming
 * connector. Invalidate reserves five text lines and lays out the shape. It then builds five
 * localized summary lines from the state: the site count and the local names of four output name
 * handlers. Paint draws those lines over the base drawing, so what is shown is whatever the last
 * Invalidate stored.
 */
using System;
using System.Drawing;

using Netron.GraphLib;
using Netron.GraphLib.Attributes;

using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;

using Telnetix.Device.DataCollection;

using Resources = FileOperationShapes.Properties.Resources;

namespace FileOperationShapes
{
    [Serializable]
    [NetronGraphShape("6A855E0E-7477-45ab-9139-C095A0A92A14", typeof(MergeDataStateShape), typeof(Resources))]
    public class MergeDataStateShape : BasicStateShape
    {
        /// <summary>
        /// Summary strings built by Invalidate and drawn by Paint; they stay null until Invalidate
        /// first runs.
        /// </summary>
        private string _virtualSites;
        private string _mergeOutput;
        private string _archiveOutput;
        private string _ignoredOutput;
        private string _unprocessedOutput;

        public MergeDataStateShape()
            : base(Resources.ResourceManager, new MergeDataState(), null, ConnectionPoints.Previous | ConnectionPoints.Next)
        {
            // Only the incoming connector declares a data kind here; nothing is declared for Next.
            Previous.Connector.Receives.Add("Filename");
        }

        public MergeDataState StateObject
        {
            // The as cast yields null when the base holds another state type, and Invalidate
            // dereferences the result directly.
            get => base.StateObject as MergeDataState;
            set => base.StateObject = value;
        }

        public override IConfigureStateBehavior ConfigureBehavior => new MergeDataConfigureStateBehavior(this);

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            PaintTextLine(g, _virtualSites, 5);
            PaintTextLine(g, _mergeOutput, 4);
            PaintTextLine(g, _archiveOutput, 3);
            PaintTextLine(g, _unprocessedOutput, 2);
            PaintTextLine(g, _ignoredOutput, 1);
        }

        public override void Invalidate()
        {
            // Set before base.Invalidate so the layout reserves room for the five PaintTextLine
            // calls in Paint.
            SetMinimumTextLines(5);
            base.Invalidate();

            // Each line puts one value into a resource format using the current culture; for
            // example, three entries in Sites put 3 into the VirtualSites format.
            _virtualSites = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.MergeDataStateShape_VirtualSites, StateObject.Sites.Count);
            _mergeOutput = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.MergeDataStateShape_MergeOutput, StateObject.MergedDataNameHandler.LocalName);
            _archiveOutput = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.MergeDataStateShape_ArchiveOutput, StateObject.ProcessedNameHandler.LocalName);
            _ignoredOutput = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.MergeDataStateShape_IgnoredOutput, StateObject.NotUsedNameHandler.LocalName);
            _unprocessedOutput = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.MergeDataStateShape_UnmergedFiles, StateObject.NotProcessedNameHandler.LocalName);

            // Runs after all five strings exist, so every line is considered when making the text
            // fit.
            EnsureTextFits(_virtualSites);
            EnsureTextFits(_mergeOutput);
            EnsureTextFits(_archiveOutput);
            EnsureTextFits(_ignoredOutput);
            EnsureTextFits(_unprocessedOutput);
        }
    }
}
