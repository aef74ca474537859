/*
 * Marks this assembly as a library of the state machine: the designer's palette offers its shapes.
 */
using Tormera.Core.FiniteStateMachine;

[assembly: StateMachineLibrary]
