/*
 * The text lines at the foot of a state shape, counted up from the bottom edge.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    public enum TextPosition
    {
        Bottom = 1,
        Bottom2 = 2,
    }
}
