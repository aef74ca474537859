/*
 * Attribute placed on a state class to carry the shape identifier a state machine editor uses to
 * draw states of that type; the value is fixed at construction and read-only.
 */
using System;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Class providing an ID for a Netron shape corresponding to this class.
	/// Intended for use in a StateMachine editor to allow drag and drop states from multiple libraries.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class StateGUIAttribute : Attribute
	{
		private readonly String _shapeID;

		/// <summary>
		/// Creates an attribute specifing the NetronShapeID used during design of the state machine.
		/// </summary>
		/// <param name="NetronShapeID">The Netron shape ID of the shape used to represent this state type during design.</param>
		public StateGUIAttribute(String NetronShapeID)
		{
			_shapeID = NetronShapeID;
		}

		public String NetronShapeID
		{
			get { return _shapeID; }
		}
	}
}
