/*
 * Base of the configure behaviours that edit the state of one kind of shape.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    public abstract class ConfigureStateBehaviorBase<TShape, TState> : IConfigureStateBehavior
        where TShape : BasicStateShape
        where TState : class, IStateBasics
    {
        protected ConfigureStateBehaviorBase(TShape shape)
        {
            Shape = shape;
        }

        protected TShape Shape { get; }

        /// <summary>The state the shape stands for.</summary>
        protected TState State => Shape.StateObjectAs<TState>();

        public abstract ConfigureResponse Configure();
    }
}
