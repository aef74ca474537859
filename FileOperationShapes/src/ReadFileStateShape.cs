/*
 * Defines the diagram shape for a ReadFileState, with pass and fail outputs. The incoming
 * connector receives "Filename" and Next sends "BinnedData". Fail sends "Filename" and carries a
 * problem label. Next2 and Fail2 are created, but no data kinds are declared for them here.
 */
using System;
using Netron.GraphLib;
using Netron.GraphLib.Attributes;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;
using Resources = FileOperationShapes.Properties.Resources;

namespace FileOperationShapes
{
    [Serializable]
    [NetronGraphShape("0F636F9D-282D-4046-B9A3-1475C5ADFBF0", typeof(ReadFileStateShape), typeof(Resources))]
    public class ReadFileStateShape : BasicPassFailStateShape
    {
        public ReadFileStateShape()
            : base(Resources.ResourceManager, new ReadFileState(), null, 
                 ConnectionPoints.Previous | ConnectionPoints.Next | ConnectionPoints.Fail | ConnectionPoints.Next2 | ConnectionPoints.Fail2)
        {
            Previous.Connector.Receives.Add("Filename");
            Next.Connector.Sends.Add("BinnedData");
            // On failure a filename is sent onward rather than binned data.
            Fail.Connector.Sends.Add("Filename");
            Fail.Connector.Text = Resources.ReadFileStateShape_Problem;

            // Tooltip text is a fixed resource string and is not derived from the state.
            Text = Resources.ReadFileStateShape_ToolTip;
        }
    }
}
