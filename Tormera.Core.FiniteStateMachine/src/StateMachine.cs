/*
 * Holds a state machine read by NetReflector from XML, with its states and optional triggers keyed
 * by Id. Construction collects every parameter resolver registered in the container.
 * GetStateWalker creates a fresh context bound to this machine and routes that context's
 * missing-value events through those resolvers. Setup and Teardown record Started and Stopped
 * messages when persistence is registered, and start or stop each trigger that supports it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using DorriVia;
using StructureMap;
using IContainer = StructureMap.IContainer;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Class providing a finite state machine built from state transition objects.  Instances of this class
	/// are created from an XML configuration file and action executed in a StateWalker for a specific thread.
	/// </summary>
	[ReflectorType("StateMachine")]
	public class StateMachine : ISetupAndTeardown
	{
		private Dictionary<string, IStateBasics> _triggers;
		/// <summary>
		/// Keyed by resolver type name, so there is at most one resolver per type; resolvers are
		/// tried in the dictionary's enumeration order.
		/// </summary>
		internal Dictionary<string, IStateWalkerParameterResolver> ContextHandlers { get; } = new();

		private readonly ILog _logger = LogManager.GetLogger(typeof(StateMachine));
		private readonly IContainer _container;
		private string _lastSavedAs;

		public StateMachine()
			: this(ObjectFactory.Container) {}

		public StateMachine(IContainer container)
		{
			States = new Dictionary<string, IState>();
			_container = container;
			// Resolvers are captured once here, so ones registered in the container later are not
			// seen by this machine.
			SetupContextResolvers(_container);
		}

		#region Public Properties


		/// <summary>
		/// All the states in the finite state machine.
		/// </summary>
		[ReflectorHash("States", "Id")]
		public Dictionary<string, IState> States { get; set; }

		/// <summary>
		/// Get or set the triggers associated with this machine.
		/// </summary>
		[ReflectorHash("Triggers", "Id", Required = false)]
		public Dictionary<string, IStateBasics> Triggers
		{
			get { return _triggers; }

			set
			{
				_triggers = value;
				// Triggers that walk states get a back reference to this machine, but only when
				// the whole dictionary is assigned.
				foreach (var trigger in _triggers.Values.OfType<IStateWalkerTrigger>())
				{
					trigger.Machine = this;
				}
			}
		}

		/// <summary>
		/// Get whether this machine is running
		/// </summary>
		public bool Running { get; private set; }

		/// <summary>
		/// Get or Set the last modified time of this configuration.
		/// </summary>
		[TypeConverter(typeof(InvariantDateTimeConverter))]
		public DateTime LastModified { get; set; }

		/// <summary>
		/// Serialized form of LastModified in the invariant "u" pattern, read and written by
		/// NetReflector.
		/// </summary>
		[ReflectorProperty("LastModified", Required = false)]
		[Browsable(false)]
		public string LastModifiedAsString
		{
			get { return new InvariantDateTimeConverter().ConvertTo(LastModified, typeof(string)).ToString(); }
			set { LastModified = (DateTime)new InvariantDateTimeConverter().ConvertFrom(value); }
		}

		/// <summary>
		/// Get or set the identifier for a localized representation of "never" or similar to display when the configuration path is blank.
		/// </summary>
		[ReflectorProperty("LastSavedAs", Required = false)]
		[DefaultValue("")]
		public string LastSavedAs
		{
			// Only an exactly empty value maps to the localized never-saved text; any other value,
			// null included, is returned as it is.
			get { return String.Equals(_lastSavedAs, string.Empty, StringComparison.Ordinal) ? StateMachineCoreText.ConfigurationNeverSaved : _lastSavedAs; }
			set { _lastSavedAs = value; }
		}

		#endregion //Public Properties

		public StateWalker GetStateWalker(string initialState)
		{
			// With(this) supplies this machine to the context's constructor, and the context
			// registration is unique per request, so each walker gets its own value store.
			var context = _container.With(this).GetInstance<IStateWalkerContext>();
			context.ValueNotFound += ContextValueNotFound;

			var machine = new StateWalker(context);
			if (States.TryGetValue(initialState, out var state))
			{
				// Setting CurrentState runs the state's Enter at once, so the initial state
				// executes before the walker is returned; an unknown id leaves the walker with no
				// state.
				machine.CurrentState = state;
			}

			return machine;
		}

		private void ContextValueNotFound(object sender, ValueNotFoundEventArgs args)
		{
			var theContext = sender as IStateWalkerContext;
			foreach (var handler in ContextHandlers.Values)
			{
				try
				{
					// The first resolver that reports success stops the search; a resolver that
					// throws is logged at debug level and the next one is tried.
					if (handler.ResolveValue(theContext, args.Key)) break;
				}
				catch (Exception e)
				{
					_logger.Debug(string.Format(CultureInfo.CurrentCulture, "Caught exception attempting to resolve {0} using resolver {1}", args.Key, handler.GetType().FullName), e);
				}
			}
		}

		#region ISetupAndTeardown Members

		public bool Setup()
		{
			_logger.DebugFormat("Setup requested. Configuration last modified {0}", LastModified.ToLocalTime());
			Running = true;
			AddPersistentLogMessage("Started");
			if (!SetupTriggers())
			{
				AddPersistentLogMessage("CannotStart", StatusLevel.Error);
				return false;
			}
			return Running;
		}

		private void AddPersistentLogMessage(string messageId, StatusLevel level = StatusLevel.Info)
		{
			// Without registered persistence the message is dropped.
			var persistence = _container.TryGetInstance<IDataPersistence>();
			if (persistence != null)
			{
				var logMsg = new StateMachineMessage(messageId) { Level = level };
				persistence.Save(logMsg, true);
			}
		}

		private void SetupContextResolvers(IContainer container)
		{
			if (container != null)
			{
				var resolvers = container.GetAllInstances<IStateWalkerParameterResolver>();
				if (resolvers != null)
				{
					foreach (var r in resolvers)
					{
						ContextHandlers[r.GetType().FullName] = r;
					}
				}
			}
		}

		private bool SetupTriggers()
		{
			var successSoFar = true;
			if (_triggers == null) return successSoFar;
			foreach (var trigger in _triggers.Values.OfType<ISetupAndTeardown>())
			{
				// The &= operator doesn't short-circuit, so every trigger's Setup still runs after
				// an earlier one fails.
				successSoFar &= trigger.Setup();
			}
			return successSoFar;
		}

		public bool Teardown()
		{
			AddPersistentLogMessage("Stopped");
			_logger.Debug("Tear down requested");
			Running = false;
			foreach (var trigger in (_triggers?.Values ?? Enumerable.Empty<IStateBasics>()).OfType<ISetupAndTeardown>())
			{
				trigger.Teardown();
			}
			_logger.Debug("Tear down complete");
			return true;
		}

		#endregion ISetupAndTeardown Members
	}
}
