using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Toolbar
{
	/// <summary>
	/// Receives notifications when the state of a toolbar command changes.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public interface ICommandStateChangedListener
	{
		/// <summary>
		/// Called when the state of a command has changed.
		/// </summary>
		void OnCommandStateChanged(string commandId, ToolCommandStateType type, object value);
	}
}
