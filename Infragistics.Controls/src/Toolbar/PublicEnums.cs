using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Toolbar
{
	/// <summary>
	/// The type of the action/item that a tool will display.
	/// </summary>
	[Widget]
	[DontObfuscate]
	[DontHide]
	public enum ToolActionType
	{
		/// <summary>
		/// The type has not been set.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// An Item that is used as a header for a group of items.
		/// This item may not be interacted with and just serves
		/// to display a header for a group of tools.
		/// </summary>
		GroupHeader = 1,

		/// <summary>
		/// An item that displays either an on or an off state.
		/// </summary>
		Checkbox = 2,

		/// <summary>
		/// An item that displays an icon.
		/// </summary>
		IconButton = 3,

		/// <summary>
		/// An Item that is used as a label for other items.
		/// This item may not be interacted with and just serves 
		/// to display information.
		/// </summary>
		Label = 4,

		/// <summary>
		/// An item that will display an embedded entry box
		/// for the user to enter a value.
		/// </summary>
		NumberInput = 5,

		/// <summary>
		/// An item that will display an on or off state similar 
		/// to a check box.  When the user checks any radio-type
		/// item all other radio-type items will become 'unchecked'.
		/// </summary>
		Radio = 6,

		/// <summary>
		/// A visual item that can be used to show a separation between 
		/// groups of tools.
		/// </summary>
		Separator = 7,

		/// <summary>
		/// An item that when activated will display a menu with a tree of items.
		/// By default this will show the first level of tools as 'icons'.
		/// </summary>
		IconMenu = 8,

		/// <summary>
		/// A button with text.
		/// </summary>
		Button = 9,

		/// <summary>
		/// A row of tools that runs the width/height of the container.
		/// </summary>
		SubPanel = 10
	}

	/// <summary>
	/// The possible states of a tool command.
	/// </summary>
	[Widget]
	[DontObfuscate]
	[DontHide]
	public enum ToolCommandStateType
	{
		/// <summary>
		/// Indicates that the command was visible or not.
		/// </summary>
		VisibilityChanged = 0,

		/// <summary>
		/// Indicates that the command was enabled or not.
		/// </summary>
		IsDisabledChanged = 1,

		/// <summary>
		/// Indicates that the value was changed.
		/// </summary>
		ValueChanged = 2
	}

	/// <summary>
	/// The types of execution states that a tool can return
	/// in a EndExecute operation.
	/// </summary>
	[Widget]
	[DontObfuscate]
	[DontHide]
	public enum ToolCommandExecutionState
	{
		/// <summary>
		/// Indicates that the command was completed.
		/// </summary>
		Completed = 0,

		/// <summary>
		/// Indicates the that the command associated 
		/// with the ToolItem has failed.
		/// </summary>
		Failed = 1,

		/// <summary>
		/// Indicates that the command associated 
		/// with the ToolItem is pending.
		/// </summary>
		Pending = 2
	}
}
