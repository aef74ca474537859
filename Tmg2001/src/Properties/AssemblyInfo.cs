/*
 * Marks this assembly as a library of states for the state machine.
 */
using Tormera.Core.FiniteStateMachine;

[assembly: StateMachineLibrary]
