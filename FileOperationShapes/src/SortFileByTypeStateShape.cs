using System;
using System.Drawing;
using System.Globalization;
using System.IO;

using FileOperationShapes.Properties;

using Netron.GraphLib;
using Netron.GraphLib.Attributes;

using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;
using Resources = FileOperationShapes.Properties.Resources;

namespace FileOperationShapes
{
    [NetronGraphShape("C8FAEF46-E8A0-43EC-BB11-E72E83B5FC21", typeof(SortFileByTypeStateShape), typeof(Resources))]
    public class SortFileByTypeStateShape : BasicStateShape
    {
        /// <summary>
        /// Display strings rebuilt by UpdateNameDetails on every Invalidate and drawn by Paint.
        /// </summary>
        private string _binnedDataPath;
        private string _pvrDataPath;
        private string _otherDataPath;

        public SortFileByTypeStateShape()
            : base(Resources.ResourceManager, new SortFileByTypeState(), null,
                ConnectionPoints.Previous | ConnectionPoints.Next)
        {
            Previous.Connector.Receives.Add("Filename");
        }

        public override void Paint(Graphics g)
        {
            ArgumentNullException.ThrowIfNull(g);

            base.Paint(g);

            PaintTextLine(g, _binnedDataPath, 3);
            PaintTextLine(g, _pvrDataPath, 2);
            PaintTextLine(g, _otherDataPath, 1);
        }

        public override void Invalidate()
        {
            SetMinimumTextLines(4);
            base.Invalidate();

            // Runs after base.Invalidate, so the new strings are fitted against the freshly
            // laid-out shape.
            UpdateNameDetails();
        }

        private void UpdateNameDetails()
        {
            FileUtility util = new FileUtility(null);
            SortFileByTypeState state = StateObjectAs<SortFileByTypeState>();

            // Only the directory part is shown: a relative path of Binned\x.dat gives Binned, and
            // a bare file name with no folder gives an empty string.
            _binnedDataPath = string.Format(CultureInfo.CurrentCulture, Resources.BinnedData,
                    Path.GetDirectoryName(util.GetRelativePath(state.BinnedDataNameHandler.FileName(new DummyParameterResolver()), StandardFolder.Data)));
            _pvrDataPath = string.Format(CultureInfo.CurrentCulture, Resources.PvrData,
                    Path.GetDirectoryName(util.GetRelativePath(state.PvrDataNameHandler.FileName(new DummyParameterResolver()), StandardFolder.Data)));
            _otherDataPath = string.Format(CultureInfo.CurrentCulture, Resources.OtherData,
                    Path.GetDirectoryName(util.GetRelativePath(state.OtherDataNameHandler.FileName(new DummyParameterResolver()), StandardFolder.Data)));
            // Tooltip text is a fixed resource string, unlike the three path lines.
            Text = Resources.SortFileByTypeStateShape_ToolTip;
            EnsureTextFits(_binnedDataPath);
            EnsureTextFits(_pvrDataPath);
            EnsureTextFits(_otherDataPath);
        }

        /// <summary>
        /// Each call builds a new dialog form bound to the current state.
        /// </summary>
        public override IConfigureStateBehavior ConfigureBehavior => new SortFileByTypeConfigureStateBehavior(StateObject as SortFileByTypeState);
    }
}
