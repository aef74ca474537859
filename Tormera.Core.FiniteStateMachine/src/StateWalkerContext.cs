/*
 * Per-walker store of named values that states share while a machine runs. A missing value raises
 * ValueNotFound so the machine's resolvers can supply it, and the outcome, found or not, is kept
 * for later lookups. The context also looks up states by id for transitions and writes status
 * reports to the database as machine log messages.
 */
using System;
using System.Collections.Generic;
using log4net;
using Tormera.Common;
using DorriVia;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Default context implementation.
	/// </summary>
	public class StateWalkerContext : IStateWalkerContext
	{
		private readonly Dictionary<string, object> _properties;
		private readonly StateMachine _machine;
		private readonly IDataPersistence _persistUsing;
		private readonly ILog _logger = LogManager.GetLogger(typeof(StateWalkerContext));

		public StateWalkerContext(StateMachine machine, IDataPersistence persistUsing)
		{
			_properties = new Dictionary<string, object>();
			_machine = machine;
			_persistUsing = persistUsing;
		}

		public event EventHandler<ValueNotFoundEventArgs>? ValueNotFound;

		#region IStateWalkerContext Members

		public void Remove(string key)
		{
			if (!_properties.ContainsKey(key))
			{
				// Removing an absent key throws, with the key as the exception message.
				throw new StateWalkerContextException(key);
			}
			_logger.DebugFormat("Requested removal of item with key {0}", key);
			_properties.Remove(key);
		}

		public IState GetState(string name)
		{
			_logger.DebugFormat("Requested state with ID {0}", name);
			// Returns null for an unknown id or when no machine is set, which ends the walker's
			// transition loop.
			IState state = null;
			if (_machine != null)
			{
				if (!_machine.States.TryGetValue(name, out state))
				{
					_logger.WarnFormat("State with ID {0} does not exist in state machine.", name);
				}
			}
			return state;
		}

		public void UpdateStatus(object sender, StatusEventArgs e)
		{
			if (_persistUsing != null)
			{
				// Source is FSM, or FSM.<source> when the report names one; for example, a source
				// of Copy is stored as FSM.Copy.
				var logMess = new StateMachineMessage(e.MessageId)
				{
					LoggedAt = e.LoggedAt,
					Level = e.Level,
					Source = string.IsNullOrEmpty(e.Source) ? @"FSM" : @"FSM." + e.Source,
					Parameters = e.Parameters
				};

				try
				{
					// Reading File may call the resolvers, and it stores null when none of them
					// supplies a value.
					logMess.Filename = GetValue<string>("File");
				}
				catch (StateWalkerContextException) { /* ignore missing filename */ }

				_persistUsing.Save(logMess, true);
			}
		}

		#endregion

		#region IParameterResolver

		/// <summary>
		/// Save the provided value for later referenced during processing.
		/// </summary>
		/// <param name="parameterName">Name of the item used during subsequent calls to <see cref="GetValue(String)"/>.</param>
		/// <param name="theValue">Value to be stored.</param>
		public void SetValue(string parameterName, object theValue)
		{
			_properties[parameterName] = theValue;
		}

		/// <summary>
		/// Get the previously specified item, if it exists.
		/// </summary>
		/// <param name="parameterName">Name of the item to get.</param>
		/// <returns>Value requested, or null if no resolver could supply it.</returns>
		public object GetValue(string parameterName)
		{
			if (!_properties.ContainsKey(parameterName))
			{
				ValueNotFound.Raise(this, new ValueNotFoundEventArgs(parameterName), true);
				// A resolver may store the value through SetValue; if none does, null is stored so
				// later lookups of the same name return null without asking the resolvers again.
				if(!_properties.ContainsKey(parameterName)) _properties[parameterName] = null;
			}
			_logger.DebugFormat("Got item with key {0} - Value = {1}", parameterName, _properties[parameterName]);
			return _properties[parameterName];
		}

		public TType GetValue<TType>(string parameterName)
		{
			return (TType)GetValue(parameterName);
		}

		#endregion //IParameterResolver
	}
}
