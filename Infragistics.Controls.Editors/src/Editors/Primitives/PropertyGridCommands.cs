using System.Windows;
using System.Windows.Threading;
using Infragistics.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Executes a command on a PropertyGrid instance.
	/// </summary>
	public class PropertyGridCommand : PropertyGridCommandBase
	{
		private PropertyGridCommandType _commandType;

		/// <summary>
		/// Initializes a new instance of the PropertyGridCommand class.
		/// </summary>
		/// <param name="commandType"></param>
		public PropertyGridCommand(PropertyGridCommandType commandType)
		{
			_commandType = commandType;
		}

		/// <summary>
		/// Overrides base
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public override bool CanExecute(object parameter)
		{
			XamPropertyGrid ctrl = this.GetPropertyGrid(parameter);

			return ctrl == null || ctrl.CanExecuteCommand(_commandType, parameter);
		}

		/// <summary>
		/// Overrides base
		/// </summary>
		/// <param name="propertyGrid"></param>
		/// <param name="parameter"></param>
		protected override void ExecuteCommand(XamPropertyGrid propertyGrid, object parameter)
		{
			CommandSource cmdSrc = this.CommandSource;
			propertyGrid.ExecuteCommand(_commandType, parameter, cmdSrc != null ? cmdSrc.SourceElement : null, true);
		}
	}

	/// <summary>
	/// Executes a command on the PropertyGridPropertyItem selected through its parameter.
	/// </summary>
	public class PropertyGridPropertyItemCommand : PropertyGridCommandBase
	{
		private PropertyGridCommandType _commandType;

		/// <summary>
		/// Initializes a new instance of the PropertyGridPropertyItemCommand class.
		/// </summary>
		/// <param name="commandType"></param>
		public PropertyGridPropertyItemCommand(PropertyGridCommandType commandType)
		{
			_commandType = commandType;
		}

		/// <summary>
		/// Overrides PropertyGridCommandBase
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public override bool CanExecute(object parameter)
		{
			PropertyGridPropertyItem propertyItem = ResolvePropertyItemFromParameter(parameter);
			if (propertyItem == null)
				return false;
			else if (_commandType == PropertyGridCommandType.ResetPropertyValue)
				return propertyItem.CanResetValue;
			return true;
		}

		/// <summary>
		/// Overrides base
		/// </summary>
		/// <param name="propertyGrid"></param>
		/// <param name="parameter"></param>
		protected override void ExecuteCommand(XamPropertyGrid propertyGrid, object parameter)
		{
			CommandSource cmdSrc = this.CommandSource;
			PropertyGridPropertyItem propertyItem = ResolvePropertyItemFromParameter(parameter);
			propertyGrid.ExecuteCommand(_commandType, propertyItem, cmdSrc != null ? cmdSrc.SourceElement : null, true);
		}

		private PropertyGridPropertyItem ResolvePropertyItemFromParameter(object parameter)
		{
			PropertyGridPropertyItem propertyItem = parameter as PropertyGridPropertyItem;

			if (propertyItem == null)
			{
				XamPropertyGrid propertyGrid = this.GetPropertyGrid(parameter);
				if (propertyGrid != null)
					propertyItem = propertyGrid.SelectedItem as PropertyGridPropertyItem;
			}

			return propertyItem;
		}
	}
}
