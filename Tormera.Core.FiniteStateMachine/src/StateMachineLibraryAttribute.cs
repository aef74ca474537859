/*
 * Marks an assembly as a library of states, so a configuration tool can find it and offer its
 * states.
 */
using System;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Class used to find assemblies containing all state objects for a configurable state machine tool.
	/// Used by the configuration program to provide tool boxes with the correct states.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class StateMachineLibraryAttribute : Attribute
	{
		public StateMachineLibraryAttribute() { }
	}
}
