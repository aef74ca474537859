/*
 * Defines the diagram shape for a WriteBinoutFormatState, with pass and fail outputs. It accepts
 * filenames and binned data and sends both on Next and on Fail. Fail2 is created without declared
 * data kinds. The shape subscribes to the state's NameHandlingChanged event in the constructor and
 * moves that subscription in OnStateObjectChanged. Each change reruns UpdateNameDetails, which
 * rebuilds the output path relative to the Data folder, the tooltip and the text fit. Paint draws
 * the path centred near the bottom.
 */
using System;
using System.Drawing;
using System.Globalization;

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
    [Serializable]
    [NetronGraphShape("476B0BD4-72B5-4D39-A7AD-2A29EFFC14B6", typeof(WriteBinoutFormatStateShape), typeof(Resources))]
    public class WriteBinoutFormatStateShape : BasicPassFailStateShape
    {
        /// <summary>
        /// Output path relative to the Data standard folder; it is drawn in Paint and inserted into
        /// the tooltip.
        /// </summary>
        private string _folder;

        public WriteBinoutFormatStateShape() : base(Resources.ResourceManager, new WriteBinoutFormatState(), null,
                                                    ConnectionPoints.Previous | ConnectionPoints.Next | ConnectionPoints.Fail | ConnectionPoints.Fail2)
        {
            // Both data kinds arrive on Previous and are sent on both Next and Fail.
            Previous.Connector.Receives.Add("Filename");
            Previous.Connector.Receives.Add("BinnedData");
            Next.Connector.Sends.Add("BinnedData");
            Next.Connector.Sends.Add("Filename");
            Fail.Connector.Sends.Add("BinnedData");
            Fail.Connector.Sends.Add("Filename");

            // The constructor's state gets its subscription here because OnStateObjectChanged
            // handles only later replacements.
            StateObjectAs<WriteBinoutFormatState>().NameHandlingChanged += UpdateNameDetails;
            // Initial computation so _folder is set before the first Paint.
            UpdateNameDetails(this, null);
        }

        public override void Paint(Graphics g)
        {
            ArgumentNullException.ThrowIfNull(g);

            base.Paint(g);
            using (StringFormat format = new StringFormat {Alignment = StringAlignment.Center})
            {
                // X is the horizontal centre. Y is one font line plus 8 pixels above the bottom:
                // with Bottom 100 and font height 12, Y is 80.
                g.DrawString(_folder, Font, TextBrush, Rectangle.X + Rectangle.Width / 2.0f,
                             Rectangle.Bottom - (Font.GetHeight(g) + 8), format);
            }
        }

        public override IConfigureStateBehavior ConfigureBehavior => new WriteBinoutConfigureStateBehavior(this);

        protected override void OnStateObjectChanged(IStateBasics previousState, IStateBasics newState)
        {
            // Unsubscribes the outgoing state so its later changes no longer update this shape.
            if (previousState is WriteBinoutFormatState previousBinout)
            {
                previousBinout.NameHandlingChanged -= UpdateNameDetails;
            }

            if (newState is WriteBinoutFormatState binout)
            {
                binout.NameHandlingChanged += UpdateNameDetails;
            }

            // Recomputes the display for whichever state is now attached.
            UpdateNameDetails(this, EventArgs.Empty);
        }

        private void UpdateNameDetails(object sender, EventArgs e)
        {
            WriteBinoutFormatState state = StateObjectAs<WriteBinoutFormatState>();
            FileUtility util = new FileUtility(null);
            // Keeps the full relative path, including the file name, computed with a dummy
            // resolver rather than run-time values.
            _folder = util.GetRelativePath(state.NameHandler.FileName(new DummyParameterResolver()), StandardFolder.Data);
            Text = string.Format(CultureInfo.CurrentCulture, Resources.WriteBinoutFormatStateShape_ToolTip, _folder);
            EnsureTextFits(_folder);
        }
    }
}
