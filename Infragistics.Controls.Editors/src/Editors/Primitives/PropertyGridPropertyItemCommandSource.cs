using System.Windows.Input;
using System.Windows;
using Infragistics.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// A CommandSource for creating source elements associated with InvokeCommandBase-based commands of the PropertyGridCommandType type that operate on XamPropertyGridPropertyItems.
	/// </summary>
	public class PropertyGridPropertyItemCommandSource : CommandSource
	{
		/// <summary>
		/// Initializes a new instance of the PropertyGridPropertyItemCommandSource class.
		/// </summary>
		public PropertyGridPropertyItemCommandSource()
		{

		}

		/// <summary>
		/// Gets or sets the command type represented by the PropertyGridPropertyItemCommandSource object.
		/// </summary>
		public PropertyGridCommandType CommandType { get; set; }

		/// <summary>
		/// Overrides base
		/// </summary>
		/// <returns></returns>
		protected override ICommand ResolveCommand()
		{
			return new PropertyGridPropertyItemCommand(this.CommandType);
		}
	}
}
