/*
 * Diagram shape for the import step. It wraps a new ImportFileState, accepts a "Filename" on its
 * Previous connector and takes its text from the resources. Its NetronShapeId equals the StateGUI
 * of ImportFileState.
 */
using Netron.GraphLib.Attributes;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Viper.AutomaticProcessing.Properties;

namespace Tormera.Viper.AutomaticProcessing.Shapes
{
    /// <summary>
    ///  A shape providing a way for users to import an individual file.
    /// </summary>
    [NetronGraphShape(NetronShapeId, typeof(ImportFileStateShape), typeof(Resources))]
    public class ImportFileStateShape : BasicStateShape
    {
        /// <summary>
        ///  Represents a unique identifier for this shape.
        /// </summary>
        private const string NetronShapeId = "B9A6C889-B8C0-42F8-A76A-2ED2EB59E66B";

        /// <summary>
        ///  Initializes a new instance of the <see cref="ImportFileStateShape" /> class.
        /// </summary>
        public ImportFileStateShape()
            : base(Resources.ResourceManager, new ImportFileState())
        {
            // Only the Previous connector is given "Filename"; no outgoing connector sends it.
            Previous.Connector.Receives.Add("Filename");
            Text = Resources.ImportFileStateShape_ToolTip;
        }
    }
}
