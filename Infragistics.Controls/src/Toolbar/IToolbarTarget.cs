using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Toolbar
{
	/// <summary>
	/// The definition of a toolbar target to be used by the Toolbar. 
	/// Implementing this interface on a component allows it to work 
	/// with the Toolbar out of the box. See ITarget.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public interface IToolbarTarget
	{
		/// <summary>
		/// Gets the list of ToolActionInfo objects describing actions that are avaiable via 
		/// the toolbar.
		/// </summary>
		/// <returns>An array of assets with ToolActionInfo objects containing information on how to interact with actions via the toolbar.</returns>
		ToolActionInfo[] GetDesiredToolbarActions();

		/// <summary>
		/// Adds a command availability listener.
		/// </summary>
		void AddCommandAvailabilityListener(ICommandAvailabilityListener listener);
		/// <summary>
		/// Removes a command availability listener.
		/// </summary>
		void RemoveCommandAvailabilityListener(ICommandAvailabilityListener listener);

		/// <summary>
		/// Adds a command state changed listener.
		/// </summary>
		void AddCommandStateChangedListener(ICommandStateChangedListener listener);
		/// <summary>
		/// Removes a command state changed listener.
		/// </summary>
		void RemoveCommandStateChangedListener(ICommandStateChangedListener listener);

		/// <summary>
		/// Called before a command is sent to make sure everything is presistent. This is called by the toolbar.
		/// </summary>
		/// <param name="command">The command to end transaction for.</param>
		/// <returns>See TransactionState.</returns>
		ToolCommandExecutionState OnToolCommandExecuting(ToolCommand command);

		/// <summary>
		/// Callee set this for callback when the command is completed. This is set by the toolbar.
		/// </summary>
		System.Action<ToolCommand> CommandCompleted { get; set; }

		/// <summary>
		/// Callee set this for callback for invalidating actions. This is set by the toolbar.
		/// </summary>
		System.Action InvalidateActions { get; set; }
	}
}
