/*
 * Supplies a do-nothing configuration step for shapes that have no settings. Configure shows
 * nothing and always reports that the state was not changed.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    /// <summary>
    /// A behavior utility that provides a dummy behavior for use by shapes that
    /// do not have configurable behaviours.
    /// </summary>
    public class NullConfigureStateBehavior : IConfigureStateBehavior
    {
        /// <summary>
        /// Invokes the configure gui.
        /// </summary>
        /// <returns>
        /// A Configuration Response indicating the outcome of the configure
        /// operation; in this case indicating that the state was *not* changed.
        /// </returns>
        public ConfigureResponse Configure()
        {
            // A caller that checks for NotChanged therefore never updates the diagram after this
            // call.
            return ConfigureResponse.NotChanged;
        }
    }
}
