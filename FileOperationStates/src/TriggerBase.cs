/*
 * Holds a trigger's owning state machine, its Id and its display position and size, with Id and
 * the four layout values read and written by NetReflector.
 */
namespace Tormera.Core.FiniteStateMachine.States
{
	/// <summary>
	/// Event trigger base class.
	/// </summary>
	public class TriggerBase : IStateWalkerTrigger, IStateBasics
	{
        /// <summary>
        /// Has no reflector attribute, so it is not part of the serialized form.
        /// </summary>
        public StateMachine Machine { get; set; }

        [Exortech.NetReflector.ReflectorProperty("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Layout values are optional in the serialized form.
        /// </summary>
        [Exortech.NetReflector.ReflectorProperty("Top", Required = false)]
        public float DisplayTop { get; set; }

        [Exortech.NetReflector.ReflectorProperty("Left", Required = false)]
        public float DisplayLeft { get; set; }

        [Exortech.NetReflector.ReflectorProperty("Height", Required = false)]
        public float DisplayHeight { get; set; }

        [Exortech.NetReflector.ReflectorProperty("Width", Required = false)]
        public float DisplayWidth { get; set; }
    }
}
