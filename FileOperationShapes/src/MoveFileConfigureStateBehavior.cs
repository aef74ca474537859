/*
 * Configure behavior for a MoveFileStateShape. It opens a naming-convention dialog offering two
 * selectable name handlers and preloads the state's current handler. It copies the dialog's
 * handler back to the state only when the user confirms with OK.
 */
using System.Windows.Forms;
using FileOperationShapes.Properties;
using Tormera.Common.Gui;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;

namespace FileOperationShapes
{
    public class MoveFileConfigureStateBehavior : IConfigureStateBehavior
    {
        /// <summary>
        /// Shape whose state this behavior edits; fixed at construction.
        /// </summary>
        private readonly MoveFileStateShape _myShape;

        public MoveFileConfigureStateBehavior(MoveFileStateShape shape)
        {
            _myShape = shape;
        }

        public ConfigureResponse Configure()
        {
            ConfigureResponse result = ConfigureResponse.NoChange;

            // The using block disposes the dialog on every exit path, including the return inside
            // it.
            using (ConfigureNamingConvention form = new ConfigureNamingConvention())
            {
                form.AddSelectableNameHandler(CommonResources.StationDateAndESN, new EsnSiteDateNaming());
                form.AddSelectableNameHandler(CommonResources.OriginalFilename, new OriginalNameHandler());

                // The shape's state must be a MoveFileState; otherwise state is null and the next
                // line throws.
                MoveFileState state = _myShape.StateObject as MoveFileState;
                form.NameHandler = state.NameHandler;

                // Any result other than OK leaves the state's handler untouched and returns
                // NoChange.
                if (form.Configure() == DialogResult.OK)
                {
                    state.NameHandler = form.NameHandler;
                    result = ConfigureResponse.Changed;
                }

                return result;
            }
        }
    }
}
